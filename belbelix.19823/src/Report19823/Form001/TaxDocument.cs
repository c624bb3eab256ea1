using System;
using System.Xml.Serialization;

namespace belbelix.Report19823.Form001 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TaxDocument {
        
        private BalanceSheetReport balanceSheetField;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbCwbb19823YyZcfzb")]
        public BalanceSheetReport BalanceSheet {
            get {
                return this.balanceSheetField;
            }
            set {
                this.balanceSheetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BalanceSheetReport {
        
        private BalanceSheetHeader headerField;
        
        private T_taxMLSbbCwbb19823YyZcfzbMxxx[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public BalanceSheetHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("body")]
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable=false)]
        public T_taxMLSbbCwbb19823YyZcfzbMxxx[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BalanceSheetHeader {
        
        private sbbCwbbPublicHead publicHeadField;
        
        /// <remarks/>
        public sbbCwbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class sbbCwbbPublicHead {
        
        private string taxpayerIdField;
        
        private string compilerUnitField;
        
        private string compileDateField;
        
        private string fillDateField;
        
        private string fillerField;
        
        private rqfw taxPeriodField;
        
        private string printPasswordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzdw")]
        public string CompilerUnit {
            get {
                return this.compilerUnitField;
            }
            set {
                this.compilerUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzrq")]
        public string CompileDate {
            get {
                return this.compileDateField;
            }
            set {
                this.compileDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string FillDate {
            get {
                return this.fillDateField;
            }
            set {
                this.fillDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbr")]
        public string Filler {
            get {
                return this.fillerField;
            }
            set {
                this.fillerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sssq")]
        public rqfw TaxPeriod {
            get {
                return this.taxPeriodField;
            }
            set {
                this.taxPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dymm")]
        public string PrintPassword {
            get {
                return this.printPasswordField;
            }
            set {
                this.printPasswordField = value;
            }
        }
    }
}
