namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BankAccountInfo2 {
        
        private string bankTypeCodeField;
        
        private string bankCodeField;
        
        private string bankNameField;
        
        private string bankAccountNumberField;
        
        public BankAccountInfo2() {
        }
        
        public string BankTypeCode {
            get {
                return this.bankTypeCodeField;
            }
            set {
                this.bankTypeCodeField = value;
            }
        }
        
        public string BankCode {
            get {
                return this.bankCodeField;
            }
            set {
                this.bankCodeField = value;
            }
        }
        
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        public string BankAccountNumber {
            get {
                return this.bankAccountNumberField;
            }
            set {
                this.bankAccountNumberField = value;
            }
        }
    }
}
