namespace belbelix._10421_HSQJ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb021", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OperatingCostSchedule {
        
        private double mainBusinessCostTotalField;
        
        private double mainBusinessCostField;
        
        private double salesGoodsCostField;
        
        private double serviceCostField;
        
        private double intangibleAssetsUseCostField;
        
        private double contractCostField;
        
        private double otherBusinessCostField;
        
        private double leaseSalesCostField;
        
        private double personalExpenseField;
        
        private double guaranteeCostField;
        
        private double otherOperatingCostField;
        
        private double stockSalesCostField;
        
        private double settledSalesCostField;
        
        private double productDeliveryCostField;
        
        private double otherSettledSalesCostField;
        
        private double operatingExpenseField;
        
        private double fixedAssetDisposalLossField;
        
        private double disposedFixedAssetsField;
        
        private double longTermInvestmentImpairmentField;
        
        private double debtRestructuringLossField;
        
        private double penaltyExpenseField;
        
        private double statutoryChargeField;
        
        private double depreciationCostField;
        
        private double otherBusinessOutlayField;
        
        private double periodExpenseField;
        
        private double marketingExpenseField;
        
        private double managementExpenseField;
        
        private double financialExpenseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsyyCbhj")]
        public double xsyyCbhj {
            get {
                return this.mainBusinessCostTotalField;
            }
            set {
                this.mainBusinessCostTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zyywcb")]
        public double zyywcb {
            get {
                return this.mainBusinessCostField;
            }
            set {
                this.mainBusinessCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xshwcb")]
        public double xshwcb {
            get {
                return this.salesGoodsCostField;
            }
            set {
                this.salesGoodsCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tglwcb")]
        public double tglwcb {
            get {
                return this.serviceCostField;
            }
            set {
                this.serviceCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdzcSyqcb")]
        public double rdzcSyqcb {
            get {
                return this.intangibleAssetsUseCostField;
            }
            set {
                this.intangibleAssetsUseCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzhtcb")]
        public double jzhtcb {
            get {
                return this.contractCostField;
            }
            set {
                this.contractCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcb")]
        public double qtywcb {
            get {
                return this.otherBusinessCostField;
            }
            set {
                this.otherBusinessCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clxscb")]
        public double clxscb {
            get {
                return this.leaseSalesCostField;
            }
            set {
                this.leaseSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dgdxfy")]
        public double dgdxfy {
            get {
                return this.personalExpenseField;
            }
            set {
                this.personalExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzwczcb")]
        public double bzwczcb {
            get {
                return this.guaranteeCostField;
            }
            set {
                this.guaranteeCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYy")]
        public double qtYy {
            get {
                return this.otherOperatingCostField;
            }
            set {
                this.otherOperatingCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stsscb")]
        public double stsscb {
            get {
                return this.stockSalesCostField;
            }
            set {
                this.stockSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxJystXscb")]
        public double fhbxJystXscb {
            get {
                return this.settledSalesCostField;
            }
            set {
                this.settledSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwcclwstXscb")]
        public double hwcclwstXscb {
            get {
                return this.productDeliveryCostField;
            }
            set {
                this.productDeliveryCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtstXscb")]
        public double qtstXscb {
            get {
                return this.otherSettledSalesCostField;
            }
            set {
                this.otherSettledSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywzc")]
        public double yywzc {
            get {
                return this.operatingExpenseField;
            }
            set {
                this.operatingExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpk")]
        public double gdzcpk {
            get {
                return this.fixedAssetDisposalLossField;
            }
            set {
                this.fixedAssetDisposalLossField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czGdzcJss")]
        public double czGdzcJss {
            get {
                return this.disposedFixedAssetsField;
            }
            set {
                this.disposedFixedAssetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csWxzcss")]
        public double csWxzcss {
            get {
                return this.longTermInvestmentImpairmentField;
            }
            set {
                this.longTermInvestmentImpairmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zwczss")]
        public double zwczss {
            get {
                return this.debtRestructuringLossField;
            }
            set {
                this.debtRestructuringLossField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fkzc")]
        public double fkzc {
            get {
                return this.penaltyExpenseField;
            }
            set {
                this.penaltyExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fcss")]
        public double fcss {
            get {
                return this.statutoryChargeField;
            }
            set {
                this.statutoryChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double jzzc {
            get {
                return this.depreciationCostField;
            }
            set {
                this.depreciationCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYyw")]
        public double qtYyw {
            get {
                return this.otherBusinessOutlayField;
            }
            set {
                this.otherBusinessOutlayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qjfy")]
        public double qjfy {
            get {
                return this.periodExpenseField;
            }
            set {
                this.periodExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsyyfy")]
        public double xsyyfy {
            get {
                return this.marketingExpenseField;
            }
            set {
                this.marketingExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("glfy")]
        public double glfy {
            get {
                return this.managementExpenseField;
            }
            set {
                this.managementExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cwfy")]
        public double cwfy {
            get {
                return this.financialExpenseField;
            }
            set {
                this.financialExpenseField = value;
            }
        }
    }
}
