namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxpayerInfoForm
    {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string bsrqField;
        
        private string skssqqField;
        
        private string skssqzField;

        public string nsrsbh
        {
            get
            {
                return this.nsrsbhField;
            }
            set
            {
                this.nsrsbhField = value;
            }
        }

        public string nsrmc
        {
            get
            {
                return this.nsrmcField;
            }
            set
            {
                this.nsrmcField = value;
            }
        }

        public string bsrq
        {
            get
            {
                return this.bsrqField;
            }
            set
            {
                this.bsrqField = value;
            }
        }

        public string skssqq
        {
            get
            {
                return this.skssqqField;
            }
            set
            {
                this.skssqqField = value;
            }
        }

        public string skssqz
        {
            get
            {
                return this.skssqzField;
            }
            set
            {
                this.skssqzField = value;
            }
        }
    }
}
