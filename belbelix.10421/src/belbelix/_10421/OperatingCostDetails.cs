namespace belbelix.Reporting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb022", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OperatingCostDetails {
        private double yycbField;

        private double yhywcbField;

        private double yhlxzcField;

        private double tycfField;

        private double xzyyhjkField;

        private double crzjField;

        private double xsckField;

        private double mchgjrzcField;

        private double fxzqField;

        private double qtYhlxField;

        private double yhsxfYjzcField;

        private double ssfzcField;

        private double yjzcField;

        private double qtYhsxfyjField;

        private double ywglfYhField;

        private double qtywcbYhField;

        private double bxywzcField;

        private double ywzcBxField;

        private double tbjField;

        private double pfzcField;

        private double jThpfzcField;

        private double tqbxZrzbjField;

        private double jThbxZrzbjField;

        private double bdhlzcField;

        private double fbfyField;

        private double sxfyjzcField;

        private double ywglfBxField;

        private double jThfbfyField;

        private double qtBxField;

        private double qtywcbBxField;

        private double zqywzcField;

        private double zqsxfzcField;

        private double zqjjywzcField;

        private double yjField;

        private double qtZqField;

        private double ywglfZqField;

        private double qtywcbZqField;

        private double qtjryezcField;

        private double ywzcQtjrField;

        private double qtywcbQtjrField;

        private double stxsYqrcbField;

        private double fhbxzcJhcbField;

        private double hwzclwStxscbField;

        private double qtStxscbField;

        private double yywzcField;

        private double gdzcpkField;

        private double czgdzcJssField;

        private double fhbxzcJyssField;

        private double cswxzcssField;

        private double qtYywField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yycb")]
        public double OperatingCost {
            get {
                return this.yycbField;
            }
            set {
                this.yycbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhywcb")]
        public double OtherBusinessCost {
            get {
                return this.yhywcbField;
            }
            set {
                this.yhywcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhlxzc")]
        public double InterestCapitalized {
            get {
                return this.yhlxzcField;
            }
            set {
                this.yhlxzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tycf")]
        public double TransferredCost {
            get {
                return this.tycfField;
            }
            set {
                this.tycfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xzyyhjk")]
        public double ExpenditureAdjustment {
            get {
                return this.xzyyhjkField;
            }
            set {
                this.xzyyhjkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("crzj")]
        public double CapitalTransfer {
            get {
                return this.crzjField;
            }
            set {
                this.crzjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsck")]
        public double SalesDeposit {
            get {
                return this.xsckField;
            }
            set {
                this.xsckField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mchgjrzc")]
        public double BuyBackFinancialAsset {
            get {
                return this.mchgjrzcField;
            }
            set {
                this.mchgjrzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fxzq")]
        public double IssuedSecurities {
            get {
                return this.fxzqField;
            }
            set {
                this.fxzqField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhlx")]
        public double OtherInterestExpense {
            get {
                return this.qtYhlxField;
            }
            set {
                this.qtYhlxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhsxfYjzc")]
        public double FeeCommissionExpense {
            get {
                return this.yhsxfYjzcField;
            }
            set {
                this.yhsxfYjzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ssfzc")]
        public double AccruedLiabilityExpense {
            get {
                return this.ssfzcField;
            }
            set {
                this.ssfzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjzc")]
        public double CommissionExpense {
            get {
                return this.yjzcField;
            }
            set {
                this.yjzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhsxfyj")]
        public double OtherFeeCommission {
            get {
                return this.qtYhsxfyjField;
            }
            set {
                this.qtYhsxfyjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfYh")]
        public double BusinessManagementFeeBank {
            get {
                return this.ywglfYhField;
            }
            set {
                this.ywglfYhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbYh")]
        public double OtherBusinessCostBank {
            get {
                return this.qtywcbYhField;
            }
            set {
                this.qtywcbYhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bxywzc")]
        public double InsuranceBusinessCost {
            get {
                return this.bxywzcField;
            }
            set {
                this.bxywzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywzcBx")]
        public double BusinessExpenseInsurance {
            get {
                return this.ywzcBxField;
            }
            set {
                this.ywzcBxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbj")]
        public double ReinsurancePremium {
            get {
                return this.tbjField;
            }
            set {
                this.tbjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pfzc")]
        public double DistributionExpense {
            get {
                return this.pfzcField;
            }
            set {
                this.pfzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThpfzc")]
        public double ReturnedDistribution {
            get {
                return this.jThpfzcField;
            }
            set {
                this.jThpfzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tqbxZrzbj")]
        public double ExtractedInsuranceReserve {
            get {
                return this.tqbxZrzbjField;
            }
            set {
                this.tqbxZrzbjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThbxZrzbj")]
        public double ReturnedInsuranceReserve {
            get {
                return this.jThbxZrzbjField;
            }
            set {
                this.jThbxZrzbjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bdhlzc")]
        public double ExchangeLossExpense {
            get {
                return this.bdhlzcField;
            }
            set {
                this.bdhlzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fbfy")]
        public double DistributedExpense {
            get {
                return this.fbfyField;
            }
            set {
                this.fbfyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxfyjzc")]
        public double FeeCommissionAsset {
            get {
                return this.sxfyjzcField;
            }
            set {
                this.sxfyjzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfBx")]
        public double ManagementFeeInsurance {
            get {
                return this.ywglfBxField;
            }
            set {
                this.ywglfBxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThfbfy")]
        public double ReturnedDistributedExpense {
            get {
                return this.jThfbfyField;
            }
            set {
                this.jThfbfyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtBx")]
        public double OtherInsuranceCost {
            get {
                return this.qtBxField;
            }
            set {
                this.qtBxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbBx")]
        public double OtherBusinessCostInsurance {
            get {
                return this.qtywcbBxField;
            }
            set {
                this.qtywcbBxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqywzc")]
        public double SecuritiesBusinessCost {
            get {
                return this.zqywzcField;
            }
            set {
                this.zqywzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqsxfzc")]
        public double SecuritiesFeeExpense {
            get {
                return this.zqsxfzcField;
            }
            set {
                this.zqsxfzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqjjywzc")]
        public double SecuritiesFundBusinessCost {
            get {
                return this.zqjjywzcField;
            }
            set {
                this.zqjjywzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yj")]
        public double Commission {
            get {
                return this.yjField;
            }
            set {
                this.yjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtZq")]
        public double OtherSecurities {
            get {
                return this.qtZqField;
            }
            set {
                this.qtZqField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfZq")]
        public double ManagementFeeSecurities {
            get {
                return this.ywglfZqField;
            }
            set {
                this.ywglfZqField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbZq")]
        public double OtherBusinessCostSecurities {
            get {
                return this.qtywcbZqField;
            }
            set {
                this.qtywcbZqField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtjryezc")]
        public double OtherFinancialBalanceCost {
            get {
                return this.qtjryezcField;
            }
            set {
                this.qtjryezcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywzcQtjr")]
        public double BusinessExpenseOtherFinance {
            get {
                return this.ywzcQtjrField;
            }
            set {
                this.ywzcQtjrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbQtjr")]
        public double OtherBusinessCostFinance {
            get {
                return this.qtywcbQtjrField;
            }
            set {
                this.qtywcbQtjrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxsYqrcb")]
        public double ProfitCostOfSales {
            get {
                return this.stxsYqrcbField;
            }
            set {
                this.stxsYqrcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJhcb")]
        public double ReplacementCostPlan {
            get {
                return this.fhbxzcJhcbField;
            }
            set {
                this.fhbxzcJhcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwzclwStxscb")]
        public double GoodsServiceSalesCost {
            get {
                return this.hwzclwStxscbField;
            }
            set {
                this.hwzclwStxscbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStxscb")]
        public double OtherSalesCost {
            get {
                return this.qtStxscbField;
            }
            set {
                this.qtStxscbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywzc")]
        public double OperatingAssetExpense {
            get {
                return this.yywzcField;
            }
            set {
                this.yywzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpk")]
        public double FixedAssetDisposal {
            get {
                return this.gdzcpkField;
            }
            set {
                this.gdzcpkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czgdzcJss")]
        public double FixedAssetTransferCost {
            get {
                return this.czgdzcJssField;
            }
            set {
                this.czgdzcJssField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJyss")]
        public double ReplacementFixedAssetCost {
            get {
                return this.fhbxzcJyssField;
            }
            set {
                this.fhbxzcJyssField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cswxzcss")]
        public double IntangibleAssetCost {
            get {
                return this.cswxzcssField;
            }
            set {
                this.cswxzcssField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYyw")]
        public double OtherOperatingExpense {
            get {
                return this.qtYywField;
            }
            set {
                this.qtYywField = value;
            }
        }
    }
}
