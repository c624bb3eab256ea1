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
    [System.Xml.Serialization.XmlTypeAttribute("ybjqgfdqtgdGridlbVO")]
    public class ShareholderRecord {
        
        private string shareholderChineseNameField;
        
        private string shareholderForeignNameField;
        
        private string investedCompanyChineseNameField;
        
        private string investedCompanyForeignNameField;
        
        private string shareholdingTypeField;
        
        private double shareholdingRatioField;
        
        private string acquisitionStartDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("cggdzwmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShareholderChineseName {
            get {
                return this.shareholderChineseNameField;
            }
            set {
                this.shareholderChineseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cggdwwmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShareholderForeignName {
            get {
                return this.shareholderForeignNameField;
            }
            set {
                this.shareholderForeignNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzdhcldzw", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InvestedCompanyChineseName {
            get {
                return this.investedCompanyChineseNameField;
            }
            set {
                this.investedCompanyChineseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzdhcldww", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InvestedCompanyForeignName {
            get {
                return this.investedCompanyForeignNameField;
            }
            set {
                this.investedCompanyForeignNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cglx", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShareholdingType {
            get {
                return this.shareholdingTypeField;
            }
            set {
                this.shareholdingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cgbl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ShareholdingRatio {
            get {
                return this.shareholdingRatioField;
            }
            set {
                this.shareholdingRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qyfeqsrq", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionStartDate {
            get {
                return this.acquisitionStartDateField;
            }
            set {
                this.acquisitionStartDateField = value;
            }
        }
    }
}
