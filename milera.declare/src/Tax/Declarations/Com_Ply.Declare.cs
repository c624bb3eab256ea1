namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute("cpygxcslmxbGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class InventoryGridRow {
        
        private string ylxhField;
        
        private double qckclField;
        
        private double bqgjlField;
        
        private double bqcklYsxslField;
        
        private double bqcklYkcslField;
        
        private double qmkclField;
        
        [System.Xml.Serialization.XmlElementAttribute("ylxh")]
        public string RawMaterialCode {
            get {
                return this.ylxhField;
            }
            set {
                this.ylxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qckcl")]
        public double OpeningStockQuantity {
            get {
                return this.qckclField;
            }
            set {
                this.qckclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqgjl")]
        public double CurrentPurchaseRatio {
            get {
                return this.bqgjlField;
            }
            set {
                this.bqgjlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqcklYsxsl")]
        public double CurrentOutboundSalesQuantity {
            get {
                return this.bqcklYsxslField;
            }
            set {
                this.bqcklYsxslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqcklYkcsl")]
        public double CurrentOutboundStockQuantity {
            get {
                return this.bqcklYkcslField;
            }
            set {
                this.bqcklYkcslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkcl")]
        public double ClosingStockQuantity {
            get {
                return this.qmkclField;
            }
            set {
                this.qmkclField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdclscqyxsmxb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleManufacturerSalesDetail {
        
        private VehicleManufacturerSalesHeader sbbheadVOField;
        
        private VehicleManufacturerSalesGrid jdcljxqyxsmxbGridField;
        
        public VehicleManufacturerSalesHeader sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGrid")]
        public VehicleManufacturerSalesGrid DetailGrid {
            get {
                return this.jdcljxqyxsmxbGridField;
            }
            set {
                this.jdcljxqyxsmxbGridField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("sbbxxVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ReturnHeaderBase {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string skssqqField;
        
        private string skssqzField;
        
        private string tbrqField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.nsrmcField;
            }
            set {
                this.nsrmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.skssqqField;
            }
            set {
                this.skssqqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.skssqzField;
            }
            set {
                this.skssqzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string FilingDate {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdclscqyxsmxbSbbheadVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleManufacturerSalesHeader : ReturnHeaderBase {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdclscqyxsmxbJdcljxqyxsmxbGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleManufacturerSalesGrid {
        
        private VehicleManufacturerSalesRow[] jdclscqyxsmxbGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsmxbGridlbVO")]
        public VehicleManufacturerSalesRow[] Rows {
            get {
                return this.jdclscqyxsmxbGridlbVOField;
            }
            set {
                this.jdclscqyxsmxbGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("jdclscqyxsmxbGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleManufacturerSalesRow {
        
        private long ewbhxhField;
        
        private string xsqkClsbdmField;
        
        private string xsqkCpxhField;
        
        private string ghfnsrrbhField;
        
        private string xsdxmcField;
        
        private double xsqkXsjgField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RecordSequenceNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsqkClsbdm")]
        public string SalesVehicleModelCode {
            get {
                return this.xsqkClsbdmField;
            }
            set {
                this.xsqkClsbdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsqkCpxh")]
        public string SalesProductModel {
            get {
                return this.xsqkCpxhField;
            }
            set {
                this.xsqkCpxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ghfnsrrbh")]
        public string SupplierTaxpayerId {
            get {
                return this.ghfnsrrbhField;
            }
            set {
                this.ghfnsrrbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsdxmc")]
        public string SalesItemName {
            get {
                return this.xsdxmcField;
            }
            set {
                this.xsdxmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsqkXsjg")]
        public double SalesUnitPrice {
            get {
                return this.xsqkXsjgField;
            }
            set {
                this.xsqkXsjgField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdclscqyxsqktjb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleSalesSummaryReport {
        
        private sbbheadVO sbbheadVOField;
        
        private VehicleSalesSummaryGrid jdclscqyxsqktjbGridField;
        
        public sbbheadVO sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsqktjbGrid")]
        public VehicleSalesSummaryGrid DetailGrid {
            get {
                return this.jdclscqyxsqktjbGridField;
            }
            set {
                this.jdclscqyxsqktjbGridField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdclscqyxsqktjbJdclscqyxsqktjbGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleSalesSummaryGrid {
        
        private VehicleSalesSummaryRow[] jdclscqyxsqktjbGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsqktjbGridlbVO")]
        public VehicleSalesSummaryRow[] Rows {
            get {
                return this.jdclscqyxsqktjbGridlbVOField;
            }
            set {
                this.jdclscqyxsqktjbGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("jdclscqyxsqktjbGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleSalesSummaryRow {
        
        private long ewbhxhField;
        
        private double pjxsjgField;
        
        private double xsslField;
        
        private string cpxh1Field;
        
        private double xssrField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RecordSequenceNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pjxsjg")]
        public double AverageSalePrice {
            get {
                return this.pjxsjgField;
            }
            set {
                this.pjxsjgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xssl")]
        public double SalesQuantity {
            get {
                return this.xsslField;
            }
            set {
                this.xsslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel {
            get {
                return this.cpxh1Field;
            }
            set {
                this.cpxh1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xssr")]
        public double SalesRevenue {
            get {
                return this.xssrField;
            }
            set {
                this.xssrField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdcxstyfplycybb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInvoiceUsageReport {
        
        private VehicleInvoiceUsageGrid jdcxstyfplycybbGridField;
        
        public VehicleInvoiceUsageGrid jdcxstyfplycybbGrid {
            get {
                return this.jdcxstyfplycybbGridField;
            }
            set {
                this.jdcxstyfplycybbGridField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdcxstyfplycybbJdcxstyfplycybbGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInvoiceUsageGrid {
        
        private VehicleInvoiceUsageRow[] jdcxstyfplycybbGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfplycybbGridlbVO")]
        public VehicleInvoiceUsageRow[] Rows {
            get {
                return this.jdcxstyfplycybbGridlbVOField;
            }
            set {
                this.jdcxstyfplycybbGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("jdcxstyfplycybbGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInvoiceUsageRow {
        
        private string xmField;
        
        private double qccc_fsField;
        
        private string qccc_qshmField;
        
        private string qccc_zzhmField;
        
        private double bqlg_fsField;
        
        private string bqlg_qshmField;
        
        private string bqlg_zzhmField;
        
        private double bqkj_fsField;
        
        private string bqkj_qshmField;
        
        private string bqkj_zzhmField;
        
        private double bqjhwkjsl_fsField;
        
        private string bqjhwkjsl_qshmField;
        
        private string bqjhwkjsl_zzhmField;
        
        private double bqzfhys_fsField;
        
        private string bqzfhys_qshmField;
        
        private string bqzfhys_zzhmField;
        
        private double qmkc_fsField;
        
        private string qmkc_qshmField;
        
        private string qmkc_zzhmField;
        
        [System.Xml.Serialization.XmlElementAttribute("xm")]
        public string ItemName {
            get {
                return this.xmField;
            }
            set {
                this.xmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qccc_fs")]
        public double OpeningInvoiceCount {
            get {
                return this.qccc_fsField;
            }
            set {
                this.qccc_fsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qccc_qshm")]
        public string OpeningInvoiceStartNo {
            get {
                return this.qccc_qshmField;
            }
            set {
                this.qccc_qshmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qccc_zzhm")]
        public string OpeningInvoiceEndNo {
            get {
                return this.qccc_zzhmField;
            }
            set {
                this.qccc_zzhmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqlg_fs")]
        public double ReceivedInvoiceCount {
            get {
                return this.bqlg_fsField;
            }
            set {
                this.bqlg_fsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqlg_qshm")]
        public string ReceivedStartNo {
            get {
                return this.bqlg_qshmField;
            }
            set {
                this.bqlg_qshmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqlg_zzhm")]
        public string ReceivedEndNo {
            get {
                return this.bqlg_zzhmField;
            }
            set {
                this.bqlg_zzhmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqkj_fs")]
        public double IssuedInvoiceCount {
            get {
                return this.bqkj_fsField;
            }
            set {
                this.bqkj_fsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqkj_qshm")]
        public string IssuedStartNo {
            get {
                return this.bqkj_qshmField;
            }
            set {
                this.bqkj_qshmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqkj_zzhm")]
        public string IssuedEndNo {
            get {
                return this.bqkj_zzhmField;
            }
            set {
                this.bqkj_zzhmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqjhwkjsl_fs")]
        public double UnissuedCount {
            get {
                return this.bqjhwkjsl_fsField;
            }
            set {
                this.bqjhwkjsl_fsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqjhwkjsl_qshm")]
        public string UnissuedStartNo {
            get {
                return this.bqjhwkjsl_qshmField;
            }
            set {
                this.bqjhwkjsl_qshmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqjhwkjsl_zzhm")]
        public string UnissuedEndNo {
            get {
                return this.bqjhwkjsl_zzhmField;
            }
            set {
                this.bqjhwkjsl_zzhmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqzfhys_fs")]
        public double VoidedCount {
            get {
                return this.bqzfhys_fsField;
            }
            set {
                this.bqzfhys_fsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqzfhys_qshm")]
        public string VoidedStartNo {
            get {
                return this.bqzfhys_qshmField;
            }
            set {
                this.bqzfhys_qshmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqzfhys_zzhm")]
        public string VoidedEndNo {
            get {
                return this.bqzfhys_zzhmField;
            }
            set {
                this.bqzfhys_zzhmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkc_fs")]
        public double ClosingInvoiceCount {
            get {
                return this.qmkc_fsField;
            }
            set {
                this.qmkc_fsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkc_qshm")]
        public string ClosingStartNo {
            get {
                return this.qmkc_qshmField;
            }
            set {
                this.qmkc_qshmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkc_zzhm")]
        public string ClosingEndNo {
            get {
                return this.qmkc_zzhmField;
            }
            set {
                this.qmkc_zzhmField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdcxstyfpqd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInvoiceListingReport {
        
        private sbbheadVO sbbheadField;
        
        private VehicleInvoiceListingGrid jdcxstyfpqdGridField;
        
        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGrid")]
        public VehicleInvoiceListingGrid InvoiceGrid {
            get {
                return this.jdcxstyfpqdGridField;
            }
            set {
                this.jdcxstyfpqdGridField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdcxstyfpqdJdcxstyfpqdGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInvoiceListingGrid {
        
        private VehicleInvoiceListingRow[] jdcxstyfpqdGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGridlbVO")]
        public VehicleInvoiceListingRow[] Rows {
            get {
                return this.jdcxstyfpqdGridlbVOField;
            }
            set {
                this.jdcxstyfpqdGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("jdcxstyfpqdGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInvoiceListingRow {
        
        private string fpDmField;
        
        private string fphmField;
        
        private string scqymcField;
        
        private string cpxh1Field;
        
        private string clsbdmField;
        
        private double jfhjjeField;
        
        [System.Xml.Serialization.XmlElementAttribute("fpDm")]
        public string InvoiceCode {
            get {
                return this.fpDmField;
            }
            set {
                this.fpDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fphm")]
        public string InvoiceNumber {
            get {
                return this.fphmField;
            }
            set {
                this.fphmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scqymc")]
        public string SellerName {
            get {
                return this.scqymcField;
            }
            set {
                this.scqymcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel {
            get {
                return this.cpxh1Field;
            }
            set {
                this.cpxh1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clsbdm")]
        public string VehicleModelCode {
            get {
                return this.clsbdmField;
            }
            set {
                this.clsbdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jfhjje")]
        public double TotalAmount {
            get {
                return this.jfhjjeField;
            }
            set {
                this.jfhjjeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdcljxqyxsmxb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInputCreditReport {
        
        private sbbheadVO sbbheadVOField;
        
        private VehicleInputCreditGrid jdcljxqyxsmxbGridField;
        
        public sbbheadVO sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGrid")]
        public VehicleInputCreditGrid DetailGrid {
            get {
                return this.jdcljxqyxsmxbGridField;
            }
            set {
                this.jdcljxqyxsmxbGridField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdcljxqyxsmxbJdcljxqyxsmxbGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInputCreditGrid {
        
        private VehicleInputCreditRow[] jdcljxqyxsmxbGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGridlbVO")]
        public VehicleInputCreditRow[] Rows {
            get {
                return this.jdcljxqyxsmxbGridlbVOField;
            }
            set {
                this.jdcljxqyxsmxbGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("jdcljxqyxsmxbGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VehicleInputCreditRow {
        
        private double jsjgField;
        
        private string clsbdmField;
        
        private string cpxh1Field;
        
        private string xsdxmcField;
        
        private string jhqdNsrsbhField;
        
        private string jhqdQymcField;
        
        private long ewbhxhField;
        
        [System.Xml.Serialization.XmlElementAttribute("jsjg")]
        public double TaxInclusivePrice {
            get {
                return this.jsjgField;
            }
            set {
                this.jsjgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clsbdm")]
        public string VehicleModelCode {
            get {
                return this.clsbdmField;
            }
            set {
                this.clsbdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel {
            get {
                return this.cpxh1Field;
            }
            set {
                this.cpxh1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsdxmc")]
        public string SalesItemName {
            get {
                return this.xsdxmcField;
            }
            set {
                this.xsdxmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jhqdNsrsbh")]
        public string PurchaseTaxpayerId {
            get {
                return this.jhqdNsrsbhField;
            }
            set {
                this.jhqdNsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jhqdQymc")]
        public string PurchaseCompanyName {
            get {
                return this.jhqdQymcField;
            }
            set {
                this.jhqdQymcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RecordSequenceNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("dlqyzzsxxsehjxsecdd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgentVatDeclaration {
        
        private sbbheadVO sbbheadField;
        
        private AgentVatSalesGrid xxGridField;
        
        private AgentVatInputGrid jxGridField;
        
        private TaxPaymentForm skzsFormField;
        
        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        public AgentVatSalesGrid xxGrid {
            get {
                return this.xxGridField;
            }
            set {
                this.xxGridField = value;
            }
        }
        
        public AgentVatInputGrid jxGrid {
            get {
                return this.jxGridField;
            }
            set {
                this.jxGridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skzsForm")]
        public TaxPaymentForm PaymentForm {
            get {
                return this.skzsFormField;
            }
            set {
                this.skzsFormField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("dlqyzzsxxsehjxsecddXxGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgentVatSalesGrid {
        
        private AgentVatSalesRow[] xxGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("xxGridlbVO")]
        public AgentVatSalesRow[] Rows {
            get {
                return this.xxGridlbVOField;
            }
            set {
                this.xxGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("xxGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgentVatSalesRow {
        
        private long ewbhxhField;
        
        private double xsdlField;
        
        private double dj2Field;
        
        private double sdsrField;
        
        private double bzsdjwfyField;
        
        private double ysjwfyField;
        
        private double deslhyzlField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RecordSequenceNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsdl")]
        public double SalesVolume {
            get {
                return this.xsdlField;
            }
            set {
                this.xsdlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dj2")]
        public double SecondUnitPrice {
            get {
                return this.dj2Field;
            }
            set {
                this.dj2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sdsr")]
        public double TaxableIncome {
            get {
                return this.sdsrField;
            }
            set {
                this.sdsrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzsdjwfy")]
        public double StandardDeductibleExpense {
            get {
                return this.bzsdjwfyField;
            }
            set {
                this.bzsdjwfyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysjwfy")]
        public double PaidExpense {
            get {
                return this.ysjwfyField;
            }
            set {
                this.ysjwfyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("deslhyzl")]
        public double DeductibleInputTax {
            get {
                return this.deslhyzlField;
            }
            set {
                this.deslhyzlField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("dlqyzzsxxsehjxsecddJxGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgentVatInputGrid {
        
        private jxGridlbVO[] jxGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("jxGridlbVO")]
        public jxGridlbVO[] jxGridlbVO {
            get {
                return this.jxGridlbVOField;
            }
            set {
                this.jxGridlbVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class jxGridlbVO {
        
        private long ewbhxhField;
        
        private double bqfsjxField;
        
        private double mshwyjxseField;
        
        private double fzcssjxseField;
        
        private double zrjxseField;
        
        private double bqsjdkjxseField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RecordSequenceNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqfsjx")]
        public double CurrentSalesInput {
            get {
                return this.bqfsjxField;
            }
            set {
                this.bqfsjxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mshwyjxse")]
        public double NonBuyInputTax {
            get {
                return this.mshwyjxseField;
            }
            set {
                this.mshwyjxseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzcssjxse")]
        public double ReversibleInputTax {
            get {
                return this.fzcssjxseField;
            }
            set {
                this.fzcssjxseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zrjxse")]
        public double TransferredInputTax {
            get {
                return this.zrjxseField;
            }
            set {
                this.zrjxseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqsjdkjxse")]
        public double CurrentDeductedInputTax {
            get {
                return this.bqsjdkjxseField;
            }
            set {
                this.bqsjdkjxseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("skzsFormVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class TaxPaymentForm {
        
        private string qylxDmField;
        
        private string slsdljtField;
        
        private double xsdlField;
        
        private double djField;
        
        private double sdsrField;
        
        private double bzsJwfyField;
        
        private double ysJwfyField;
        
        private double deslhyzlField;
        
        private double bqfsjxField;
        
        private double mshwyField;
        
        private double fzcssField;
        
        private double zrField;
        
        private double bqsjdkjxField;
        
        private double bqyjzzs1Field;
        
        private double bqyjzzsField;
        
        private double bqqjzzsField;
        
        private double bnljjnzzsField;
        
        [System.Xml.Serialization.XmlElementAttribute("qylxDm")]
        public string EnterpriseTypeCode {
            get {
                return this.qylxDmField;
            }
            set {
                this.qylxDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slsdljt")]
        public string AgencyName {
            get {
                return this.slsdljtField;
            }
            set {
                this.slsdljtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsdl")]
        public double SalesVolume {
            get {
                return this.xsdlField;
            }
            set {
                this.xsdlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dj")]
        public double UnitPrice {
            get {
                return this.djField;
            }
            set {
                this.djField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sdsr")]
        public double TaxableIncome {
            get {
                return this.sdsrField;
            }
            set {
                this.sdsrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzsJwfy")]
        public double StandardExpense {
            get {
                return this.bzsJwfyField;
            }
            set {
                this.bzsJwfyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysJwfy")]
        public double PaidExpense {
            get {
                return this.ysJwfyField;
            }
            set {
                this.ysJwfyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("deslhyzl")]
        public double DeductibleInputTax {
            get {
                return this.deslhyzlField;
            }
            set {
                this.deslhyzlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqfsjx")]
        public double CurrentSalesInput {
            get {
                return this.bqfsjxField;
            }
            set {
                this.bqfsjxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mshwy")]
        public double NonBuyInputTax {
            get {
                return this.mshwyField;
            }
            set {
                this.mshwyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzcss")]
        public double ReversibleTax {
            get {
                return this.fzcssField;
            }
            set {
                this.fzcssField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zr")]
        public double TransferAmount {
            get {
                return this.zrField;
            }
            set {
                this.zrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqsjdkjx")]
        public double CurrentDeductedInput {
            get {
                return this.bqsjdkjxField;
            }
            set {
                this.bqsjdkjxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqyjzzs1")]
        public double CurrentPrepaidVat1 {
            get {
                return this.bqyjzzs1Field;
            }
            set {
                this.bqyjzzs1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqyjzzs")]
        public double CurrentPrepaidVat {
            get {
                return this.bqyjzzsField;
            }
            set {
                this.bqyjzzsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqqjzzs")]
        public double PriorPeriodVat {
            get {
                return this.bqqjzzsField;
            }
            set {
                this.bqqjzzsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnljjnzzs")]
        public double YearToDateVat {
            get {
                return this.bnljjnzzsField;
            }
            set {
                this.bnljjnzzsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_zzsysfpdkqd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VatInvoiceDeductionReport {
        
        private sbbheadVO sbbheadField;
        
        private VatInvoiceDeductionGrid dkqdGridField;
        
        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dkqdGrid")]
        public VatInvoiceDeductionGrid DeductionGrid {
            get {
                return this.dkqdGridField;
            }
            set {
                this.dkqdGridField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_zzsysfpdkqdDkqdGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VatInvoiceDeductionGrid {
        
        private VatInvoiceDeductionRow[] dkqdGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("dkqdGridlbVO")]
        public VatInvoiceDeductionRow[] Rows {
            get {
                return this.dkqdGridlbVOField;
            }
            set {
                this.dkqdGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("dkqdGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VatInvoiceDeductionRow {
        
        private string fpzlDmField;
        
        private string fphmField;
        
        private string kprqField;
        
        private string ysdwMcField;
        
        private string ysdwNsrsbhField;
        
        private string ysdwZgdfswjmcField;
        
        private string ysdwZgdfswjDmField;
        
        private double yfjeField;
        
        private double jsdkYfjeField;
        
        private double jsdkdjxseField;
        
        [System.Xml.Serialization.XmlElementAttribute("fpzlDm")]
        public string InvoiceTypeCode {
            get {
                return this.fpzlDmField;
            }
            set {
                this.fpzlDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fphm")]
        public string InvoiceNumber {
            get {
                return this.fphmField;
            }
            set {
                this.fphmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kprq")]
        public string IssueDate {
            get {
                return this.kprqField;
            }
            set {
                this.kprqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysdwMc")]
        public string SupplierName {
            get {
                return this.ysdwMcField;
            }
            set {
                this.ysdwMcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysdwNsrsbh")]
        public string SupplierTaxpayerId {
            get {
                return this.ysdwNsrsbhField;
            }
            set {
                this.ysdwNsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysdwZgdfswjmc")]
        public string SupplierTaxBureauName {
            get {
                return this.ysdwZgdfswjmcField;
            }
            set {
                this.ysdwZgdfswjmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysdwZgdfswjDm")]
        public string SupplierTaxBureauCode {
            get {
                return this.ysdwZgdfswjDmField;
            }
            set {
                this.ysdwZgdfswjDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfje")]
        public double PayableAmount {
            get {
                return this.yfjeField;
            }
            set {
                this.yfjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsdkYfje")]
        public double DeductiblePayable {
            get {
                return this.jsdkYfjeField;
            }
            set {
                this.jsdkYfjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse")]
        public double DeductibleSalesAmount {
            get {
                return this.jsdkdjxseField;
            }
            set {
                this.jsdkdjxseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("hgwspzdklsjcjb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class GoodsCertificateRecord {
        
        private sbbheadVO sbbheadField;
        
        private GoodsCertificateGrid hgwspzdklsjGridField;
        
        private FilingAcceptanceInfo slxxFormField;
        
        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hgwspzdklsjGrid")]
        public GoodsCertificateGrid CertificateGrid {
            get {
                return this.hgwspzdklsjGridField;
            }
            set {
                this.hgwspzdklsjGridField = value;
            }
        }
        
        public FilingAcceptanceInfo slxxForm {
            get {
                return this.slxxFormField;
            }
            set {
                this.slxxFormField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("hgwspzdklsjcjbHgwspzdklsjGrid")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class GoodsCertificateGrid {
        
        private GoodsCertificateRow[] hgwspzdklsjGridlbVOField;
        
        [System.Xml.Serialization.XmlElementAttribute("hgwspzdklsjGridlbVO")]
        public GoodsCertificateRow[] Rows {
            get {
                return this.hgwspzdklsjGridlbVOField;
            }
            set {
                this.hgwspzdklsjGridlbVOField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute("hgwspzdklsjGridlbVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class GoodsCertificateRow {
        
        private string hgwspzhmField;
        
        private string jkkaDmField;
        
        private string tfrqField;
        
        private double seField;
        
        private string rzjgField;
        
        [System.Xml.Serialization.XmlElementAttribute("hgwspzhm")]
        public string CertificateNumber {
            get {
                return this.hgwspzhmField;
            }
            set {
                this.hgwspzhmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jkkaDm")]
        public string CustomsCode {
            get {
                return this.jkkaDmField;
            }
            set {
                this.jkkaDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tfrq")]
        public string RefundDate {
            get {
                return this.tfrqField;
            }
            set {
                this.tfrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double TaxAmount {
            get {
                return this.seField;
            }
            set {
                this.seField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rzjg")]
        public string CertificationResult {
            get {
                return this.rzjgField;
            }
            set {
                this.rzjgField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilingAcceptanceExtensionTwo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxpayerContactVO))]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxVO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class FilingAcceptanceInfo {
        
        private string slrDmField;
        
        private string slswjgDmField;
        
        private string slrqField;
        
        [System.Xml.Serialization.XmlElementAttribute("slrDm")]
        public string AcceptorCode {
            get {
                return this.slrDmField;
            }
            set {
                this.slrDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswjgDm")]
        public string AcceptingOfficeCode {
            get {
                return this.slswjgDmField;
            }
            set {
                this.slswjgDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz2VO")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class FilingAcceptanceExtensionTwo : FilingAcceptanceInfo {
        
        private string bsyField;
        
        [System.Xml.Serialization.XmlElementAttribute("bsy")]
        public string HandlerName {
            get {
                return this.bsyField;
            }
            set {
                this.bsyField = value;
            }
        }
    }
}
