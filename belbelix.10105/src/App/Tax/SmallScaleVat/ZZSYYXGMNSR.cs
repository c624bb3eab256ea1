using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml;
using belbelix.Model;
using belbelix.BLL;
using System.Windows.Forms;
using belbelix.DBUtility;
using System.Data.SQLite;
using System.ComponentModel;
using AxCELL50Lib;
using App.Tax.SmallScaleVat;

namespace App.Tax.SmallScaleVat
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MotorVehicleSalesDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VatExemptionDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallScaleSurchargeDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceSummaryDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MotorVehicleInvoiceDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallScaleVatReturnDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallScaleAttachedDataDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallScaleVatReturnEnvelope))]
    public abstract class taxDoc {
        
        private string versionField;
        
        private string xmlNumberField;
        
        private string xmlNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("bbh")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("xmlbh")]
        public string XmlNumber {
            get {
                return this.xmlNumberField;
            }
            set {
                this.xmlNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("xmlmc")]
        public string XmlName {
            get {
                return this.xmlNameField;
            }
            set {
                this.xmlNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbmsxmGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatExemptItemGrid {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbjsxmGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatTaxItemGrid {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbmsxmGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatExemptItemRow {
        
        private long rowSequenceField;
        
        private string itemNameField;
        
        private double exemptSalesAmountField;
        
        private double currentDeductibleAmountField;
        
        private double deductibleSalesAmountField;
        
        private double exemptTaxableAmountField;
        
        private double exemptAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequence {
            get {
                return this.rowSequenceField;
            }
            set {
                this.rowSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mzzzsxmxse")]
        public double ExemptSalesAmount {
            get {
                return this.exemptSalesAmountField;
            }
            set {
                this.exemptSalesAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqsjkcje")]
        public double CurrentDeductibleAmount {
            get {
                return this.currentDeductibleAmountField;
            }
            set {
                this.currentDeductibleAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kchmsxse")]
        public double DeductibleSalesAmount {
            get {
                return this.deductibleSalesAmountField;
            }
            set {
                this.deductibleSalesAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxsedyjxse")]
        public double ExemptTaxableAmount {
            get {
                return this.exemptTaxableAmountField;
            }
            set {
                this.exemptTaxableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mse")]
        public double ExemptAmount {
            get {
                return this.exemptAmountField;
            }
            set {
                this.exemptAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbjsxmGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatTaxItemRow {
        
        private long rowSequenceField;
        
        private string itemNameField;
        
        private double openingBalanceField;
        
        private double currentAmountField;
        
        private double currentPaidTaxField;
        
        private double currentDeductedTaxField;
        
        private double closingBalanceField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequence {
            get {
                return this.rowSequenceField;
            }
            set {
                this.rowSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qcye")]
        public double OpeningBalance {
            get {
                return this.openingBalanceField;
            }
            set {
                this.openingBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqfse")]
        public double CurrentAmount {
            get {
                return this.currentAmountField;
            }
            set {
                this.currentAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqydjse")]
        public double CurrentPaidTax {
            get {
                return this.currentPaidTaxField;
            }
            set {
                this.currentPaidTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqsjdjse")]
        public double CurrentDeductedTax {
            get {
                return this.currentDeductedTaxField;
            }
            set {
                this.currentDeductedTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmye")]
        public double ClosingBalance {
            get {
                return this.closingBalanceField;
            }
            set {
                this.closingBalanceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatReliefReturn {
        
        private VatReliefTaxItemGrid taxItemGridField;
        
        private VatReliefExemptItemGrid exemptItemGridField;
        
        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbjsxmGrid")]
        public VatReliefTaxItemGrid TaxItemGrid {
            get {
                return this.taxItemGridField;
            }
            set {
                this.taxItemGridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbmsxmGrid")]
        public VatReliefExemptItemGrid ExemptItemGrid {
            get {
                return this.exemptItemGridField;
            }
            set {
                this.exemptItemGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatReliefTaxItemGrid {
        
        private VatTaxItemRow[] taxItemRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbjsxmGridlbVO")]
        public VatTaxItemRow[] TaxItemRows {
            get {
                return this.taxItemRowsField;
            }
            set {
                this.taxItemRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatReliefExemptItemGrid {
        
        private VatExemptItemRow[] exemptItemRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbmsxmGridlbVO")]
        public VatExemptItemRow[] ExemptItemRows {
            get {
                return this.exemptItemRowsField;
            }
            set {
                this.exemptItemRowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class jxGrid {
        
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class jxGridlbVO {
        
        private long rowSequenceField;
        
        private double currentInputAmountField;
        
        private double importedGoodsInputTaxField;
        
        private double nonDeductibleInputTaxField;
        
        private double transferredInputTaxField;
        
        private double currentDeductibleInputTaxField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequence {
            get {
                return this.rowSequenceField;
            }
            set {
                this.rowSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqfsjx")]
        public double CurrentInputAmount {
            get {
                return this.currentInputAmountField;
            }
            set {
                this.currentInputAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mshwyjxse")]
        public double ImportedGoodsInputTax {
            get {
                return this.importedGoodsInputTaxField;
            }
            set {
                this.importedGoodsInputTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzcssjxse")]
        public double NonDeductibleInputTax {
            get {
                return this.nonDeductibleInputTaxField;
            }
            set {
                this.nonDeductibleInputTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zrjxse")]
        public double TransferredInputTax {
            get {
                return this.transferredInputTaxField;
            }
            set {
                this.transferredInputTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqsjdkjxse")]
        public double CurrentDeductibleInputTax {
            get {
                return this.currentDeductibleInputTaxField;
            }
            set {
                this.currentDeductibleInputTaxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class xxGrid {
        
        private SalesRow[] rowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("xxGridlbVO")]
        public SalesRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("xxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SalesRow {
        
        private long rowSequenceField;
        
        private double salesRateField;
        
        private double secondUnitPriceField;
        
        private double taxableIncomeField;
        
        private double standardDeductionField;
        
        private double taxableExpenseField;
        
        private double withholdingAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequence {
            get {
                return this.rowSequenceField;
            }
            set {
                this.rowSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsdl")]
        public double SalesRate {
            get {
                return this.salesRateField;
            }
            set {
                this.salesRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dj2")]
        public double SecondUnitPrice {
            get {
                return this.secondUnitPriceField;
            }
            set {
                this.secondUnitPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sdsr")]
        public double TaxableIncome {
            get {
                return this.taxableIncomeField;
            }
            set {
                this.taxableIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzsdjwfy")]
        public double StandardDeduction {
            get {
                return this.standardDeductionField;
            }
            set {
                this.standardDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysjwfy")]
        public double TaxableExpense {
            get {
                return this.taxableExpenseField;
            }
            set {
                this.taxableExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("deslhyzl")]
        public double WithholdingAmount {
            get {
                return this.withholdingAmountField;
            }
            set {
                this.withholdingAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdcxstyfpqdGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AutoInvoiceGrid {
        
        private AutoInvoiceRow[] rowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGridlbVO")]
        public AutoInvoiceRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdcxstyfpqdGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AutoInvoiceRow {
        
        private long rowSequenceField;
        
        private string invoiceCodeField;
        
        private string invoiceNumberField;
        
        private string manufacturerNameField;
        
        private string productModelField;
        
        private string vehicleCodeField;
        
        private double taxInclusiveAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequence {
            get {
                return this.rowSequenceField;
            }
            set {
                this.rowSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fpDm")]
        public string InvoiceCode {
            get {
                return this.invoiceCodeField;
            }
            set {
                this.invoiceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fphm")]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scqymc")]
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel {
            get {
                return this.productModelField;
            }
            set {
                this.productModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clsbdm")]
        public string VehicleCode {
            get {
                return this.vehicleCodeField;
            }
            set {
                this.vehicleCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jfhjje")]
        public double TaxInclusiveAmount {
            get {
                return this.taxInclusiveAmountField;
            }
            set {
                this.taxInclusiveAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdclscqyxsmxbGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AutoSalesDetailGrid {
        
        private AutoSalesDetailRow[] rowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsmxbGridlbVO")]
        public AutoSalesDetailRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("jdclscqyxsmxbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AutoSalesDetailRow {
        
        private long rowSequenceField;
        
        private string salesItemNameField;
        
        private string purchaserTaxIdField;
        
        private string productModelField;
        
        private string vehicleCodeField;
        
        private double salePriceField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequence {
            get {
                return this.rowSequenceField;
            }
            set {
                this.rowSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsdxmc")]
        public string SalesItemName {
            get {
                return this.salesItemNameField;
            }
            set {
                this.salesItemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ghfnsrrbh")]
        public string PurchaserTaxId {
            get {
                return this.purchaserTaxIdField;
            }
            set {
                this.purchaserTaxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpxh1")]
        public string ProductModel {
            get {
                return this.productModelField;
            }
            set {
                this.productModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clsbdm")]
        public string VehicleCode {
            get {
                return this.vehicleCodeField;
            }
            set {
                this.vehicleCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsjg")]
        public double SalePrice {
            get {
                return this.salePriceField;
            }
            set {
                this.salePriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("slxxFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AcceptanceInfoForm {
        
        private string taxOfficerNameField;
        
        private string taxOfficeNameField;
        
        private string entryDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("swrymc")]
        public string TaxOfficerName {
            get {
                return this.taxOfficerNameField;
            }
            set {
                this.taxOfficerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgmc")]
        public string TaxOfficeName {
            get {
                return this.taxOfficeNameField;
            }
            set {
                this.taxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lrrq")]
        public string EntryDate {
            get {
                return this.entryDateField;
            }
            set {
                this.entryDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NsrxxFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxpayerInfoForm {
        
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string declarationDateField;
        
        private string taxPeriodStartField;
        
        private string taxPeriodEndField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsrq")]
        public string DeclarationDate {
            get {
                return this.declarationDateField;
            }
            set {
                this.declarationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.taxPeriodStartField;
            }
            set {
                this.taxPeriodStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.taxPeriodEndField;
            }
            set {
                this.taxPeriodEndField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz3VO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationAcceptanceExt3 {
        
        private string handlerField;
        
        private string financeHeadField;
        
        private string contactPhoneField;
        
        private string agentNameField;
        
        private string agentAddressField;
        
        private string applicantField;
        
        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string Handler {
            get {
                return this.handlerField;
            }
            set {
                this.handlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cwfzr")]
        public string FinanceHead {
            get {
                return this.financeHeadField;
            }
            set {
                this.financeHeadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxdh")]
        public string ContactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swdlrmc")]
        public string AgentName {
            get {
                return this.agentNameField;
            }
            set {
                this.agentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swdlrdz")]
        public string AgentAddress {
            get {
                return this.agentAddressField;
            }
            set {
                this.agentAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sqr")]
        public string Applicant {
            get {
                return this.applicantField;
            }
            set {
                this.applicantField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbFjxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationAttachmentInfo {
        
        private string agentCompanyNameField;
        
        private string agentContactPhoneField;
        
        [System.Xml.Serialization.XmlElementAttribute("swdlrdwmc")]
        public string AgentCompanyName {
            get {
                return this.agentCompanyNameField;
            }
            set {
                this.agentCompanyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swdlrlxdh")]
        public string AgentContactPhone {
            get {
                return this.agentContactPhoneField;
            }
            set {
                this.agentContactPhoneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeclarationAcceptanceExt2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeclarationAcceptanceExt1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationAcceptance {
        
        private string acceptorCodeField;
        
        private string acceptingOfficeCodeField;
        
        private string acceptanceDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("slrDm")]
        public string AcceptorCode {
            get {
                return this.acceptorCodeField;
            }
            set {
                this.acceptorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswjgDm")]
        public string AcceptingOfficeCode {
            get {
                return this.acceptingOfficeCodeField;
            }
            set {
                this.acceptingOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz2VO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationAcceptanceExt2 : DeclarationAcceptance {
        
        private string taxClerkField;
        
        [System.Xml.Serialization.XmlElementAttribute("bsy")]
        public string TaxClerk {
            get {
                return this.taxClerkField;
            }
            set {
                this.taxClerkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz1VO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationAcceptanceExt1 : DeclarationAcceptance {
        
        private string agentNameField;
        
        private string agentContactPhoneField;
        
        private string agentHandlerField;
        
        private string financeHeadField;
        
        private string legalRepresentativeField;
        
        private string taxClerkField;
        
        [System.Xml.Serialization.XmlElementAttribute("swdlrmc")]
        public string AgentName {
            get {
                return this.agentNameField;
            }
            set {
                this.agentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swdlrlxdh")]
        public string AgentContactPhone {
            get {
                return this.agentContactPhoneField;
            }
            set {
                this.agentContactPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swdlrjbr")]
        public string AgentHandler {
            get {
                return this.agentHandlerField;
            }
            set {
                this.agentHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cwfzr")]
        public string FinanceHead {
            get {
                return this.financeHeadField;
            }
            set {
                this.financeHeadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string LegalRepresentative {
            get {
                return this.legalRepresentativeField;
            }
            set {
                this.legalRepresentativeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsy")]
        public string TaxClerk {
            get {
                return this.taxClerkField;
            }
            set {
                this.taxClerkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class taxList {
        
        private object taxpayerIdField;
        
        private taxDoc taxpayerDocumentField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public object TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public taxDoc TaxpayerDocument {
            get {
                return this.taxpayerDocumentField;
            }
            set {
                this.taxpayerDocumentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("xgmfjsxxGridlb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReliefRecordRow {
        
        private string taxSourceCodeField;
        
        private string certificateUuidField;
        
        private string taxItemCodeField;
        
        private string taxProductCodeField;
        
        private double taxBasisField;
        
        private double taxRateField;
        
        private double payableTaxField;
        
        private string reliefTypeCodeField;
        
        private double reliefAmountField;
        
        private double prepaidTaxField;
        
        private double payableTaxSupplementField;
        
        private object certStartDateField;
        
        private object certEndDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybh")]
        public string TaxSourceCode {
            get {
                return this.taxSourceCodeField;
            }
            set {
                this.taxSourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rdpzuuid")]
        public string CertificateUuid {
            get {
                return this.certificateUuidField;
            }
            set {
                this.certificateUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zsxmDm")]
        public string TaxItemCode {
            get {
                return this.taxItemCodeField;
            }
            set {
                this.taxItemCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zspmDm")]
        public string TaxProductCode {
            get {
                return this.taxProductCodeField;
            }
            set {
                this.taxProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsyj")]
        public double TaxBasis {
            get {
                return this.taxBasisField;
            }
            set {
                this.taxBasisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sl1")]
        public double TaxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double PayableTax {
            get {
                return this.payableTaxField;
            }
            set {
                this.payableTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssjmxzDm")]
        public string ReliefTypeCode {
            get {
                return this.reliefTypeCodeField;
            }
            set {
                this.reliefTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmse")]
        public double ReliefAmount {
            get {
                return this.reliefAmountField;
            }
            set {
                this.reliefAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjse1")]
        public double PrepaidTax {
            get {
                return this.prepaidTaxField;
            }
            set {
                this.prepaidTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybtse")]
        public double PayableTaxSupplement {
            get {
                return this.payableTaxSupplementField;
            }
            set {
                this.payableTaxSupplementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rdyxqq")]
        public object CertStartDate {
            get {
                return this.certStartDateField;
            }
            set {
                this.certStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rdyxqz")]
        public object CertEndDate {
            get {
                return this.certEndDateField;
            }
            set {
                this.certEndDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("xgmfjsxxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReliefRecordGrid {
        
        private ReliefRecordRow[] rowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("xgmfjsxxGridlb")]
        public ReliefRecordRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsxgmfjssb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatReliefDeclaration {
        
        private ReliefRecordGrid reliefRecordGridField;
        
        [System.Xml.Serialization.XmlElementAttribute("xgmfjsxxGrid")]
        public ReliefRecordGrid ReliefRecordGrid {
            get {
                return this.reliefRecordGridField;
            }
            set {
                this.reliefRecordGridField = value;
            }
        }
    }
}
