namespace belbelix.Reporting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb021", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BusinessCostBreakdown {
        private double xsyyCbhjField;

        private double zyywcbField;

        private double xshwcbField;

        private double tglwcbField;

        private double rdzcSyqcbField;

        private double jzhtcbField;

        private double qtywcbField;

        private double clxscbField;

        private double dgdxfyField;

        private double bzwczcbField;

        private double qtYyField;

        private double stsscbField;

        private double fhbxJystXscbField;

        private double hwcclwstXscbField;

        private double qtstXscbField;

        private double yywzcField;

        private double gdzcpkField;

        private double czGdzcJssField;

        private double csWxzcssField;

        private double zwczssField;

        private double fkzcField;

        private double fcssField;

        private double jzzcField;

        private double qtYywField;

        private double qjfyField;

        private double xsyyfyField;

        private double glfyField;

        private double cwfyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsyyCbhj")]
        public double TotalSalesCost {
            get {
                return this.xsyyCbhjField;
            }
            set {
                this.xsyyCbhjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zyywcb")]
        public double MainBusinessCost {
            get {
                return this.zyywcbField;
            }
            set {
                this.zyywcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xshwcb")]
        public double SalesGoodsCost {
            get {
                return this.xshwcbField;
            }
            set {
                this.xshwcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tglwcb")]
        public double ServiceProvidedCost {
            get {
                return this.tglwcbField;
            }
            set {
                this.tglwcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdzcSyqcb")]
        public double IntangibleRightsCost {
            get {
                return this.rdzcSyqcbField;
            }
            set {
                this.rdzcSyqcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzhtcb")]
        public double LeaseContractCost {
            get {
                return this.jzhtcbField;
            }
            set {
                this.jzhtcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcb")]
        public double OtherBusinessCost {
            get {
                return this.qtywcbField;
            }
            set {
                this.qtywcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clxscb")]
        public double ProcessingSalesCost {
            get {
                return this.clxscbField;
            }
            set {
                this.clxscbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dgdxfy")]
        public double SubcontractedExpense {
            get {
                return this.dgdxfyField;
            }
            set {
                this.dgdxfyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzwczcb")]
        public double SupplementaryAssetCost {
            get {
                return this.bzwczcbField;
            }
            set {
                this.bzwczcbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYy")]
        public double OtherOperatingCost {
            get {
                return this.qtYyField;
            }
            set {
                this.qtYyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stsscb")]
        public double TaxSurchargeCost {
            get {
                return this.stsscbField;
            }
            set {
                this.stsscbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxJystXscb")]
        public double ReplacementSalesCost {
            get {
                return this.fhbxJystXscbField;
            }
            set {
                this.fhbxJystXscbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwcclwstXscb")]
        public double GoodsTransportServiceCost {
            get {
                return this.hwcclwstXscbField;
            }
            set {
                this.hwcclwstXscbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtstXscb")]
        public double OtherTransportCost {
            get {
                return this.qtstXscbField;
            }
            set {
                this.qtstXscbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywzc")]
        public double OperatingAssetLoss {
            get {
                return this.yywzcField;
            }
            set {
                this.yywzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpk")]
        public double FixedAssetScrapLoss {
            get {
                return this.gdzcpkField;
            }
            set {
                this.gdzcpkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czGdzcJss")]
        public double FixedAssetDisposalCost {
            get {
                return this.czGdzcJssField;
            }
            set {
                this.czGdzcJssField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csWxzcss")]
        public double IntangibleAssetDisposalCost {
            get {
                return this.csWxzcssField;
            }
            set {
                this.csWxzcssField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zwczss")]
        public double DebtRestructuringLoss {
            get {
                return this.zwczssField;
            }
            set {
                this.zwczssField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fkzc")]
        public double PenaltyExpense {
            get {
                return this.fkzcField;
            }
            set {
                this.fkzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fcss")]
        public double RealEstateCost {
            get {
                return this.fcssField;
            }
            set {
                this.fcssField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double ConstructionAssetCost {
            get {
                return this.jzzcField;
            }
            set {
                this.jzzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYyw")]
        public double OtherOperatingItems {
            get {
                return this.qtYywField;
            }
            set {
                this.qtYywField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qjfy")]
        public double FinancingPeriodExpense {
            get {
                return this.qjfyField;
            }
            set {
                this.qjfyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsyyfy")]
        public double SalesOperatingExpense {
            get {
                return this.xsyyfyField;
            }
            set {
                this.xsyyfyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("glfy")]
        public double ManagementExpense {
            get {
                return this.glfyField;
            }
            set {
                this.glfyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cwfy")]
        public double FinanceExpense {
            get {
                return this.cwfyField;
            }
            set {
                this.cwfyField = value;
            }
        }
    }
}
