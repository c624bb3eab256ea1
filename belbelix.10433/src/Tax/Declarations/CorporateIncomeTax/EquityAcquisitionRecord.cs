using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Tax.Declarations.CorporateIncomeTax
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("bgrsgwgqygfqkGridlbVO")]
    public class EquityAcquisitionRecord {
        
        private string equityChangeTypeField;
        
        private string transactionDateField;
        
        private string acquisitionMethodField;
        
        private double priorStakeAmountField;
        
        private double postStakeAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("bsggflx", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EquityChangeType {
            get {
                return this.equityChangeTypeField;
            }
            set {
                this.equityChangeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jyrq", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sgfs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionMethod {
            get {
                return this.acquisitionMethodField;
            }
            set {
                this.acquisitionMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sgqbgrzwgqycgfe", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorStakeAmount {
            get {
                return this.priorStakeAmountField;
            }
            set {
                this.priorStakeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sghbgrzwgqycgfe", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PostStakeAmount {
            get {
                return this.postStakeAmountField;
            }
            set {
                this.postStakeAmountField = value;
            }
        }
    }
}
