namespace Tax.VatReturnData {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatFilingData {
        
        private GeneralInfoRecord zzssyyybnsr_zbField;
        
        private CurrentSalesDetailRecord zzssyyybnsr01_bqxsqkmxbField;
        
        private CurrentInputTaxDetailRecord zzssyyybnsr02_bqjxsemxbField;
        
        private ServiceDeductionDetailRecord zzssyyybnsr03_ysfwkcxmmxField;
        
        private CurrentInputTaxTransferDetailRecord zzssyyybnsr04_bqjxsemxbField;
        
        private RealEstateDeductionForm zzssyyybnsr05_bdcfqdkjsbField;
        
        private TaxPaymentSummaryRecord zzssyyybnsr_zzsybnsrbqynseayskmfjbField;
        
        private FixedAssetInputTaxDetailRecord zzsybnsrsb_gdzcjxsedkqkbField;
        
        private TaxPrepaymentReport hqysqyfzjgcddField;
        
        private AnnualHoldingReport zzsybnsrsb_ndhkysqyqsbField;
        
        private ProductInventoryReport zzssyyybnsr_cpygxcqkmxbField;
        
        private ProductVolumeReport zzssyyybnsr_cpygxcslmxbField;
        
        private VehicleSalesDetailReport zzssyyybnsr_jdclscqyxsmxbField;
        
        private VehicleSalesSummaryReport zzssyyybnsr_jdclscqyxsqktjbField;
        
        private VehicleSalesInvoiceReport zzssyyybnsr_jdcxstyfplycybbField;
        
        private InvoiceListReport zzssyyybnsr_jdcxstyfpqdField;
        
        private SalesDetailReport zzssyyybnsr_jdcljxqyxsmxbField;
        
        private AgentVatSummaryReport dlqyzzsxxsehjxsecddField;
        
        private VatDeductionReport zzssyyybnsr_zzsysfpdkqdField;
        
        private CustomsDeductionReport hgwspzdklsjcjbField;
        
        private FarmProductDeductionReport2 zzsybnsrsb_ncphdkczzsjxsejsbField;
        
        private AgriProcessingReturn zzssyyybnsr_hqysqyfzjgcddField;
        
        private CostDeductionReturn zzsybnsrsb_cbfhdccpzzsjxsejsbField;
        
        private PurchasedAgriReturn zzssyyybnsr_gjncpzjxshdncpzzsjxsejsbField;
        
        private ProductionPurchaseReturn zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsbField;
        
        private OperatingSalesReturn zzsybnsrsb_jyzyxsyphzbField;
        
        private FuelOperatingReturn zzssyyybnsr_jyzyfjyxxmxbField;
        
        private DeductionSummaryReturn zzsybnsrsb_dkdjsstyjksdkqdField;
        
        private GeneralTaxReturn zzssyyybnsr_hznsqytycddField;
        
        private GeneralVatInvoiceReturn zzssyyybnsr_hznsqyzzsfpbField;
        
        private CrossRegionVatInvoiceReturn zzssyyybnsr_kstlqyzzsfpbField;
        
        private BranchVatReturn zzsybnsrsb_yzqyfzjgzzshznsxxcddField;
        
        private VatReturnDocument zzsybnsrsb_tlysqyfzjgzzshznsxxcddField;
        
        private SubsidiaryVatReturnDocument zzsybnsrsb_dxqyfzjgzzshznsxxcddField;
        
        private SurtaxReturn zzsfjssbField;
        
        private ProductSalesStatisticsReport zzssyyybnsr_bfcpxstjbField;
        
        private SmallBusinessTaxForm zzsjmssbmxbField;
        
        private OtherVatInvoiceForm zzssyyybnsr_yqtqyzzsfpbField;
        
        private InputVatDeductionDetail zzssyyybnsr_bqdkjxsejgmxbField;
        
        private LandTransferTaxReturn zzssyyybnsr_tljsjjnssbbField;
        
        private PrepaymentVatDetail zzssyyybnsr_ygzsffxcsmxbField;
        
