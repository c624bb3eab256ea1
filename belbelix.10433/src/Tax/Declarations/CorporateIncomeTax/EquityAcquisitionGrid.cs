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
    [System.Xml.Serialization.XmlTypeAttribute("qysdsyjdsbczzs_jmqycgwgqyxxbgbBgrsgwgqygfqkGrid")]
    public class EquityAcquisitionGrid {
        
        private EquityAcquisitionRecord[] equityAcquisitionRecordsField;
        
        [System.Xml.Serialization.XmlElementAttribute("bgrsgwgqygfqkGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EquityAcquisitionRecord[] EquityAcquisitionRecords {
            get {
                return this.equityAcquisitionRecordsField;
            }
            set {
                this.equityAcquisitionRecordsField = value;
            }
        }
    }
}
