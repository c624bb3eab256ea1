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
    [System.Xml.Serialization.XmlTypeAttribute("bgrczwgqygfqkGridlbVO")]
    public class EquityDisposalRecord {
        
        private string disposalTypeField;
        
        private string disposalDateField;
        
        private string disposalMethodField;
        
        private double priorStakeAmountField;
        
        private double postStakeAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("bczgflx", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DisposalType {
            get {
                return this.disposalTypeField;
            }
            set {
                this.disposalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("czrq", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DisposalDate {
            get {
                return this.disposalDateField;
            }
            set {
                this.disposalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("czfs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DisposalMethod {
            get {
                return this.disposalMethodField;
            }
            set {
                this.disposalMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("czqbgrzwgqycgfe", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorStakeAmount {
            get {
                return this.priorStakeAmountField;
            }
            set {
                this.priorStakeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("czhbgrzwgqycgfe", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
