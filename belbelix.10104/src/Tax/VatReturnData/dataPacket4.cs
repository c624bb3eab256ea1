namespace Tax.VatReturnData {

    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_cpygxcqkmxb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductInventoryReport {
        
        private sbbheadVO sbbheadVOField;
        
        private ProductInventoryGrid cpygxcqkmxbGridField;
        
        /// <remarks/>
        public sbbheadVO sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpygxcqkmxbGrid")]
        public ProductInventoryGrid Inventory {
            get {
                return this.cpygxcqkmxbGridField;
            }
            set {
                this.cpygxcqkmxbGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductInventoryGrid {
        
        private ProductInventoryItem[] cpygxcqkmxbGridlbVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpygxcqkmxbGridlbVO")]
        public ProductInventoryItem[] cpygxcqkmxbGridlbVO {
            get {
                return this.cpygxcqkmxbGridlbVOField;
            }
            set {
                this.cpygxcqkmxbGridlbVOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="cpygxcqkmxbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductInventoryItem {
        
        private long ewbhxhField;
        
        private double qmkcDcjeField;
        
        private double qmkcZgjeField;
        
        private double qmkcDcslField;
        
        private double qmkcZgslField;
        
        private double bqckFysbfDcjeField;
        
        private double bqckFysbfZyjeField;
        
        private double bqckFysbfDcslField;
        
        private double bqckFysbfZyslField;
        
        private double bqckYsbfjeField;
        
        private double bqckYsbfslField;
        
        private double bqrkDcjeField;
        
        private double bqrkZgjeField;
        
        private double bqrkDcslField;
        
        private double bqrkZgslField;
        
        private double qckcDcjeField;
        
        private double qckcZgjeField;
        
        private double qckcDcslField;
        
        private double qckcZgslField;
        
        private string ypxhField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkcDcje")]
        public double EndingStockDocumentedAmount {
            get {
                return this.qmkcDcjeField;
            }
            set {
                this.qmkcDcjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkcZgje")]
        public double EndingStockProvisionalAmount {
            get {
                return this.qmkcZgjeField;
            }
            set {
                this.qmkcZgjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkcDcsl")]
        public double EndingStockDocumentedQuantity {
            get {
                return this.qmkcDcslField;
            }
            set {
                this.qmkcDcslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkcZgsl")]
        public double EndingStockProvisionalQuantity {
            get {
                return this.qmkcZgslField;
            }
            set {
                this.qmkcZgslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfDcje")]
        public double OutflowAdjustDocumentedAmount {
            get {
                return this.bqckFysbfDcjeField;
            }
            set {
                this.bqckFysbfDcjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfZyje")]
        public double OutflowAdjustProvisionalAmount {
            get {
                return this.bqckFysbfZyjeField;
            }
            set {
                this.bqckFysbfZyjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfDcsl")]
        public double OutflowAdjustDocumentedQuantity {
            get {
                return this.bqckFysbfDcslField;
            }
            set {
                this.bqckFysbfDcslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfZysl")]
        public double OutflowAdjustProvisionalQuantity {
            get {
                return this.bqckFysbfZyslField;
            }
            set {
                this.bqckFysbfZyslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqckYsbfje")]
        public double OutflowSettledAmount {
            get {
                return this.bqckYsbfjeField;
            }
            set {
                this.bqckYsbfjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqckYsbfsl")]
        public double OutflowSettledQuantity {
            get {
                return this.bqckYsbfslField;
            }
            set {
                this.bqckYsbfslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqrkDcje")]
        public double PeriodInflowDocumentedAmount {
            get {
                return this.bqrkDcjeField;
            }
            set {
                this.bqrkDcjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqrkZgje")]
        public double PeriodInflowProvisionalAmount {
            get {
                return this.bqrkZgjeField;
            }
            set {
                this.bqrkZgjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqrkDcsl")]
        public double PeriodInflowDocumentedQuantity {
            get {
                return this.bqrkDcslField;
            }
            set {
                this.bqrkDcslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqrkZgsl")]
        public double PeriodInflowProvisionalQuantity {
            get {
                return this.bqrkZgslField;
            }
            set {
                this.bqrkZgslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckcDcje")]
        public double OpeningStockDocumentedAmount {
            get {
                return this.qckcDcjeField;
            }
            set {
                this.qckcDcjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckcZgje")]
        public double OpeningStockProvisionalAmount {
            get {
                return this.qckcZgjeField;
            }
            set {
                this.qckcZgjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckcDcsl")]
        public double OpeningStockDocumentedQuantity {
            get {
                return this.qckcDcslField;
            }
            set {
                this.qckcDcslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckcZgsl")]
        public double OpeningStockProvisionalQuantity {
            get {
                return this.qckcZgslField;
            }
            set {
                this.qckcZgslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxh")]
        public string ProductCode {
            get {
                return this.ypxhField;
            }
            set {
                this.ypxhField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_cpygxcslmxb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductVolumeReport {
        
        private sbbheadVO sbbHeadField;
        
        private ProductVolumeGrid cpygxcslmxbGridField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbheadVO")]
        public sbbheadVO sbbHead {
            get {
                return this.sbbHeadField;
            }
            set {
                this.sbbHeadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpygxcslmxbGrid")]
        public ProductVolumeGrid Volumes {
            get {
                return this.cpygxcslmxbGridField;
            }
            set {
                this.cpygxcslmxbGridField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductVolumeGrid {
        
        private ProductVolumeItem[] cpygxcslmxbGridlbVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpygxcslmxbGridlbVO")]
        public ProductVolumeItem[] VolumeItems {
            get {
                return this.cpygxcslmxbGridlbVOField;
            }
            set {
                this.cpygxcslmxbGridlbVOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="cpygxcslmxbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductVolumeItem {
        
        private string ylxhField;
        
        private double qckclField;
        
        private double bqgjlField;
        
        private double bqcklYsxslField;
        
        private double bqcklYkcslField;
        
        private double qmkclField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ylxh")]
        public string ItemCode {
            get {
                return this.ylxhField;
            }
            set {
                this.ylxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckcl")]
        public double OpeningStockQuantity {
            get {
                return this.qckclField;
            }
            set {
                this.qckclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqgjl")]
        public double PeriodPurchaseQuantity {
            get {
                return this.bqgjlField;
            }
            set {
                this.bqgjlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqcklYsxsl")]
        public double PeriodOutboundSoldQuantity {
            get {
                return this.bqcklYsxslField;
            }
            set {
                this.bqcklYsxslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqcklYkcsl")]
        public double PeriodOutboundUnsoldQuantity {
            get {
                return this.bqcklYkcslField;
            }
            set {
                this.bqcklYkcslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkcl")]
        public double EndingStockQuantity {
            get {
                return this.qmkclField;
            }
            set {
                this.qmkclField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_jdclscqyxsmxb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesDetailReport {
        
        private VehicleSalesHeader sbbheadVOField;
        
        private VehicleSalesGrid jdcljxqyxsmxbGridField;
        
        /// <remarks/>
        public VehicleSalesHeader sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGrid")]
        public VehicleSalesGrid Sales {
            get {
                return this.jdcljxqyxsmxbGridField;
            }
            set {
                this.jdcljxqyxsmxbGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReturnInfo {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string skssqqField;
        
        private string skssqzField;
        
        private string tbrqField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.nsrmcField;
            }
            set {
                this.nsrmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string PeriodStart {
            get {
                return this.skssqqField;
            }
            set {
                this.skssqqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string PeriodEnd {
            get {
                return this.skssqzField;
            }
            set {
                this.skssqzField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesHeader : TaxReturnInfo {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesGrid {
        
        private VehicleSalesItem[] jdclscqyxsmxbGridlbVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsmxbGridlbVO")]
        public VehicleSalesItem[] SalesItems {
            get {
                return this.jdclscqyxsmxbGridlbVOField;
            }
            set {
                this.jdclscqyxsmxbGridlbVOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jdclscqyxsmxbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesItem {
        
        private long ewbhxhField;
        
        private string xsqkClsbdmField;
        
        private string xsqkCpxhField;
        
        private string ghfnsrrbhField;
        
        private string xsdxmcField;
        
        private double xsqkXsjgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsqkClsbdm")]
        public string VehicleCode {
            get {
                return this.xsqkClsbdmField;
            }
            set {
                this.xsqkClsbdmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsqkCpxh")]
        public string ProductModel {
            get {
                return this.xsqkCpxhField;
            }
            set {
                this.xsqkCpxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ghfnsrrbh")]
        public string BuyerTaxId {
            get {
                return this.ghfnsrrbhField;
            }
            set {
                this.ghfnsrrbhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsdxmc")]
        public string BuyerName {
            get {
                return this.xsdxmcField;
            }
            set {
                this.xsdxmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsqkXsjg")]
        public double SalePrice {
            get {
                return this.xsqkXsjgField;
            }
            set {
                this.xsqkXsjgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_jdclscqyxsqktjb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesSummaryReport {
        
        private sbbheadVO sbbheadVOField;
        
        private VehicleSalesSummaryGrid jdclscqyxsqktjbGridField;
        
        /// <remarks/>
        public sbbheadVO sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsqktjbGrid")]
        public VehicleSalesSummaryGrid Summary {
            get {
                return this.jdclscqyxsqktjbGridField;
            }
            set {
                this.jdclscqyxsqktjbGridField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesSummaryGrid {
        
        private VehicleSalesSummaryItem[] jdclscqyxsqktjbGridlbVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsqktjbGridlbVO")]
        public VehicleSalesSummaryItem[] SummaryItems {
            get {
                return this.jdclscqyxsqktjbGridlbVOField;
            }
            set {
                this.jdclscqyxsqktjbGridlbVOField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jdclscqyxsqktjbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesSummaryItem {
        
        private long ewbhxhField;
        
        private double pjxsjgField;
        
        private double xsslField;
        
        private string cpxh1Field;
        
        private double xssrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pjxsjg")]
        public double AverageSalePrice {
            get {
                return this.pjxsjgField;
            }
            set {
                this.pjxsjgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xssl")]
        public double SalesQuantity {
            get {
                return this.xsslField;
            }
            set {
                this.xsslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel {
            get {
                return this.cpxh1Field;
            }
            set {
                this.cpxh1Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_jdcxstyfplycybb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VehicleSalesInvoiceReport {
        
        private InvoiceSummaryGridData jdcxstyfplycybbGridField;
        
        /// <remarks/>
        public InvoiceSummaryGridData jdcxstyfplycybbGrid {
            get {
                return this.jdcxstyfplycybbGridField;
            }
            set {
                this.jdcxstyfplycybbGridField = value;
            }
        }
    }
}
