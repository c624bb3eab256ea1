namespace milera.common.jkpz_cxdtpzspmxResponse {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RESPONSE", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_RESPONSE {
        private string jKPZXHField;
        
        private string nSRSBHField;
        
        private string nSRMCField;
        
        private string nSRSWJGDMField;
        
        private string nSRSWJGMCField;
        
        private string zSSWJGDMField;
        
        private string zSSWJGMCField;
        
        private string pZDYFSField;
        
        private string dYSJField;
        
        private double hJJEField;
        
        private string fWMField;
        
        private T_RESPONSESPXX[] sPXXSField;
        
        [System.Xml.Serialization.XmlElementAttribute("JKPZXH")]
        public string ConfigSerialNo {
            get {
                return this.jKPZXHField;
            }
            set {
                this.jKPZXHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRMC")]
        public string TaxpayerName {
            get {
                return this.nSRMCField;
            }
            set {
                this.nSRMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSWJGDM")]
        public string TaxOfficeCode {
            get {
                return this.nSRSWJGDMField;
            }
            set {
                this.nSRSWJGDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSWJGMC")]
        public string TaxOfficeName {
            get {
                return this.nSRSWJGMCField;
            }
            set {
                this.nSRSWJGMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSSWJGDM")]
        public string CollectingOfficeCode {
            get {
                return this.zSSWJGDMField;
            }
            set {
                this.zSSWJGDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSSWJGMC")]
        public string CollectingOfficeName {
            get {
                return this.zSSWJGMCField;
            }
            set {
                this.zSSWJGMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PZDYFS")]
        public string VoucherPrintMethod {
            get {
                return this.pZDYFSField;
            }
            set {
                this.pZDYFSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYSJ")]
        public string PrintTime {
            get {
                return this.dYSJField;
            }
            set {
                this.dYSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HJJE")]
        public double TotalAmount {
            get {
                return this.hJJEField;
            }
            set {
                this.hJJEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FWM")]
        public string ServiceCode {
            get {
                return this.fWMField;
            }
            set {
                this.fWMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SPXXS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SPXX", IsNullable=false)]
        public T_RESPONSESPXX[] GoodsItems {
            get {
                return this.sPXXSField;
            }
            set {
                this.sPXXSField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_RESPONSESPXX {
        private string sPHMField;
        
        private string nSRSBHField;
        
        private string nSRMCField;
        
        private string nSRSWJGDMField;
        
        private string nSRSWJGMCField;
        
        private string sSSQ_QField;
        
        private string sSSQ_ZField;
        
        private double slField;
        
        private double kSSLField;
        
        private string jKSJField;
        
        private double sJJEField;
        
        private string zSXMDMField;
        
        private string zSXMMCField;
        
        private string zSPMDMField;
        
        private string zSPMMCField;
        
        private string jYLXDMField;
        
        private string jYLXMCField;
        
        private string pZZLDMField;
        
        private string pZZLMCField;
        
        private string yHZHField;
        
        private string bzField;
        
        private string wSPZHField;
        
        private string zSSWJGDMField;
        
        private string zSSWJGMCField;

        private string wSZKJSJField;
        
        private string dYSXHField;
        
        [System.Xml.Serialization.XmlElementAttribute("SPHM")]
        public string GoodsNo {
            get {
                return this.sPHMField;
            }
            set {
                this.sPHMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRMC")]
        public string TaxpayerName {
            get {
                return this.nSRMCField;
            }
            set {
                this.nSRMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSWJGDM")]
        public string TaxOfficeCode {
            get {
                return this.nSRSWJGDMField;
            }
            set {
                this.nSRSWJGDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSWJGMC")]
        public string TaxOfficeName {
            get {
                return this.nSRSWJGMCField;
            }
            set {
                this.nSRSWJGMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Q")]
        public string PeriodStart {
            get {
                return this.sSSQ_QField;
            }
            set {
                this.sSSQ_QField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Z")]
        public string PeriodEnd {
            get {
                return this.sSSQ_ZField;
            }
            set {
                this.sSSQ_ZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SL")]
        public double TaxRate {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KSSL")]
        public double DeductibleRate {
            get {
                return this.kSSLField;
            }
            set {
                this.kSSLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JKSJ")]
        public string PaymentTime {
            get {
                return this.jKSJField;
            }
            set {
                this.jKSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SJJE")]
        public double ActualAmount {
            get {
                return this.sJJEField;
            }
            set {
                this.sJJEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSXMDM")]
        public string TaxItemCode {
            get {
                return this.zSXMDMField;
            }
            set {
                this.zSXMDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSXMMC")]
        public string TaxItemName {
            get {
                return this.zSXMMCField;
            }
            set {
                this.zSXMMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSPMDM")]
        public string TaxCategoryCode {
            get {
                return this.zSPMDMField;
            }
            set {
                this.zSPMDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSPMMC")]
        public string TaxCategoryName {
            get {
                return this.zSPMMCField;
            }
            set {
                this.zSPMMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JYLXDM")]
        public string TransactionTypeCode {
            get {
                return this.jYLXDMField;
            }
            set {
                this.jYLXDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JYLXMC")]
        public string TransactionTypeName {
            get {
                return this.jYLXMCField;
            }
            set {
                this.jYLXMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PZZLDM")]
        public string VoucherTypeCode {
            get {
                return this.pZZLDMField;
            }
            set {
                this.pZZLDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PZZLMC")]
        public string VoucherTypeName {
            get {
                return this.pZZLMCField;
            }
            set {
                this.pZZLMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YHZH")]
        public string BankAccount {
            get {
                return this.yHZHField;
            }
            set {
                this.yHZHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BZ")]
        public string Remark {
            get {
                return this.bzField;
            }
            set {
                this.bzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WSPZH")]
        public string ElectronicVoucherNo {
            get {
                return this.wSPZHField;
            }
            set {
                this.wSPZHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSSWJGDM")]
        public string CollectingOfficeCode {
            get {
                return this.zSSWJGDMField;
            }
            set {
                this.zSSWJGDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSSWJGMC")]
        public string CollectingOfficeName {
            get {
                return this.zSSWJGMCField;
            }
            set {
                this.zSSWJGMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WSZKJSJ")]
        public string WriteOffTime {
            get {
                return this.wSZKJSJField;
            }
            set {
                this.wSZKJSJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DYSXH")]
        public string PrintSerialNo {
            get {
                return this.dYSXHField;
            }
            set {
                this.dYSXHField = value;
            }
        }
    }
}
