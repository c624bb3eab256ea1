namespace Tax.VatReturnData {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsjmssbmxbjsxmGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatReductionItemGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsjmssbmxbmsxmGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatExemptItemGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_jdcljxqyxsmxb1", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleSalesReport {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsysfpdkqdFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransportDeductionForm {
        private double railwayPaidAmountField;

        private double railwayDeductibleAmountField;

        private double railwayDeductedTaxField;

        private double airPaidAmountField;

        private double airDeductibleAmountField;

        private double airDeductedTaxField;

        private double roadPaidAmountField;

        private double roadDeductibleAmountField;

        private double roadDeductedTaxField;

        private double shippingPaidAmountField;

        private double shippingDeductibleAmountField;

        private double shippingDeductedTaxField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yfje_tl")]
        public double RailwayPaidAmount {
            get {
                return this.railwayPaidAmountField;
            }
            set {
                this.railwayPaidAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_tl")]
        public double RailwayDeductibleAmount {
            get {
                return this.railwayDeductibleAmountField;
            }
            set {
                this.railwayDeductibleAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_tl")]
        public double RailwayDeductedTax {
            get {
                return this.railwayDeductedTaxField;
            }
            set {
                this.railwayDeductedTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yfje_hk")]
        public double AirPaidAmount {
            get {
                return this.airPaidAmountField;
            }
            set {
                this.airPaidAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_hk")]
        public double AirDeductibleAmount {
            get {
                return this.airDeductibleAmountField;
            }
            set {
                this.airDeductibleAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_hk")]
        public double AirDeductedTax {
            get {
                return this.airDeductedTaxField;
            }
            set {
                this.airDeductedTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yfje_gd")]
        public double RoadPaidAmount {
            get {
                return this.roadPaidAmountField;
            }
            set {
                this.roadPaidAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_gd")]
        public double RoadDeductibleAmount {
            get {
                return this.roadDeductibleAmountField;
            }
            set {
                this.roadDeductibleAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_gd")]
        public double RoadDeductedTax {
            get {
                return this.roadDeductedTaxField;
            }
            set {
                this.roadDeductedTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yfje_hy")]
        public double ShippingPaidAmount {
            get {
                return this.shippingPaidAmountField;
            }
            set {
                this.shippingPaidAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_hy")]
        public double ShippingDeductibleAmount {
            get {
                return this.shippingDeductibleAmountField;
            }
            set {
                this.shippingDeductibleAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_hy")]
        public double ShippingDeductedTax {
            get {
                return this.shippingDeductedTaxField;
            }
            set {
                this.shippingDeductedTaxField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class shxxFormVO {
        private string shswryField;

        /// <remarks/>
        public string shswry {
            get {
                return this.shswryField;
            }
            set {
                this.shswryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dkdjsstyjksdkqdGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxCreditDeductionGrid {
        private DeductionRegistrationItem taxCreditItemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dkdjsstyjksdkqdGridlb")]
        public DeductionRegistrationItem TaxCreditItem {
            get {
                return this.taxCreditItemField;
            }
            set {
                this.taxCreditItemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dkqdGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeductionListGrid {
        private VatDeductionRow[] deductionItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dkqdGridlbVO")]
        public VatDeductionRow[] DeductionItems {
            get {
                return this.deductionItemsField;
            }
            set {
                this.deductionItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class xxGrid {
        private AgentVatSalesRow[] infoItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xxGridlbVO")]
        public AgentVatSalesRow[] xxGridlbVO {
            get {
                return this.infoItemsField;
            }
            set {
                this.infoItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qylxFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseTypeForm {
        private string enterpriseTypeCodeField;

        private string declarationMethodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qylxDm")]
        public string EnterpriseTypeCode {
            get {
                return this.enterpriseTypeCodeField;
            }
            set {
                this.enterpriseTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slsdljt")]
        public string DeclarationMethod {
            get {
                return this.declarationMethodField;
            }
            set {
                this.declarationMethodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zbGrid
    {
        private zbGridlbVO[] mainTableRowsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zbGridlb")]
        public zbGridlbVO[] zbGridlbVO {
            get {
                return this.mainTableRowsField;
            }
            set {
                this.mainTableRowsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class qdjxseGrid {
        private DeductionItemVO inputTaxListItemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseGridlbVO")]
        public DeductionItemVO InputTaxListItem {
            get {
                return this.inputTaxListItemField;
            }
            set {
                this.inputTaxListItemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qdjxseqkGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InputTaxStatusGrid {
        private DeductibleSalesItem[] statusItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGridlbVO")]
        public DeductibleSalesItem[] StatusItems {
            get {
                return this.statusItemsField;
            }
            set {
                this.statusItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class glysGridlbVO {
        private int rowIndexField;

        private string invoiceNumberField;

        private string invoiceDateField;

        private string supplierNameField;

        private string supplierTaxIdField;

        private string supplierTaxOfficeNameField;

        private string supplierTaxOfficeCodeField;

        private double paidAmountField;

        private double effectiveDeductibleAmountField;

        private double deductedTaxAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xh")]
        public int RowIndex {
            get {
                return this.rowIndexField;
            }
            set {
                this.rowIndexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fphm_gl")]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kprq_gl")]
        public string InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysdwmc_gl")]
        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysdwnsrsbh_gl")]
        public string SupplierTaxId {
            get {
                return this.supplierTaxIdField;
            }
            set {
                this.supplierTaxIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysdwzgdfswjmc_gl")]
        public string SupplierTaxOfficeName {
            get {
                return this.supplierTaxOfficeNameField;
            }
            set {
                this.supplierTaxOfficeNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysdwzgdfswjdm_gl")]
        public string SupplierTaxOfficeCode {
            get {
                return this.supplierTaxOfficeCodeField;
            }
            set {
                this.supplierTaxOfficeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yfje_gl")]
        public double PaidAmount {
            get {
                return this.paidAmountField;
            }
            set {
                this.paidAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_gl")]
        public double EffectiveDeductibleAmount {
            get {
                return this.effectiveDeductibleAmountField;
            }
            set {
                this.effectiveDeductibleAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_gl")]
        public double DeductedTaxAmount {
            get {
                return this.deductedTaxAmountField;
            }
            set {
                this.deductedTaxAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class glysGrid {
        private glysGridlbVO[] glysGridlbField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("glysGridlb")]
        public glysGridlbVO[] glysGridlb {
            get {
                return this.glysGridlbField;
            }
            set {
                this.glysGridlbField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jyzyfjyxxmxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BusinessAdditionalInfoGrid {
        private FuelOperatingRow[] additionalInfoItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzyfjyxxmxGridlbVO")]
        public FuelOperatingRow[] AdditionalInfoItems {
            get {
                return this.additionalInfoItemsField;
            }
            set {
                this.additionalInfoItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class jxGrid {
        private jxGridlbVO[] jxGridlbVOField;

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trccfhdncpzzsjxseGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class FarmProductInputTaxGrid {
        private PurchaseDeductionRow[] farmProductItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("trccfhdncpzzsjxseGridlbVO")]
        public PurchaseDeductionRow[] FarmProductItems {
            get {
                return this.farmProductItemsField;
            }
            set {
                this.farmProductItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ncphdkczzsjxsejsbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class FarmProductDeductionReport {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="gjncpzjxshdncpzzsjxseGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PurchasedFarmProductGrid {
        private PurchasedAgriRow[] purchasedFarmProductItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gjncpzjxshdncpzzsjxseGridlbVO")]
        public PurchasedAgriRow[] PurchasedFarmProductItems {
            get {
                return this.purchasedFarmProductItemsField;
            }
            set {
                this.purchasedFarmProductItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PurchasedFarmProductDetailGrid {
        private ProductionPurchaseRow purchasedFarmProductDetailItemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO")]
        public ProductionPurchaseRow PurchasedFarmProductDetailItem {
            get {
                return this.purchasedFarmProductDetailItemField;
            }
            set {
                this.purchasedFarmProductDetailItemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bqdkjxsejgmxbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CurrentPeriodDeductionDetailGrid {
        private long serialNumberField;

        private double deductedAmountField;

        private double deductedTaxAmountField;

        private string goodsNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double DeductedAmount {
            get {
                return this.deductedAmountField;
            }
            set {
                this.deductedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double DeductedTaxAmount {
            get {
                return this.deductedTaxAmountField;
            }
            set {
                this.deductedTaxAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string GoodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class bqjxsemxbGridlbVO {
        private long serialNumberField;

        private double itemCountField;

        private double inputAmountField;

        private double inputTaxAmountField;

        private string goodsNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long ewbhxh {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fs")]
        public double fs {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double je {
            get {
                return this.inputAmountField;
            }
            set {
                this.inputAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double se {
            get {
                return this.inputTaxAmountField;
            }
            set {
                this.inputTaxAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string hmc {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }

        /// <remarks/>
        public long lc { get; set; }

        /// <remarks/>
        public string xmmc { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bqxsqkmxbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class bqxsqkmxbGridlbVO {
        private long serialNumberField;

        private double specialInvoiceSalesAmountField;

        private double specialInvoiceOutputTaxField;

        private double otherInvoiceSalesAmountField;

        private double otherInvoiceOutputTaxField;

        private double nonInvoiceSalesAmountField;

        private double nonInvoiceOutputTaxField;

        private double taxpayerAdjustmentSalesAmountField;

        private double nsjctzXxynseField;

        private double salesAmountField;

        private double hjXxynseField;

        private double totalIncludingTaxField;

        private double taxableServiceDeductionAmountField;

        private double deductibleSalesAmountField;

        private double kchXxynseField;

        private string goodsNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long ewbhxh {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kjskzzszyfpXse")]
        public double kjskzzszyfpXse {
            get {
                return this.specialInvoiceSalesAmountField;
            }
            set {
                this.specialInvoiceSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kjskzzszyfpXxynse")]
        public double kjskzzszyfpXxynse {
            get {
                return this.specialInvoiceOutputTaxField;
            }
            set {
                this.specialInvoiceOutputTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kjqtfpXse")]
        public double kjqtfpXse {
            get {
                return this.otherInvoiceSalesAmountField;
            }
            set {
                this.otherInvoiceSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kjqtfpXxynse")]
        public double kjqtfpXxynse {
            get {
                return this.otherInvoiceOutputTaxField;
            }
            set {
                this.otherInvoiceOutputTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wkjfpXse")]
        public double wkjfpXse {
            get {
                return this.nonInvoiceSalesAmountField;
            }
            set {
                this.nonInvoiceSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wkjfpXxynse")]
        public double wkjfpXxynse {
            get {
                return this.nonInvoiceOutputTaxField;
            }
            set {
                this.nonInvoiceOutputTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsjctzdxse")]
        public double nsjctzdxse {
            get {
                return this.taxpayerAdjustmentSalesAmountField;
            }
            set {
                this.taxpayerAdjustmentSalesAmountField = value;
            }
        }

        /// <remarks/>
        public double nsjctzXxynse {
            get {
                return this.nsjctzXxynseField;
            }
            set {
                this.nsjctzXxynseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xse")]
        public double xse {
            get {
                return this.salesAmountField;
            }
            set {
                this.salesAmountField = value;
            }
        }

        /// <remarks/>
        public double hjXxynse {
            get {
                return this.hjXxynseField;
            }
            set {
                this.hjXxynseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jshj")]
        public double jshj {
            get {
                return this.totalIncludingTaxField;
            }
            set {
                this.totalIncludingTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysfwkcxmbqsjkcje")]
        public double ysfwkcxmbqsjkcje {
            get {
                return this.taxableServiceDeductionAmountField;
            }
            set {
                this.taxableServiceDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kchHsmsxse")]
        public double kchHsmsxse {
            get {
                return this.deductibleSalesAmountField;
            }
            set {
                this.deductibleSalesAmountField = value;
            }
        }

        /// <remarks/>
        public double kchXxynse {
            get {
                return this.kchXxynseField;
            }
            set {
                this.kchXxynseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string hmc {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bdcfqdkjsbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RealEstateInstallmentDeductionGrid {
        private long serialNumberField;

        private double installmentCountField;

        private double deductedAmountField;

        private double deductedTaxAmountField;

        private string propertyNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fs")]
        public double InstallmentCount {
            get {
                return this.installmentCountField;
            }
            set {
                this.installmentCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double DeductedAmount {
            get {
                return this.deductedAmountField;
            }
            set {
                this.deductedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double DeductedTaxAmount {
            get {
                return this.deductedTaxAmountField;
            }
            set {
                this.deductedTaxAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string PropertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatReturnSupplementGrid {
        private CostDeductionRow supplementItemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO")]
        public CostDeductionRow SupplementItem {
            get {
                return this.supplementItemField;
            }
            set {
                this.supplementItemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqyzzsfpbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class WithholdingVatInvoiceGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqytycddxxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ResidualTaxDetailGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqytycddjxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ResidualTaxAdjustmentGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ndhkysqyqsbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AnnualTaxSummaryGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ysfwkcxmmxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxableServiceDeductionDetailGrid {
        private ysfwkcxmmxGridlbVO[] taxableServiceDeductionItemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysfwkcxmmxGridlbVO")]
        public ysfwkcxmmxGridlbVO[] ysfwkcxmmxGridlbVO {
            get {
                return this.taxableServiceDeductionItemField;
            }
            set {
                this.taxableServiceDeductionItemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="yqtqyzzsfpbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatInvoiceSummaryGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jdcljxqyxsmxbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleSalesGrid {
        private SalesDetailRow[] vehicleSalesItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGridlbVO")]
        public SalesDetailRow[] VehicleSalesItems {
            get {
                return this.vehicleSalesItemsField;
            }
            set {
                this.vehicleSalesItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="yjnzzsqkGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralVatStatusGrid {
        private PrepaymentItem[] generalStatusItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjnzzsqkGridlbVO")]
        public PrepaymentItem[] GeneralStatusItems {
            get {
                return this.generalStatusItemsField;
            }
            set {
                this.generalStatusItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="kstlqyzzsfpbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransferredVatInvoiceGrid {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jyzyxsyphzbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BusinessSalesSummaryGrid {
        private OperatingSalesRow salesSummaryItemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzyxsyphzbGridlbVO")]
        public OperatingSalesRow SalesSummaryItem {
            get {
                return this.salesSummaryItemField;
            }
            set {
                this.salesSummaryItemField = value;
            }
        }
    }
}
