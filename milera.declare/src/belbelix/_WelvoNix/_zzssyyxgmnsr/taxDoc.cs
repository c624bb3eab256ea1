namespace belbelix._WelvoNix._zzssyyxgmnsr {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExemptionDetailDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentVatSubtotalDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceDeductionDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FixedAssetSaleDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxSummaryDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VatReturnMainDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VatReturnDocument))]
    public abstract class taxDoc {
        
        private string bbhField;
        
        private string xmlbhField;
        
        private string xmlmcField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("bbh")]
        public string Version {
            get {
                return this.bbhField;
            }
            set {
                this.bbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("xmlbh")]
        public string SchemaCode {
            get {
                return this.xmlbhField;
            }
            set {
                this.xmlbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("xmlmc")]
        public string SchemaName {
            get {
                return this.xmlmcField;
            }
            set {
                this.xmlmcField = value;
            }
        }
    }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbmsxmGrid")]
        public class SalesGridEmpty {
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbjsxmGrid")]
    public class DeductionGridEmpty {
    }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbmsxmGridlbVO")]
        public class ExemptionSalesGridItem {
            
            private long ewbhxhField;
            
            private string hmcField;
            
            private double mzzzsxmxseField;
            
            private double bqsjkcjeField;
            
            private double kchmsxseField;
            
            private double msxsedyjxseField;
            
            private double mseField;
            
            [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
            public long SerialNo {
                get {
                    return this.ewbhxhField;
                }
                set {
                    this.ewbhxhField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("hmc")]
            public string hmc {
                get {
                    return this.hmcField;
                }
                set {
                    this.hmcField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("mzzzsxmxse")]
            public double mzzzsxmxse {
                get {
                    return this.mzzzsxmxseField;
                }
                set {
                    this.mzzzsxmxseField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("bqsjkcje")]
            public double bqsjkcje {
                get {
                    return this.bqsjkcjeField;
                }
                set {
                    this.bqsjkcjeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("kchmsxse")]
            public double kchmsxse {
                get {
                    return this.kchmsxseField;
                }
                set {
                    this.kchmsxseField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("msxsedyjxse")]
            public double msxsedyjxse {
                get {
                    return this.msxsedyjxseField;
                }
                set {
                    this.msxsedyjxseField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("mse")]
            public double mse {
                get {
                    return this.mseField;
                }
                set {
                    this.mseField = value;
                }
            }
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbjsxmGridlbVO")]
    public class ExemptionServiceGridItem {
        
        private long ewbhxhField;
        
        private string hmcField;
        
        private double qcyeField;
        
        private double bqfseField;
        
        private double bqydjseField;
        
        private double bqsjdjseField;
        
        private double qmyeField;
        
        public long ewbhxh {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        public string hmc {
            get {
                return this.hmcField;
            }
            set {
                this.hmcField = value;
            }
        }
        
        public double qcye {
            get {
                return this.qcyeField;
            }
            set {
                this.qcyeField = value;
            }
        }
        
        public double bqfse {
            get {
                return this.bqfseField;
            }
            set {
                this.bqfseField = value;
            }
        }
        
        public double bqydjse {
            get {
                return this.bqydjseField;
            }
            set {
                this.bqydjseField = value;
            }
        }
        
        public double bqsjdjse {
            get {
                return this.bqsjdjseField;
            }
            set {
                this.bqsjdjseField = value;
            }
        }
        
        public double qmye {
            get {
                return this.qmyeField;
            }
            set {
                this.qmyeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxb")]
    public class VatExemptionReturnDetail {
        private ExemptionServiceGrid zzsjmssbmxbjsxmGridField;

        private SalesGridContainer zzsjmssbmxbmsxmGridField;

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbjsxmGrid")]
        public ExemptionServiceGrid zzsjmssbmxbjsxmGrid
        {
            get
            {
                return this.zzsjmssbmxbjsxmGridField;
            }
            set
            {
                this.zzsjmssbmxbjsxmGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbmsxmGrid")]
        public SalesGridContainer zzsjmssbmxbmsxmGrid {
            get {
                return this.zzsjmssbmxbmsxmGridField;
            }
            set {
                this.zzsjmssbmxbmsxmGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbZzsjmssbmxbjsxmGrid", AnonymousType=true)]
    public class ExemptionServiceGrid {
        private ExemptionServiceGridItem[] zzsjmssbmxbjsxmGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbjsxmGridlbVO")]
        public ExemptionServiceGridItem[] zzsjmssbmxbjsxmGridlbVO
        {
            get
            {
                return this.zzsjmssbmxbjsxmGridlbVOField;
            }
            set
            {
                this.zzsjmssbmxbjsxmGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbZzsjmssbmxbmsxmGrid", AnonymousType=true)]
    public class SalesGridContainer {
        private ExemptionSalesGridItem[] zzsjmssbmxbmsxmGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbmsxmGridlbVO")]
        public ExemptionSalesGridItem[] zzsjmssbmxbmsxmGridlbVO
        {
            get
            {
                return this.zzsjmssbmxbmsxmGridlbVOField;
            }
            set
            {
                this.zzsjmssbmxbmsxmGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class jxGrid {
        private jxGridlbVO[] jxGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("jxGridlbVO")]
        public jxGridlbVO[] jxGridlbVO
        {
            get
            {
                return this.jxGridlbVOField;
            }
            set
            {
                this.jxGridlbVOField = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class jxGridlbVO
    {

        private long ewbhxhField;

        private double bqfsjxField;

        private double mshwyjxseField;

        private double fzcssjxseField;

        private double zrjxseField;

        private double bqsjdkjxseField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo
        {
            get
            {
                return this.ewbhxhField;
            }
            set
            {
                this.ewbhxhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqfsjx")]
        public double CurrentOccurredAmount
        {
            get
            {
                return this.bqfsjxField;
            }
            set
            {
                this.bqfsjxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("mshwyjxse")]
        public double ExemptGoodsInputTax
        {
            get
            {
                return this.mshwyjxseField;
            }
            set
            {
                this.mshwyjxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzcssjxse")]
        public double NonDeductibleInputTax
        {
            get
            {
                return this.fzcssjxseField;
            }
            set
            {
                this.fzcssjxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zrjxse")]
        public double TransferredInputTax
        {
            get
            {
                return this.zrjxseField;
            }
            set
            {
                this.zrjxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqsjdkjxse")]
        public double CurrentDeductibleInputTax
        {
            get
            {
                return this.bqsjdkjxseField;
            }
            set
            {
                this.bqsjdkjxseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class xxGrid
    {

        private OutputTaxGridRow[] xxGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("xxGridlbVO")]
        public OutputTaxGridRow[] Rows
        {
            get
            {
                return this.xxGridlbVOField;
            }
            set
            {
                this.xxGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("xxGridlbVO")]
    public class OutputTaxGridRow
    {

        private long ewbhxhField;

        private double xsdlField;

        private double dj2Field;

        private double sdsrField;

        private double bzsdjwfyField;

        private double ysjwfyField;

        private double deslhyzlField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo
        {
            get
            {
                return this.ewbhxhField;
            }
            set
            {
                this.ewbhxhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xsdl")]
        public double SalesVolume
        {
            get
            {
                return this.xsdlField;
            }
            set
            {
                this.xsdlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dj2")]
        public double UnitPrice
        {
            get
            {
                return this.dj2Field;
            }
            set
            {
                this.dj2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sdsr")]
        public double TaxableIncome
        {
            get
            {
                return this.sdsrField;
            }
            set
            {
                this.sdsrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzsdjwfy")]
        public double WithheldAbroadAmount
        {
            get
            {
                return this.bzsdjwfyField;
            }
            set
            {
                this.bzsdjwfyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysjwfy")]
        public double TaxableOutsideSales
        {
            get
            {
                return this.ysjwfyField;
            }
            set
            {
                this.ysjwfyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("deslhyzl")]
        public double DeductionNetAmount
        {
            get
            {
                return this.deslhyzlField;
            }
            set
            {
                this.deslhyzlField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdcxstyfpqdGrid")]
    public class InvoiceQueryGrid {
        private InvoiceQueryRow[] jdcxstyfpqdGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGridlbVO")]
        public InvoiceQueryRow[] Rows
        {
            get
            {
                return this.jdcxstyfpqdGridlbVOField;
            }
            set
            {
                this.jdcxstyfpqdGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdcxstyfpqdGridlbVO")]
    public class InvoiceQueryRow {
        private long ewbhxhField;

        private string fpDmField;

        private string fphmField;

        private string scqymcField;

        private string cpxh1Field;

        private string clsbdmField;

        private double jfhjjeField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }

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
        public string ManufacturerName {
            get {
                return this.scqymcField;
            }
            set {
                this.scqymcField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel
        {
            get
            {
                return this.cpxh1Field;
            }
            set
            {
                this.cpxh1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("clsbdm")]
        public string VehicleCode {
            get {
                return this.clsbdmField;
            }
            set {
                this.clsbdmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jfhjje")]
        public double TaxAmount {
            get {
                return this.jfhjjeField;
            }
            set {
                this.jfhjjeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdclscqyxsmxbGrid")]
    public class VehicleSalesGrid {
        private VehicleSalesRow[] jdcljxqyxsmxbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGridlbVO")]
        public VehicleSalesRow[] Rows {
            get {
                return this.jdcljxqyxsmxbGridlbVOField;
            }
            set {
                this.jdcljxqyxsmxbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdclscqyxsmxbGridlbVO")]
    public class VehicleSalesRow {
        private long ewbhxhField;

        private string xsdxmcField;

        private string ghfnsrrbhField;

        private string cpxh1Field;

        private string clsbdmField;

        private double xsjgField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("ghfnsrrbh")]
        public string SupplierTaxpayerId {
            get {
                return this.ghfnsrrbhField;
            }
            set {
                this.ghfnsrrbhField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel
        {
            get
            {
                return this.cpxh1Field;
            }
            set
            {
                this.cpxh1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("clsbdm")]
        public string VehicleCode {
            get {
                return this.clsbdmField;
            }
            set {
                this.clsbdmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xsjg")]
        public double SalePrice {
            get {
                return this.xsjgField;
            }
            set {
                this.xsjgField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("slxxFormVO")]
    public class TaxOfficerForm
    {

        private string swrymcField;

        private string swjgmcField;

        private string lrrqField;

        [System.Xml.Serialization.XmlElementAttribute("swrymc")]
        public string TaxStaffName
        {
            get
            {
                return this.swrymcField;
            }
            set
            {
                this.swrymcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swjgmc")]
        public string TaxOfficeName
        {
            get
            {
                return this.swjgmcField;
            }
            set
            {
                this.swjgmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lrrq")]
        public string EntryDate
        {
            get
            {
                return this.lrrqField;
            }
            set
            {
                this.lrrqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NsrxxFormVO")]
    public class TaxpayerInfoForm
    {

        private string nsrsbhField;

        private string nsrmcField;

        private string bsrqField;

        private string skssqqField;

        private string skssqzField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId
        {
            get
            {
                return this.nsrsbhField;
            }
            set
            {
                this.nsrsbhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName
        {
            get
            {
                return this.nsrmcField;
            }
            set
            {
                this.nsrmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsrq")]
        public string DeclarationDate
        {
            get
            {
                return this.bsrqField;
            }
            set
            {
                this.bsrqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart
        {
            get
            {
                return this.skssqqField;
            }
            set
            {
                this.skssqqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd
        {
            get
            {
                return this.skssqzField;
            }
            set
            {
                this.skssqzField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz3VO")]
    public class FilingAgentForm
    {

        private string jbrField;

        private string cwfzrField;

        private string lxdhField;

        private string swdlrmcField;

        private string swdlrdzField;

        private string sqrField;

        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string Handler
        {
            get
            {
                return this.jbrField;
            }
            set
            {
                this.jbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cwfzr")]
        public string FinanceHead
        {
            get
            {
                return this.cwfzrField;
            }
            set
            {
                this.cwfzrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lxdh")]
        public string ContactPhone
        {
            get
            {
                return this.lxdhField;
            }
            set
            {
                this.lxdhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swdlrmc")]
        public string AgentName
        {
            get
            {
                return this.swdlrmcField;
            }
            set
            {
                this.swdlrmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swdlrdz")]
        public string AgentAddress
        {
            get
            {
                return this.swdlrdzField;
            }
            set
            {
                this.swdlrdzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sqr")]
        public string Applicant
        {
            get
            {
                return this.sqrField;
            }
            set
            {
                this.sqrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbFjxxVO")]
    public class FilingAgentInfo
    {

        private string swdlrdwmcField;

        private string swdlrlxdhField;

        [System.Xml.Serialization.XmlElementAttribute("swdlrdwmc")]
        public string AgentCompanyName
        {
            get
            {
                return this.swdlrdwmcField;
            }
            set
            {
                this.swdlrdwmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swdlrlxdh")]
        public string AgentContactPhone
        {
            get
            {
                return this.swdlrlxdhField;
            }
            set
            {
                this.swdlrlxdhField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxVO")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilingAcceptanceWithOfficer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilingAcceptanceWithAgent))]
    public class FilingAcceptance
    {

        private string slrDmField;

        private string slswjgDmField;

        private string slrqField;

        [System.Xml.Serialization.XmlElementAttribute("slrDm")]
        public string AcceptorCode
        {
            get
            {
                return this.slrDmField;
            }
            set
            {
                this.slrDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("slswjgDm")]
        public string AcceptingOfficeCode
        {
            get
            {
                return this.slswjgDmField;
            }
            set
            {
                this.slswjgDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate
        {
            get
            {
                return this.slrqField;
            }
            set
            {
                this.slrqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz2VO")]
    public class FilingAcceptanceWithOfficer : FilingAcceptance
    {

        private string bsyField;

        [System.Xml.Serialization.XmlElementAttribute("bsy")]
        public string ProcessingOfficer
        {
            get
            {
                return this.bsyField;
            }
            set
            {
                this.bsyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz1VO")]
    public class FilingAcceptanceWithAgent : FilingAcceptance
    {

        private string swdlrmcField;

        private string swdlrlxdhField;

        private string swdlrjbrField;

        private string cwfzrField;

        private string fddbrField;

        private string bsyField;

        [System.Xml.Serialization.XmlElementAttribute("swdlrmc")]
        public string AgentName
        {
            get
            {
                return this.swdlrmcField;
            }
            set
            {
                this.swdlrmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swdlrlxdh")]
        public string AgentContactPhone
        {
            get
            {
                return this.swdlrlxdhField;
            }
            set
            {
                this.swdlrlxdhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swdlrjbr")]
        public string AgentHandler
        {
            get
            {
                return this.swdlrjbrField;
            }
            set
            {
                this.swdlrjbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cwfzr")]
        public string FinanceHead
        {
            get
            {
                return this.cwfzrField;
            }
            set
            {
                this.cwfzrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string LegalRepresentative
        {
            get
            {
                return this.fddbrField;
            }
            set
            {
                this.fddbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsy")]
        public string ProcessingOfficer
        {
            get
            {
                return this.bsyField;
            }
            set
            {
                this.bsyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class taxList
    {

        private object nsrsbhField;

        private  taxDoc nsrmcField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public object TaxpayerKey
        {
            get
            {
                return this.nsrsbhField;
            }
            set
            {
                this.nsrsbhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public  taxDoc TaxpayerDocument
        {
            get
            {
                return this.nsrmcField;
            }
            set
            {
                this.nsrmcField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("xgmfjsxxGridlb")]
    public class ReductionGridRow {

        private string sybhField;

        private string rdpzuuidField;

        private string zsxmDmField;

        private string zspmDmField;

        private double jsyjField;

        private double sl1Field;

        private double ynseField;

        private string ssjmxzDmField;

        private double jmseField;

        private double yjse1Field;

        private double ybtseField;

        private object rdyxqqField;

        private object rdyxqzField;

        [System.Xml.Serialization.XmlElementAttribute("sybh")]
        public string ItemNumber {
            get {
                return this.sybhField;
            }
            set {
                this.sybhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rdpzuuid")]
        public string RecordUuid {
            get {
                return this.rdpzuuidField;
            }
            set {
                this.rdpzuuidField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zsxmDm")]
        public string TaxItemCode {
            get {
                return this.zsxmDmField;
            }
            set {
                this.zsxmDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zspmDm")]
        public string TaxProductCode {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsyj")]
        public double TaxBase {
            get {
                return this.jsyjField;
            }
            set {
                this.jsyjField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sl1")]
        public double TaxRate {
            get {
                return this.sl1Field;
            }
            set {
                this.sl1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double PayableTax {
            get {
                return this.ynseField;
            }
            set {
                this.ynseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssjmxzDm")]
        public string ReliefTypeCode {
            get {
                return this.ssjmxzDmField;
            }
            set {
                this.ssjmxzDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jmse")]
        public double ReliefAmount {
            get {
                return this.jmseField;
            }
            set {
                this.jmseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yjse1")]
        public double PrepaidTax {
            get {
                return this.yjse1Field;
            }
            set {
                this.yjse1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybtse")]
        public double RefundableTax {
            get {
                return this.ybtseField;
            }
            set {
                this.ybtseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rdyxqq")]
        public object ValidFrom {
            get {
                return this.rdyxqqField;
            }
            set {
                this.rdyxqqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rdyxqz")]
        public object ValidTo {
            get {
                return this.rdyxqzField;
            }
            set {
                this.rdyxqzField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("xgmfjsxxGrid")]
    public class ReductionGridTable {

        private ReductionGridRow[] xgmfjsxxGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("xgmfjsxxGridlb")]
        public ReductionGridRow[] Rows {
            get {
                return this.xgmfjsxxGridlbField;
            }
            set {
                this.xgmfjsxxGridlbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsxgmfjssb")]
    public class ReductionSchedule {

        private ReductionGridTable xgmfjsxxGridField;

        [System.Xml.Serialization.XmlElementAttribute("xgmfjsxxGrid")]
        public ReductionGridTable ReductionGrid {
            get {
                return this.xgmfjsxxGridField;
            }
            set {
                this.xgmfjsxxGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("skzsFormVO")]
    public class VatPaymentForm {

        private string qylxbzField;

        private string slsdljtField;

        private double bqyjzzs1Field;

        private double bqyjzzshcbskField;

        private double bqqjzzsField;

        private double bnljjnzzsField;

        private string shswryField;

        [System.Xml.Serialization.XmlElementAttribute("qylxbz")]
        public string EnterpriseTypeFlag {
            get {
                return this.qylxbzField;
            }
            set {
                this.qylxbzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("slsdljt")]
        public string ReceivingTaxBureau {
            get {
                return this.slsdljtField;
            }
            set {
                this.slsdljtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqyjzzs1")]
        public double CurrentPeriodVatPayable {
            get {
                return this.bqyjzzs1Field;
            }
            set {
                this.bqyjzzs1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqyjzzshcbsk")]
        public double CurrentPeriodVatWithheld {
            get {
                return this.bqyjzzshcbskField;
            }
            set {
                this.bqyjzzshcbskField = value;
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

        public string shswry {
            get {
                return this.shswryField;
            }
            set {
                this.shswryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("dlqyzzsxxsehjxsecdd")]
    public class dlqyzzsxxsehjxsecdd {

        private OutputTaxGridContainer xxGridField;

        private InputTaxGridContainer jxGridField;

        private VatPaymentForm skzsFormField;

        public OutputTaxGridContainer xxGrid {
            get {
                return this.xxGridField;
            }
            set {
                this.xxGridField = value;
            }
        }

        public InputTaxGridContainer jxGrid {
            get {
                return this.jxGridField;
            }
            set {
                this.jxGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skzsForm")]
        public VatPaymentForm PaymentForm {
            get {
                return this.skzsFormField;
            }
            set {
                this.skzsFormField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("dlqyzzsxxsehjxsecddXxGrid", AnonymousType=true)]
    public class OutputTaxGridContainer {

        private OutputTaxGridRow[] xxGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("xxGridlb")]
        public OutputTaxGridRow[] xxGridlb {
            get {
                return this.xxGridlbField;
            }
            set {
                this.xxGridlbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("dlqyzzsxxsehjxsecddJxGrid", AnonymousType=true)]
    public class InputTaxGridContainer {

        private jxGridlbVO[] jxGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("jxGridlb")]
        public jxGridlbVO[] jxGridlb {
            get {
                return this.jxGridlbField;
            }
            set {
                this.jxGridlbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdcxstyfpqd")]
    public class InvoiceQuery {
        private InvoiceGrid jdcxstyfpqdGridField;

        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGrid")]
        public InvoiceGrid ResultSection {
            get {
                return this.jdcxstyfpqdGridField;
            }
            set {
                this.jdcxstyfpqdGridField = value;
            }
        }
    }

}
