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
    [System.Xml.Serialization.XmlTypeAttribute("qysdsyjdsbczzs_jmqycgwgqyxxbgbBgrczwgqygfqkGrid")]
    public class EquityDisposalGrid {
        
        private EquityDisposalRecord[] equityDisposalRecordsField;
        
        [System.Xml.Serialization.XmlElementAttribute("bgrczwgqygfqkGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EquityDisposalRecord[] EquityDisposalRecords {
            get {
                return this.equityDisposalRecordsField;
            }
            set {
                this.equityDisposalRecordsField = value;
            }
        }
    }
}