        /// <remarks/>
        public GeneralInfoRecord zzssyyybnsr_zb {
            get {
                return this.zzssyyybnsr_zbField;
            }
            set {
                this.zzssyyybnsr_zbField = value;
            }
        }
        
        /// <remarks/>
        public CurrentSalesDetailRecord zzssyyybnsr01_bqxsqkmxb {
            get {
                return this.zzssyyybnsr01_bqxsqkmxbField;
            }
            set {
                this.zzssyyybnsr01_bqxsqkmxbField = value;
            }
        }
        
        /// <remarks/>
        public CurrentInputTaxDetailRecord zzssyyybnsr02_bqjxsemxb {
            get {
                return this.zzssyyybnsr02_bqjxsemxbField;
            }
            set {
                this.zzssyyybnsr02_bqjxsemxbField = value;
            }
        }
        
        /// <remarks/>
        public ServiceDeductionDetailRecord zzssyyybnsr03_ysfwkcxmmx {
            get {
                return this.zzssyyybnsr03_ysfwkcxmmxField;
            }
            set {
                this.zzssyyybnsr03_ysfwkcxmmxField = value;
            }
        }
        
        /// <remarks/>
        public CurrentInputTaxTransferDetailRecord zzssyyybnsr04_bqjxsemxb {
            get {
                return this.zzssyyybnsr04_bqjxsemxbField;
            }
            set {
                this.zzssyyybnsr04_bqjxsemxbField = value;
            }
        }
        
        /// <remarks/>
        public RealEstateDeductionForm zzssyyybnsr05_bdcfqdkjsb {
            get {
                return this.zzssyyybnsr05_bdcfqdkjsbField;
            }
            set {
                this.zzssyyybnsr05_bdcfqdkjsbField = value;
            }
        }
        
        /// <remarks/>
        public TaxPaymentSummaryRecord zzssyyybnsr_zzsybnsrbqynseayskmfjb {
            get {
                return this.zzssyyybnsr_zzsybnsrbqynseayskmfjbField;
            }
            set {
                this.zzssyyybnsr_zzsybnsrbqynseayskmfjbField = value;
            }
        }
        
        /// <remarks/>
        public FixedAssetInputTaxDetailRecord zzsybnsrsb_gdzcjxsedkqkb {
            get {
                return this.zzsybnsrsb_gdzcjxsedkqkbField;
            }
            set {
                this.zzsybnsrsb_gdzcjxsedkqkbField = value;
            }
        }
        
        /// <remarks/>
        public TaxPrepaymentReport hqysqyfzjgcdd {
            get {
                return this.hqysqyfzjgcddField;
            }
            set {
                this.hqysqyfzjgcddField = value;
            }
        }
        
        /// <remarks/>
        public AnnualHoldingReport zzsybnsrsb_ndhkysqyqsb {
            get {
                return this.zzsybnsrsb_ndhkysqyqsbField;
            }
            set {
                this.zzsybnsrsb_ndhkysqyqsbField = value;
            }
        }
        
        /// <remarks/>
        public ProductInventoryReport zzssyyybnsr_cpygxcqkmxb {
            get {
                return this.zzssyyybnsr_cpygxcqkmxbField;
            }
            set {
                this.zzssyyybnsr_cpygxcqkmxbField = value;
            }
        }
        
        /// <remarks/>
        public ProductVolumeReport zzssyyybnsr_cpygxcslmxb {
            get {
                return this.zzssyyybnsr_cpygxcslmxbField;
            }
            set {
                this.zzssyyybnsr_cpygxcslmxbField = value;
            }
        }
        
        /// <remarks/>
        public VehicleSalesDetailReport zzssyyybnsr_jdclscqyxsmxb {
            get {
                return this.zzssyyybnsr_jdclscqyxsmxbField;
            }
            set {
                this.zzssyyybnsr_jdclscqyxsmxbField = value;
            }
        }
        
        /// <remarks/>
        public VehicleSalesSummaryReport zzssyyybnsr_jdclscqyxsqktjb {
            get {
                return this.zzssyyybnsr_jdclscqyxsqktjbField;
            }
            set {
                this.zzssyyybnsr_jdclscqyxsqktjbField = value;
            }
        }
        
