namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LedgerRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double bnsszbhgbField;
        
        private bool bnsszbhgbFieldSpecified;
        
        private double bnzbgjField;
        
        private bool bnzbgjFieldSpecified;
        
        private double bnjkcgField;
        
        private bool bnjkcgFieldSpecified;
        
        private double bnyygjField;
        
        private bool bnyygjFieldSpecified;
        
        private double bnybfxzbField;
        
        private bool bnybfxzbFieldSpecified;
        
        private double bnwfplrField;
        
        private bool bnwfplrFieldSpecified;
        
        private double bnqtField;
        
        private bool bnqtFieldSpecified;
        
        private double bnssgdqyField;
        
        private bool bnssgdqyFieldSpecified;
        
        private double bnsyzqyhjField;
        
        private bool bnsyzqyhjFieldSpecified;
        
        private double snsszbhgbField;
        
        private bool snsszbhgbFieldSpecified;
        
        private double snzbgjField;
        
        private bool snzbgjFieldSpecified;
        
        private double snjkcgField;
        
        private bool snjkcgFieldSpecified;
        
        private double snyygjField;
        
        private bool snyygjFieldSpecified;
        
        private double snybfxzbField;
        
        private bool snybfxzbFieldSpecified;
        
        private double snwfplrField;
        
        private bool snwfplrFieldSpecified;
        
        private double snqtField;
        
        private bool snqtFieldSpecified;
        
        private double snssgdqyField;
        
        private bool snssgdqyFieldSpecified;
        
        private double snsyzqyhjField;
        
        private bool snsyzqyhjFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ewbhxh
        {
            get
            {
                return this.ewbhxhField;
            }
            set
            {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xmmc
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnsszbhgb
        {
            get
            {
                return this.bnsszbhgbField;
            }
            set
            {
                this.bnsszbhgbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnsszbhgbSpecified
        {
            get
            {
                return this.bnsszbhgbFieldSpecified;
            }
            set
            {
                this.bnsszbhgbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnzbgj
        {
            get
            {
                return this.bnzbgjField;
            }
            set
            {
                this.bnzbgjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnzbgjSpecified
        {
            get
            {
                return this.bnzbgjFieldSpecified;
            }
            set
            {
                this.bnzbgjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnjkcg
        {
            get
            {
                return this.bnjkcgField;
            }
            set
            {
                this.bnjkcgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjkcgSpecified
        {
            get
            {
                return this.bnjkcgFieldSpecified;
            }
            set
            {
                this.bnjkcgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnyygj
        {
            get
            {
                return this.bnyygjField;
            }
            set
            {
                this.bnyygjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnyygjSpecified
        {
            get
            {
                return this.bnyygjFieldSpecified;
            }
            set
            {
                this.bnyygjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnybfxzb
        {
            get
            {
                return this.bnybfxzbField;
            }
            set
            {
                this.bnybfxzbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnybfxzbSpecified
        {
            get
            {
                return this.bnybfxzbFieldSpecified;
            }
            set
            {
                this.bnybfxzbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnwfplr
        {
            get
            {
                return this.bnwfplrField;
            }
            set
            {
                this.bnwfplrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnwfplrSpecified
        {
            get
            {
                return this.bnwfplrFieldSpecified;
            }
            set
            {
                this.bnwfplrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnqt
        {
            get
            {
                return this.bnqtField;
            }
            set
            {
                this.bnqtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnqtSpecified
        {
            get
            {
                return this.bnqtFieldSpecified;
            }
            set
            {
                this.bnqtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnssgdqy
        {
            get
            {
                return this.bnssgdqyField;
            }
            set
            {
                this.bnssgdqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnssgdqySpecified
        {
            get
            {
                return this.bnssgdqyFieldSpecified;
            }
            set
            {
                this.bnssgdqyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnsyzqyhj
        {
            get
            {
                return this.bnsyzqyhjField;
            }
            set
            {
                this.bnsyzqyhjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnsyzqyhjSpecified
        {
            get
            {
                return this.bnsyzqyhjFieldSpecified;
            }
            set
            {
                this.bnsyzqyhjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snsszbhgb
        {
            get
            {
                return this.snsszbhgbField;
            }
            set
            {
                this.snsszbhgbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snsszbhgbSpecified
        {
            get
            {
                return this.snsszbhgbFieldSpecified;
            }
            set
            {
                this.snsszbhgbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snzbgj
        {
            get
            {
                return this.snzbgjField;
            }
            set
            {
                this.snzbgjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snzbgjSpecified
        {
            get
            {
                return this.snzbgjFieldSpecified;
            }
            set
            {
                this.snzbgjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snjkcg
        {
            get
            {
                return this.snjkcgField;
            }
            set
            {
                this.snjkcgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjkcgSpecified
        {
            get
            {
                return this.snjkcgFieldSpecified;
            }
            set
            {
                this.snjkcgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snyygj
        {
            get
            {
                return this.snyygjField;
            }
            set
            {
                this.snyygjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snyygjSpecified
        {
            get
            {
                return this.snyygjFieldSpecified;
            }
            set
            {
                this.snyygjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snybfxzb
        {
            get
            {
                return this.snybfxzbField;
            }
            set
            {
                this.snybfxzbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snybfxzbSpecified
        {
            get
            {
                return this.snybfxzbFieldSpecified;
            }
            set
            {
                this.snybfxzbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snwfplr
        {
            get
            {
                return this.snwfplrField;
            }
            set
            {
                this.snwfplrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snwfplrSpecified
        {
            get
            {
                return this.snwfplrFieldSpecified;
            }
            set
            {
                this.snwfplrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snqt
        {
            get
            {
                return this.snqtField;
            }
            set
            {
                this.snqtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snqtSpecified
        {
            get
            {
                return this.snqtFieldSpecified;
            }
            set
            {
                this.snqtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snssgdqy
        {
            get
            {
                return this.snssgdqyField;
            }
            set
            {
                this.snssgdqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snssgdqySpecified
        {
            get
            {
                return this.snssgdqyFieldSpecified;
            }
            set
            {
                this.snssgdqyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double snsyzqyhj
        {
            get
            {
                return this.snsyzqyhjField;
            }
            set
            {
                this.snsyzqyhjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snsyzqyhjSpecified
        {
            get
            {
                return this.snsyzqyhjFieldSpecified;
            }
            set
            {
                this.snsyzqyhjFieldSpecified = value;
            }
        }
    }
}
