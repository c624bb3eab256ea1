namespace belbelix.Reporting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb011", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RevenueSummary {
        private double xsyySrhjField;

        private double yySrhjField;

        private double zyywSrField;

        private double xshwField;

        private double tglwField;

        private double rdzcsyqField;

        private double jzhtField;

        private double qtywsrField;

        private double clxssrField;

        private double dgdxSxfsrField;

        private double bzwczsrField;

        private double qtYyField;

        private double stxssrField;

        private double fhbxjyStxssrField;

        private double hwcclwStXssrField;

        private double qtStXssrField;

        private double yywsrField;

        private double gdzcPyField;

        private double czGdzcJsyField;

        private double fhbxzcJysyField;

        private double csWxzcsyField;

        private double fkJsrField;

        private double zwczsyField;

        private double zfbzsrField;

        private double jzsrField;

        private double qtYywField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsyySrhj")]
        public double TotalSalesRevenue {
            get {
                return this.xsyySrhjField;
            }
            set {
                this.xsyySrhjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yySrhj")]
        public double TotalOperatingRevenue {
            get {
                return this.yySrhjField;
            }
            set {
                this.yySrhjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zyywSr")]
        public double MainBusinessRevenue {
            get {
                return this.zyywSrField;
            }
            set {
                this.zyywSrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xshw")]
        public double GoodsSalesRevenue {
            get {
                return this.xshwField;
            }
            set {
                this.xshwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tglw")]
        public double ServiceRevenueProvided {
            get {
                return this.tglwField;
            }
            set {
                this.tglwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdzcsyq")]
        public double IntangibleRightsRevenue {
            get {
                return this.rdzcsyqField;
            }
            set {
                this.rdzcsyqField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzht")]
        public double LeaseContractRevenue {
            get {
                return this.jzhtField;
            }
            set {
                this.jzhtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywsr")]
        public double OtherBusinessRevenue {
            get {
                return this.qtywsrField;
            }
            set {
                this.qtywsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clxssr")]
        public double ProcessingSalesRevenue {
            get {
                return this.clxssrField;
            }
            set {
                this.clxssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dgdxSxfsr")]
        public double SubcontractFeeRevenue {
            get {
                return this.dgdxSxfsrField;
            }
            set {
                this.dgdxSxfsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzwczsr")]
        public double SupplementaryAssetRevenue {
            get {
                return this.bzwczsrField;
            }
            set {
                this.bzwczsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYy")]
        public double OtherOperatingRevenue {
            get {
                return this.qtYyField;
            }
            set {
                this.qtYyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssr")]
        public double SalesRevenue {
            get {
                return this.stxssrField;
            }
            set {
                this.stxssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxjyStxssr")]
        public double ReplacementSalesRevenue {
            get {
                return this.fhbxjyStxssrField;
            }
            set {
                this.fhbxjyStxssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwcclwStXssr")]
        public double GoodsTransportRevenue {
            get {
                return this.hwcclwStXssrField;
            }
            set {
                this.hwcclwStXssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStXssr")]
        public double OtherTransportRevenue {
            get {
                return this.qtStXssrField;
            }
            set {
                this.qtStXssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywsr")]
        public double OperatingRevenueTotal {
            get {
                return this.yywsrField;
            }
            set {
                this.yywsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcPy")]
        public double FixedAssetDisposalRevenue {
            get {
                return this.gdzcPyField;
            }
            set {
                this.gdzcPyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czGdzcJsy")]
        public double FixedAssetTransferRevenue {
            get {
                return this.czGdzcJsyField;
            }
            set {
                this.czGdzcJsyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJysy")]
        public double ReplacementAssetRevenue {
            get {
                return this.fhbxzcJysyField;
            }
            set {
                this.fhbxzcJysyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csWxzcsy")]
        public double IntangibleAssetRevenue {
            get {
                return this.csWxzcsyField;
            }
            set {
                this.csWxzcsyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fkJsr")]
        public double PenaltyRevenue {
            get {
                return this.fkJsrField;
            }
            set {
                this.fkJsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zwczsy")]
        public double DebtRestructuringRevenue {
            get {
                return this.zwczsyField;
            }
            set {
                this.zwczsyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfbzsr")]
        public double FiscalGrantRevenue {
            get {
                return this.zfbzsrField;
            }
            set {
                this.zfbzsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzsr")]
        public double ConstructionRevenue {
            get {
                return this.jzsrField;
            }
            set {
                this.jzsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYyw")]
        public double OtherOperatingItemsRevenue {
            get {
                return this.qtYywField;
            }
            set {
                this.qtYywField = value;
            }
        }
    }
}
