namespace belbelix._10421_HSQJ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb011", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OperatingRevenueSchedule {
        
        private double mainRevenueTotalField;
        
        private double operatingRevenueTotalField;
        
        private double mainBusinessRevenueField;
        
        private double goodsSalesIncomeField;
        
        private double serviceRevenueField;
        
        private double intangibleAssetRevenueField;
        
        private double contractRevenueField;
        
        private double otherBusinessRevenueField;
        
        private double leaseRevenueField;
        
        private double personalFeeRevenueField;
        
        private double guaranteeRevenueField;
        
        private double otherOperatingIncomeField;
        
        private double salesIncomeField;
        
        private double settledSalesRevenueField;
        
        private double productDeliveryRevenueField;
        
        private double otherSalesIncomeField;
        
        private double operatingIncomeAmountField;
        
        private double fixedAssetSaleGainField;
        
        private double disposedAssetsGainField;
        
        private double settledAssetGainField;
        
        private double longTermInvestmentGainField;
        
        private double penaltyGainField;
        
        private double debtRestructuringGainField;
        
        private double governmentSubsidyIncomeField;
        
        private double depreciationIncomeField;
        
        private double otherBusinessIncomeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsyySrhj")]
        public double xsyySrhj {
            get {
                return this.mainRevenueTotalField;
            }
            set {
                this.mainRevenueTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yySrhj")]
        public double yySrhj {
            get {
                return this.operatingRevenueTotalField;
            }
            set {
                this.operatingRevenueTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zyywSr")]
        public double zyywSr {
            get {
                return this.mainBusinessRevenueField;
            }
            set {
                this.mainBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xshw")]
        public double xshw {
            get {
                return this.goodsSalesIncomeField;
            }
            set {
                this.goodsSalesIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tglw")]
        public double tglw {
            get {
                return this.serviceRevenueField;
            }
            set {
                this.serviceRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdzcsyq")]
        public double rdzcsyq {
            get {
                return this.intangibleAssetRevenueField;
            }
            set {
                this.intangibleAssetRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzht")]
        public double jzht {
            get {
                return this.contractRevenueField;
            }
            set {
                this.contractRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywsr")]
        public double qtywsr {
            get {
                return this.otherBusinessRevenueField;
            }
            set {
                this.otherBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clxssr")]
        public double clxssr {
            get {
                return this.leaseRevenueField;
            }
            set {
                this.leaseRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dgdxSxfsr")]
        public double dgdxSxfsr {
            get {
                return this.personalFeeRevenueField;
            }
            set {
                this.personalFeeRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzwczsr")]
        public double bzwczsr {
            get {
                return this.guaranteeRevenueField;
            }
            set {
                this.guaranteeRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYy")]
        public double qtYy {
            get {
                return this.otherOperatingIncomeField;
            }
            set {
                this.otherOperatingIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssr")]
        public double stxssr {
            get {
                return this.salesIncomeField;
            }
            set {
                this.salesIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxjyStxssr")]
        public double fhbxjyStxssr {
            get {
                return this.settledSalesRevenueField;
            }
            set {
                this.settledSalesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwcclwStXssr")]
        public double hwcclwStXssr {
            get {
                return this.productDeliveryRevenueField;
            }
            set {
                this.productDeliveryRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStXssr")]
        public double qtStXssr {
            get {
                return this.otherSalesIncomeField;
            }
            set {
                this.otherSalesIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywsr")]
        public double yywsr {
            get {
                return this.operatingIncomeAmountField;
            }
            set {
                this.operatingIncomeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcPy")]
        public double gdzcPy {
            get {
                return this.fixedAssetSaleGainField;
            }
            set {
                this.fixedAssetSaleGainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czGdzcJsy")]
        public double czGdzcJsy {
            get {
                return this.disposedAssetsGainField;
            }
            set {
                this.disposedAssetsGainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJysy")]
        public double fhbxzcJysy {
            get {
                return this.settledAssetGainField;
            }
            set {
                this.settledAssetGainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csWxzcsy")]
        public double csWxzcsy {
            get {
                return this.longTermInvestmentGainField;
            }
            set {
                this.longTermInvestmentGainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fkJsr")]
        public double fkJsr {
            get {
                return this.penaltyGainField;
            }
            set {
                this.penaltyGainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zwczsy")]
        public double zwczsy {
            get {
                return this.debtRestructuringGainField;
            }
            set {
                this.debtRestructuringGainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfbzsr")]
        public double zfbzsr {
            get {
                return this.governmentSubsidyIncomeField;
            }
            set {
                this.governmentSubsidyIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzsr")]
        public double jzsr {
            get {
                return this.depreciationIncomeField;
            }
            set {
                this.depreciationIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYyw")]
        public double qtYyw {
            get {
                return this.otherBusinessIncomeField;
            }
            set {
                this.otherBusinessIncomeField = value;
            }
        }
    }
}
