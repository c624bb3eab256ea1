namespace belbelix._10421_HSQJ {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb023", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AssetSheet {
        
        private double totalAssetsField;
        
        private double compensationFundField;
        
        private double actualCashField;
        
        private double compensationPaymentField;
        
        private double discountedAssetsField;
        
        private double operatingAssetsField;
        
        private double tradingAssetsField;
        
        private double dueFromRelatedPartiesField;
        
        private double assetImpairmentLossField;
        
        private double otherFinancialAssetsField;
        
        private double hedgeAssetTotalField;
        
        private double shareholderLoanAssetsField;
        
        private double recoverableAssetsField;
        
        private double mainBusinessAssetsField;

        [System.Xml.Serialization.XmlElementAttribute("zcze")]
        public double zcze {
            get {
                return this.totalAssetsField;
            }
            set {
                this.totalAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcjf")]
        public double bcjf {
            get {
                return this.compensationFundField;
            }
            set {
                this.compensationFundField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sjsjzc")]
        public double sjsjzc {
            get {
                return this.actualCashField;
            }
            set {
                this.actualCashField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bczk")]
        public double bczk {
            get {
                return this.compensationPaymentField;
            }
            set {
                this.compensationPaymentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zkzc")]
        public double zkzc {
            get {
                return this.discountedAssetsField;
            }
            set {
                this.discountedAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("syzc")]
        public double syzc {
            get {
                return this.operatingAssetsField;
            }
            set {
                this.operatingAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jyzc")]
        public double jyzc {
            get {
                return this.tradingAssetsField;
            }
            set {
                this.tradingAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dfsdwbz")]
        public double dfsdwbz {
            get {
                return this.dueFromRelatedPartiesField;
            }
            set {
                this.dueFromRelatedPartiesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzzcjj")]
        public double jzzcjj {
            get {
                return this.assetImpairmentLossField;
            }
            set {
                this.assetImpairmentLossField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtzc")]
        public double qtzc {
            get {
                return this.otherFinancialAssetsField;
            }
            set {
                this.otherFinancialAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzkczcze")]
        public double bzkczcze {
            get {
                return this.hedgeAssetTotalField;
            }
            set {
                this.hedgeAssetTotalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssgdByxkcZcxmje")]
        public double ssgdByxkcZcxmje {
            get {
                return this.shareholderLoanAssetsField;
            }
            set {
                this.shareholderLoanAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("aftblJsZcxmje")]
        public double aftblJsZcxmje {
            get {
                return this.recoverableAssetsField;
            }
            set {
                this.recoverableAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zykcZcze")]
        public double zykcZcze {
            get {
                return this.mainBusinessAssetsField;
            }
            set {
                this.mainBusinessAssetsField = value;
            }
        }
    }
}
