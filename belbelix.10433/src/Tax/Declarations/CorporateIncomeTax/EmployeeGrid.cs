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
    [System.Xml.Serialization.XmlTypeAttribute("qysdsyjdsbczzs_jmqycgwgqyxxbgbZgjmgrdrwgqygghdsqkGrid")]
    public class EmployeeGrid {
        
        private EmployeeRecord[] employeeRecordsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zgjmgrdrwgqygghdsqkGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeRecord[] EmployeeRecords {
            get {
                return this.employeeRecordsField;
            }
            set {
                this.employeeRecordsField = value;
            }
        }
    }
}