        /// <remarks/>
        public VehicleSalesInvoiceReport zzssyyybnsr_jdcxstyfplycybb {
            get {
                return this.zzssyyybnsr_jdcxstyfplycybbField;
            }
            set {
                this.zzssyyybnsr_jdcxstyfplycybbField = value;
            }
        }
        
        /// <remarks/>
        public InvoiceListReport zzssyyybnsr_jdcxstyfpqd {
            get {
                return this.zzssyyybnsr_jdcxstyfpqdField;
            }
            set {
                this.zzssyyybnsr_jdcxstyfpqdField = value;
            }
        }
        
        /// <remarks/>
        public SalesDetailReport zzssyyybnsr_jdcljxqyxsmxb {
            get {
                return this.zzssyyybnsr_jdcljxqyxsmxbField;
            }
            set {
                this.zzssyyybnsr_jdcljxqyxsmxbField = value;
            }
        }
        
        /// <remarks/>
        public AgentVatSummaryReport dlqyzzsxxsehjxsecdd {
            get {
                return this.dlqyzzsxxsehjxsecddField;
            }
            set {
                this.dlqyzzsxxsehjxsecddField = value;
            }
        }
        
        /// <remarks/>
        public VatDeductionReport zzssyyybnsr_zzsysfpdkqd {
            get {
                return this.zzssyyybnsr_zzsysfpdkqdField;
            }
            set {
                this.zzssyyybnsr_zzsysfpdkqdField = value;
            }
        }
        
        /// <remarks/>
        public CustomsDeductionReport hgwspzdklsjcjb {
            get {
                return this.hgwspzdklsjcjbField;
            }
            set {
                this.hgwspzdklsjcjbField = value;
            }
        }
        
        /// <remarks/>
        public FarmProductDeductionReport2 zzsybnsrsb_ncphdkczzsjxsejsb {
            get {
                return this.zzsybnsrsb_ncphdkczzsjxsejsbField;
            }
            set {
                this.zzsybnsrsb_ncphdkczzsjxsejsbField = value;
            }
        }
        
        /// <remarks/>
        public AgriProcessingReturn zzssyyybnsr_hqysqyfzjgcdd {
            get {
                return this.zzssyyybnsr_hqysqyfzjgcddField;
            }
            set {
                this.zzssyyybnsr_hqysqyfzjgcddField = value;
            }
        }
        
        /// <remarks/>
        public CostDeductionReturn zzsybnsrsb_cbfhdccpzzsjxsejsb {
            get {
                return this.zzsybnsrsb_cbfhdccpzzsjxsejsbField;
            }
            set {
                this.zzsybnsrsb_cbfhdccpzzsjxsejsbField = value;
            }
        }
        
        /// <remarks/>
        public PurchasedAgriReturn zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb {
            get {
                return this.zzssyyybnsr_gjncpzjxshdncpzzsjxsejsbField;
            }
            set {
                this.zzssyyybnsr_gjncpzjxshdncpzzsjxsejsbField = value;
            }
        }
        
        /// <remarks/>
        public ProductionPurchaseReturn zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb {
            get {
                return this.zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsbField;
            }
            set {
                this.zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsbField = value;
            }
        }
        
        /// <remarks/>
        public OperatingSalesReturn zzsybnsrsb_jyzyxsyphzb {
            get {
                return this.zzsybnsrsb_jyzyxsyphzbField;
            }
            set {
                this.zzsybnsrsb_jyzyxsyphzbField = value;
            }
        }
        
        /// <remarks/>
        public FuelOperatingReturn zzssyyybnsr_jyzyfjyxxmxb {
            get {
                return this.zzssyyybnsr_jyzyfjyxxmxbField;
            }
            set {
                this.zzssyyybnsr_jyzyfjyxxmxbField = value;
            }
        }
        
        /// <remarks/>
        public DeductionSummaryReturn zzsybnsrsb_dkdjsstyjksdkqd {
            get {
                return this.zzsybnsrsb_dkdjsstyjksdkqdField;
            }
            set {
                this.zzsybnsrsb_dkdjsstyjksdkqdField = value;
            }
        }
        
