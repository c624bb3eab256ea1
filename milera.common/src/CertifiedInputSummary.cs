using DevComponents.DotNetBar.SuperGrid;
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace milera.common
{
    /// <summary>
    /// 服务器返回的抄报税信息
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertifiedInputSummary
    {

        private double cbjeField;

        private double cbseField;

        private double rzjeField;

        private double rzseField;

        public CertifiedInputSummary()
        {
            this.cbjeField = 0D;
            this.cbseField = 0D;
            this.rzjeField = 0D;
            this.rzseField = 0D;
        }

        public double CostAmount
        {
            get
            {
                return this.cbjeField;
            }
            set
            {
                this.cbjeField = value;
            }
        }

        public double CostTax
        {
            get
            {
                return this.cbseField;
            }
            set
            {
                this.cbseField = value;
            }
        }

        public double CertifiedAmount
        {
            get
            {
                return this.rzjeField;
            }
            set
            {
                this.rzjeField = value;
            }
        }

        public double CertifiedTax
        {
            get
            {
                return this.rzseField;
            }
            set
            {
                this.rzseField = value;
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VatGeneralTaxpayerBaseData
    {

        private DateRange sssqField;
        private VatGeneralTaxpayerReturnForm bnljYbhwField;
        private VatGeneralTaxpayerReturnForm bnljJzjthwField;

        public DateRange TaxPeriod
        {
            get
            {
                return this.sssqField;
            }
            set
            {
                this.sssqField = value;
            }
        }

        public VatGeneralTaxpayerReturnForm CumulativeGeneralSales
        {
            get
            {
                return this.bnljYbhwField;
            }
            set
            {
                this.bnljYbhwField = value;
            }
        }

        public VatGeneralTaxpayerReturnForm CumulativeSpecialSales
        {
            get
            {
                return this.bnljJzjthwField;
            }
            set
            {
                this.bnljJzjthwField = value;
            }
        }

        public VatGeneralTaxpayerBaseData()
        {
            this.sssqField = new DateRange();
            this.bnljYbhwField = new VatGeneralTaxpayerReturnForm();
            this.bnljJzjthwField = new VatGeneralTaxpayerReturnForm();
        }
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class RevenueVoucherDetail
    {

        private string pzxhField;

        private double jeField;

        private string nsrsbhField;

        private string yskmDmTzField;

        private string yskmDmTjField;

        private string ysfpblDmTzField;

        private string ysfpblDmTjField;

        public RevenueVoucherDetail()
        {
            this.jeField = 0D;
        }

        public string VoucherNumber
        {
            get
            {
                return this.pzxhField;
            }
            set
            {
                this.pzxhField = value;
            }
        }

        public double Amount
        {
            get
            {
                return this.jeField;
            }
            set
            {
                this.jeField = value;
            }
        }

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

        public string BudgetSubjectCodeAdjust
        {
            get
            {
                return this.yskmDmTzField;
            }
            set
            {
                this.yskmDmTzField = value;
            }
        }

        public string BudgetSubjectCodeSummary
        {
            get
            {
                return this.yskmDmTjField;
            }
            set
            {
                this.yskmDmTjField = value;
            }
        }

        public string BudgetAllocationRatioCodeAdjust
        {
            get
            {
                return this.ysfpblDmTzField;
            }
            set
            {
                this.ysfpblDmTzField = value;
            }
        }

        public string BudgetAllocationRatioCodeSummary
        {
            get
            {
                return this.ysfpblDmTjField;
            }
            set
            {
                this.ysfpblDmTjField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class ExportRefundReceipt
    {

        private string mdtrqField;

        private string skgkDmField;

        private string zsjgDmField;

        private long zjysField;

        private double zjeField;

        public ExportRefundReceipt()
        {
            this.zjeField = 0D;
        }

        public string ExportDeclarationDate
        {
            get
            {
                return this.mdtrqField;
            }
            set
            {
                this.mdtrqField = value;
            }
        }

        public string PaymentAuthorityCode
        {
            get
            {
                return this.skgkDmField;
            }
            set
            {
                this.skgkDmField = value;
            }
        }

        public string CollectionAgencyCode
        {
            get
            {
                return this.zsjgDmField;
            }
            set
            {
                this.zsjgDmField = value;
            }
        }

        public long TotalPeriods
        {
            get
            {
                return this.zjysField;
            }
            set
            {
                this.zjysField = value;
            }
        }

        public double TotalAmount
        {
            get
            {
                return this.zjeField;
            }
            set
            {
                this.zjeField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class RefundDetailRecord
    {

        private string xtsphmField;

        private string nsrsbhField;

        private string ysfpblDmField;

        private string yskmDmField;

        private double ttseField;

        public RefundDetailRecord()
        {
            this.ttseField = 0D;
        }

        public string SystemInvoiceNumber
        {
            get
            {
                return this.xtsphmField;
            }
            set
            {
                this.xtsphmField = value;
            }
        }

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

        public string BudgetAllocationRatioCode
        {
            get
            {
                return this.ysfpblDmField;
            }
            set
            {
                this.ysfpblDmField = value;
            }
        }

        public string BudgetSubjectCode
        {
            get
            {
                return this.yskmDmField;
            }
            set
            {
                this.yskmDmField = value;
            }
        }

        public double RefundTaxAmount
        {
            get
            {
                return this.ttseField;
            }
            set
            {
                this.ttseField = value;
            }
        }
    }
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefundReceiptInfo
    {

        private string tkrqField;

        private string tkgkDmField;

        private string zsjgDmField;

        private long zjysField;

        private double zjeField;

        public RefundReceiptInfo()
        {
            this.zjeField = 0D;
        }

        public string RefundDate
        {
            get
            {
                return this.tkrqField;
            }
            set
            {
                this.tkrqField = value;
            }
        }

        public string RefundAuthorityCode
        {
            get
            {
                return this.tkgkDmField;
            }
            set
            {
                this.tkgkDmField = value;
            }
        }

        public string CollectionAgencyCode
        {
            get
            {
                return this.zsjgDmField;
            }
            set
            {
                this.zsjgDmField = value;
            }
        }

        public long TotalPeriods
        {
            get
            {
                return this.zjysField;
            }
            set
            {
                this.zjysField = value;
            }
        }

        public double TotalAmount
        {
            get
            {
                return this.zjeField;
            }
            set
            {
                this.zjeField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentDetailRecord
    {

        private string xtsphmField;

        private string nsrsbhField;

        private string skgkDmField;

        private string yhzhField;

        private double kpjeField;

        public PaymentDetailRecord()
        {
            this.kpjeField = 0D;
        }

        public string SystemInvoiceNumber
        {
            get
            {
                return this.xtsphmField;
            }
            set
            {
                this.xtsphmField = value;
            }
        }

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

        public string PaymentAuthorityCode
        {
            get
            {
                return this.skgkDmField;
            }
            set
            {
                this.skgkDmField = value;
            }
        }

        public string BankAccountNumber
        {
            get
            {
                return this.yhzhField;
            }
            set
            {
                this.yhzhField = value;
            }
        }

        public double InvoiceAmount
        {
            get
            {
                return this.kpjeField;
            }
            set
            {
                this.kpjeField = value;
            }
        }
    }
}
