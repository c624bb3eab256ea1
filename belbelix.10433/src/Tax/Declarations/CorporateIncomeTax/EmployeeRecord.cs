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
    [System.Xml.Serialization.XmlTypeAttribute("zgjmgrdrwgqygghdsqkGridlbVO")]
    public class EmployeeRecord {
        
        private string employeeNameField;
        
        private string residenceRegionField;
        
        private string idDocumentTypeField;
        
        private string idDocumentNumberField;
        
        private string positionField;
        
        private string employmentStartDateField;
        
        private string employmentEndDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("zgmjgrxm", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmployeeName {
            get {
                return this.employeeNameField;
            }
            set {
                this.employeeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgjnczd", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ResidenceRegion {
            get {
                return this.residenceRegionField;
            }
            set {
                this.residenceRegionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sfzjlx", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdDocumentType {
            get {
                return this.idDocumentTypeField;
            }
            set {
                this.idDocumentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sfzjhm", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdDocumentNumber {
            get {
                return this.idDocumentNumberField;
            }
            set {
                this.idDocumentNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zw", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rzrqq", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmploymentStartDate {
            get {
                return this.employmentStartDateField;
            }
            set {
                this.employmentStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rzrqz", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmploymentEndDate {
            get {
                return this.employmentEndDateField;
            }
            set {
                this.employmentEndDateField = value;
            }
        }
    }
}