        /// <remarks/>
        public GeneralTaxReturn zzssyyybnsr_hznsqytycdd {
            get {
                return this.zzssyyybnsr_hznsqytycddField;
            }
            set {
                this.zzssyyybnsr_hznsqytycddField = value;
            }
        }
        
        /// <remarks/>
        public GeneralVatInvoiceReturn zzssyyybnsr_hznsqyzzsfpb {
            get {
                return this.zzssyyybnsr_hznsqyzzsfpbField;
            }
            set {
                this.zzssyyybnsr_hznsqyzzsfpbField = value;
            }
        }
        
        /// <remarks/>
        public CrossRegionVatInvoiceReturn zzssyyybnsr_kstlqyzzsfpb {
            get {
                return this.zzssyyybnsr_kstlqyzzsfpbField;
            }
            set {
                this.zzssyyybnsr_kstlqyzzsfpbField = value;
            }
        }
        
        /// <remarks/>
        public BranchVatReturn zzsybnsrsb_yzqyfzjgzzshznsxxcdd {
            get {
                return this.zzsybnsrsb_yzqyfzjgzzshznsxxcddField;
            }
            set {
                this.zzsybnsrsb_yzqyfzjgzzshznsxxcddField = value;
            }
        }
        
        /// <remarks/>
        public VatReturnDocument zzsybnsrsb_tlysqyfzjgzzshznsxxcdd {
            get {
                return this.zzsybnsrsb_tlysqyfzjgzzshznsxxcddField;
            }
            set {
                this.zzsybnsrsb_tlysqyfzjgzzshznsxxcddField = value;
            }
        }
        
        /// <remarks/>
        public SubsidiaryVatReturnDocument zzsybnsrsb_dxqyfzjgzzshznsxxcdd {
            get {
                return this.zzsybnsrsb_dxqyfzjgzzshznsxxcddField;
            }
            set {
                this.zzsybnsrsb_dxqyfzjgzzshznsxxcddField = value;
            }
        }
        
        /// <remarks/>
        public SurtaxReturn zzsfjssb {
            get {
                return this.zzsfjssbField;
            }
            set {
                this.zzsfjssbField = value;
            }
        }
        
        /// <remarks/>
        public ProductSalesStatisticsReport zzssyyybnsr_bfcpxstjb {
            get {
                return this.zzssyyybnsr_bfcpxstjbField;
            }
            set {
                this.zzssyyybnsr_bfcpxstjbField = value;
            }
        }
        
        /// <remarks/>
        public SmallBusinessTaxForm zzsjmssbmxb {
            get {
                return this.zzsjmssbmxbField;
            }
            set {
                this.zzsjmssbmxbField = value;
            }
        }
        
        /// <remarks/>
        public OtherVatInvoiceForm zzssyyybnsr_yqtqyzzsfpb {
            get {
                return this.zzssyyybnsr_yqtqyzzsfpbField;
            }
            set {
                this.zzssyyybnsr_yqtqyzzsfpbField = value;
            }
        }
        
        /// <remarks/>
        public InputVatDeductionDetail zzssyyybnsr_bqdkjxsejgmxb {
            get {
                return this.zzssyyybnsr_bqdkjxsejgmxbField;
            }
            set {
                this.zzssyyybnsr_bqdkjxsejgmxbField = value;
            }
        }
        
        /// <remarks/>
        public LandTransferTaxReturn zzssyyybnsr_tljsjjnssbb {
            get {
                return this.zzssyyybnsr_tljsjjnssbbField;
            }
            set {
                this.zzssyyybnsr_tljsjjnssbbField = value;
            }
        }
        
        /// <remarks/>
        public PrepaymentVatDetail zzssyyybnsr_ygzsffxcsmxb {
            get {
                return this.zzssyyybnsr_ygzsffxcsmxbField;
            }
            set {
                this.zzssyyybnsr_ygzsffxcsmxbField = value;
            }
        }
    }
}
