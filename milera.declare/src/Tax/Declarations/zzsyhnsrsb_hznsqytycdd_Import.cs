using System.Xml;
using System.Xml.Serialization;


namespace Tax.Declarations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_hznsqytycddHznsqytycddxxGrid")]
    public class SalesTaxGridContainer
    {

        private SalesTaxGridRow[] hznsqytycddxxGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddxxGridlbVO")]
        public SalesTaxGridRow[] Rows
        {
            get
            {
                return this.hznsqytycddxxGridlbVOField;
            }
            set
            {
                this.hznsqytycddxxGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqytycddxxGridlbVO")]
    public class SalesTaxGridRow
    {

        private long ewbhxhField;

        private double yjskField;

        private double fpskField;

        private double ynseField;

        private double yzlField;

        private double ysxssrField;

        private string ysxmmcField;

        private string ysxmDmField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long ReceiptNumber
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

        [System.Xml.Serialization.XmlElementAttribute("yjsk")]
        public double TaxPayable
        {
            get
            {
                return this.yjskField;
            }
            set
            {
                this.yjskField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fpsk")]
        public double InvoiceTaxAmount
        {
            get
            {
                return this.fpskField;
            }
            set
            {
                this.fpskField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double TaxDue
        {
            get
            {
                return this.ynseField;
            }
            set
            {
                this.ynseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzl")]
        public double Turnover
        {
            get
            {
                return this.yzlField;
            }
            set
            {
                this.yzlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysxssr")]
        public double TaxableIncome
        {
            get
            {
                return this.ysxssrField;
            }
            set
            {
                this.ysxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysxmmc")]
        public string TaxItemName
        {
            get
            {
                return this.ysxmmcField;
            }
            set
            {
                this.ysxmmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysxmDm")]
        public string TaxItemCode
        {
            get
            {
                return this.ysxmDmField;
            }
            set
            {
                this.ysxmDmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_hznsqytycddHznsqytycddjxGrid")]
    public class InputTaxGridContainer
    {

        private InputTaxGridRow[] hznsqytycddjxGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddjxGridlbVO")]
        public InputTaxGridRow[] Rows
        {
            get
            {
                return this.hznsqytycddjxGridlbVOField;
            }
            set
            {
                this.hznsqytycddjxGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqytycddjxGridlbVO")]
    public class InputTaxGridRow
    {

        private long ewbhxhField;

        private double bqfsjxField;

        private double mshwyJxsezcField;

        private double fzcssJxsezcField;

        private double qtJxsezcField;

        private double xjJxsezcField;

        private double bqsjkceField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long ReceiptNumber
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
        public double PeriodInvoiceAmount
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

        [System.Xml.Serialization.XmlElementAttribute("mshwyJxsezc")]
        public double ExemptGoodsInputTax
        {
            get
            {
                return this.mshwyJxsezcField;
            }
            set
            {
                this.mshwyJxsezcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzcssJxsezc")]
        public double TaxExemptInputTax
        {
            get
            {
                return this.fzcssJxsezcField;
            }
            set
            {
                this.fzcssJxsezcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtJxsezc")]
        public double OtherInputTax
        {
            get
            {
                return this.qtJxsezcField;
            }
            set
            {
                this.qtJxsezcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xjJxsezc")]
        public double SubtotalInputTax
        {
            get
            {
                return this.xjJxsezcField;
            }
            set
            {
                this.xjJxsezcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqsjkce")]
        public double PeriodDeductibleTax
        {
            get
            {
                return this.bqsjkceField;
            }
            set
            {
                this.bqsjkceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqytycddFormVO")]
    public class TaxpayerInfoForm2
    {

        private string fddbrxmField;

        private string lxdhField;

        private string yydzField;

        private string khyhField;

        private string yhzhField;

        private string dhhmField;

        private string zgswjgshyjField;

        private string zgswryField;

        private string shswryField;

        private string bsdwField;

        [System.Xml.Serialization.XmlElementAttribute("fddbrxm")]
        public string LegalRepresentativeName
        {
            get
            {
                return this.fddbrxmField;
            }
            set
            {
                this.fddbrxmField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("yydz")]
        public string OperatingAddress
        {
            get
            {
                return this.yydzField;
            }
            set
            {
                this.yydzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("khyh")]
        public string BankName
        {
            get
            {
                return this.khyhField;
            }
            set
            {
                this.khyhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yhzh")]
        public string BankAccount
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

        [System.Xml.Serialization.XmlElementAttribute("dhhm")]
        public string PhoneNumber
        {
            get
            {
                return this.dhhmField;
            }
            set
            {
                this.dhhmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgswjgshyj")]
        public string TaxAuthorityOpinion
        {
            get
            {
                return this.zgswjgshyjField;
            }
            set
            {
                this.zgswjgshyjField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgswry")]
        public string TaxOfficerName
        {
            get
            {
                return this.zgswryField;
            }
            set
            {
                this.zgswryField = value;
            }
        }

        public string shswry
        {
            get
            {
                return this.shswryField;
            }
            set
            {
                this.shswryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsdw")]
        public string DeclaringUnit
        {
            get
            {
                return this.bsdwField;
            }
            set
            {
                this.bsdwField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_hznsqyzzsfpb")]
    public class VatInvoiceReturn
    {

        private sbbheadVO sbbheadField;

        private VatInvoiceGridContainer hznsqyzzsfpbGridField;

        private VatInvoiceHeaderForm hznsqyzzsfpbFormField;

        private FilingAcceptanceInfo slxxField;

        public sbbheadVO sbbhead
        {
            get
            {
                return this.sbbheadField;
            }
            set
            {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hznsqyzzsfpbGrid")]
        public VatInvoiceGridContainer InvoiceGrid
        {
            get
            {
                return this.hznsqyzzsfpbGridField;
            }
            set
            {
                this.hznsqyzzsfpbGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hznsqyzzsfpbForm")]
        public VatInvoiceHeaderForm InvoiceForm
        {
            get
            {
                return this.hznsqyzzsfpbFormField;
            }
            set
            {
                this.hznsqyzzsfpbFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("slxx")]
        public FilingAcceptanceInfo TaxDetail
        {
            get
            {
                return this.slxxField;
            }
            set
            {
                this.slxxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_hznsqyzzsfpbHznsqyzzsfpbGrid")]
    public class VatInvoiceGridContainer
    {

        private VatInvoiceGridRow[] hznsqyzzsfpbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("hznsqyzzsfpbGridlbVO")]
        public VatInvoiceGridRow[] Rows
        {
            get
            {
                return this.hznsqyzzsfpbGridlbVOField;
            }
            set
            {
                this.hznsqyzzsfpbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqyzzsfpbGridlbVO")]
    public class VatInvoiceGridRow
    {

        private string fzjgnsrsbhField;

        private string fzjgmcField;

        private double fzjgxssrField;

        private double fzjgybhwjlwxssrField;

        private double fzjgybhwjlwjzjtxssrField;

        private double fzjgysfwxssrField;

        private double fzjgysfwjzjtxssrField;

        private double fzjgFpblField;

        private double fzjgybhwjlwfpblField;

        private double fzjgybhwjlwjzjtfpblField;

        private double fzjgysfwfpblField;

        private double fzjgysfwjzjtfpblField;

        private double fzjgfpseField;

        private double fzjgybhwjlwfpseField;

        private double fzjgybhwjlwjzjtfpseField;

        private double fzjgysfwfpseField;

        private double fzjgysfwjzjtfpseField;

        [System.Xml.Serialization.XmlElementAttribute("fzjgnsrsbh")]
        public string SubsidiaryTaxpayerId
        {
            get
            {
                return this.fzjgnsrsbhField;
            }
            set
            {
                this.fzjgnsrsbhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
        public string SubsidiaryName
        {
            get
            {
                return this.fzjgmcField;
            }
            set
            {
                this.fzjgmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgxssr")]
        public double SubsidiarySalesAmount
        {
            get
            {
                return this.fzjgxssrField;
            }
            set
            {
                this.fzjgxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwxssr")]
        public double SubsidiaryGeneralSales
        {
            get
            {
                return this.fzjgybhwjlwxssrField;
            }
            set
            {
                this.fzjgybhwjlwxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwjzjtxssr")]
        public double SubsidiaryGeneralCentralizedSales
        {
            get
            {
                return this.fzjgybhwjlwjzjtxssrField;
            }
            set
            {
                this.fzjgybhwjlwjzjtxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwxssr")]
        public double SubsidiaryServiceSales
        {
            get
            {
                return this.fzjgysfwxssrField;
            }
            set
            {
                this.fzjgysfwxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwjzjtxssr")]
        public double SubsidiaryServiceCentralizedSales
        {
            get
            {
                return this.fzjgysfwjzjtxssrField;
            }
            set
            {
                this.fzjgysfwjzjtxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgFpbl")]
        public double SubsidiaryInvoiceRatio
        {
            get
            {
                return this.fzjgFpblField;
            }
            set
            {
                this.fzjgFpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwfpbl")]
        public double SubsidiaryGeneralInvoiceRatio
        {
            get
            {
                return this.fzjgybhwjlwfpblField;
            }
            set
            {
                this.fzjgybhwjlwfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwjzjtfpbl")]
        public double SubsidiaryGeneralCentralizedInvoiceRatio
        {
            get
            {
                return this.fzjgybhwjlwjzjtfpblField;
            }
            set
            {
                this.fzjgybhwjlwjzjtfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwfpbl")]
        public double SubsidiaryServiceInvoiceRatio
        {
            get
            {
                return this.fzjgysfwfpblField;
            }
            set
            {
                this.fzjgysfwfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwjzjtfpbl")]
        public double SubsidiaryServiceCentralizedInvoiceRatio
        {
            get
            {
                return this.fzjgysfwjzjtfpblField;
            }
            set
            {
                this.fzjgysfwjzjtfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgfpse")]
        public double SubsidiaryInvoiceTax
        {
            get
            {
                return this.fzjgfpseField;
            }
            set
            {
                this.fzjgfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwfpse")]
        public double SubsidiaryGeneralInvoiceTax
        {
            get
            {
                return this.fzjgybhwjlwfpseField;
            }
            set
            {
                this.fzjgybhwjlwfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwjzjtfpse")]
        public double SubsidiaryGeneralCentralizedInvoiceTax
        {
            get
            {
                return this.fzjgybhwjlwjzjtfpseField;
            }
            set
            {
                this.fzjgybhwjlwjzjtfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwfpse")]
        public double SubsidiaryServiceInvoiceTax
        {
            get
            {
                return this.fzjgysfwfpseField;
            }
            set
            {
                this.fzjgysfwfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwjzjtfpse")]
        public double SubsidiaryServiceCentralizedInvoiceTax
        {
            get
            {
                return this.fzjgysfwjzjtfpseField;
            }
            set
            {
                this.fzjgysfwjzjtfpseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqyzzsfpbFormVO")]
    public class VatInvoiceHeaderForm
    {

        private string zjgnsrmcField;

        private string fddbrxmField;

        private string yydzField;

        private string khyhField;

        private string yhzhField;

        private string lxdhField;

        private string zjgnsrsbhField;

        private double ybtseField;

        private double zfjgxsehjField;

        private double zfjgxssrField;

        private double zjgybhwjlwxssrField;

        private double zjgybhwjlwjzjtxssrField;

        private double zjgysfwxssrField;

        private double zjgysfwjzjtxssrField;

        private double fpblField;

        private double zjgybhwjlwfpblField;

        private double zjgybhwjlwjzjtfpblField;

        private double zjgysfwfpblField;

        private double zjgysfwjzjtfpblField;

        private double zjgfpseField;

        private double zjgybhwjlwfpseField;

        private double zjgybhwjlwjzjtfpseField;

        private double zjgysfwfpseField;

        private double zjgysfwjzjtfpseField;


        [System.Xml.Serialization.XmlElementAttribute("zjgnsrmc")]
        public string HeadOfficeName
        {
            get
            {
                return this.zjgnsrmcField;
            }
            set
            {
                this.zjgnsrmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fddbrxm")]
        public string LegalRepresentativeName
        {
            get
            {
                return this.fddbrxmField;
            }
            set
            {
                this.fddbrxmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yydz")]
        public string OperatingAddress
        {
            get
            {
                return this.yydzField;
            }
            set
            {
                this.yydzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("khyh")]
        public string BankName
        {
            get
            {
                return this.khyhField;
            }
            set
            {
                this.khyhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yhzh")]
        public string BankAccount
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

        [System.Xml.Serialization.XmlElementAttribute("zjgnsrsbh")]
        public string HeadOfficeTaxpayerId
        {
            get
            {
                return this.zjgnsrsbhField;
            }
            set
            {
                this.zjgnsrsbhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybtse")]
        public double GeneralTaxPayable
        {
            get
            {
                return this.ybtseField;
            }
            set
            {
                this.ybtseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zfjgxsehj")]
        public double TotalSubsidiarySalesTotal
        {
            get
            {
                return this.zfjgxsehjField;
            }
            set
            {
                this.zfjgxsehjField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zfjgxssr")]
        public double TotalSubsidiarySales
        {
            get
            {
                return this.zfjgxssrField;
            }
            set
            {
                this.zfjgxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwxssr")]
        public double HeadGeneralSales
        {
            get
            {
                return this.zjgybhwjlwxssrField;
            }
            set
            {
                this.zjgybhwjlwxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwjzjtxssr")]
        public double HeadGeneralCentralizedSales
        {
            get
            {
                return this.zjgybhwjlwjzjtxssrField;
            }
            set
            {
                this.zjgybhwjlwjzjtxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgysfwxssr")]
        public double HeadServiceSales
        {
            get
            {
                return this.zjgysfwxssrField;
            }
            set
            {
                this.zjgysfwxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgysfwjzjtxssr")]
        public double HeadServiceCentralizedSales
        {
            get
            {
                return this.zjgysfwjzjtxssrField;
            }
            set
            {
                this.zjgysfwjzjtxssrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fpbl")]
        public double InvoiceRatio
        {
            get
            {
                return this.fpblField;
            }
            set
            {
                this.fpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwfpbl")]
        public double HeadGeneralInvoiceRatio
        {
            get
            {
                return this.zjgybhwjlwfpblField;
            }
            set
            {
                this.zjgybhwjlwfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwjzjtfpbl")]
        public double HeadGeneralCentralizedInvoiceRatio
        {
            get
            {
                return this.zjgybhwjlwjzjtfpblField;
            }
            set
            {
                this.zjgybhwjlwjzjtfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgysfwfpbl")]
        public double HeadServiceInvoiceRatio
        {
            get
            {
                return this.zjgysfwfpblField;
            }
            set
            {
                this.zjgysfwfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgysfwjzjtfpbl")]
        public double HeadServiceCentralizedInvoiceRatio
        {
            get
            {
                return this.zjgysfwjzjtfpblField;
            }
            set
            {
                this.zjgysfwjzjtfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgfpse")]
        public double HeadInvoiceTax
        {
            get
            {
                return this.zjgfpseField;
            }
            set
            {
                this.zjgfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwfpse")]
        public double HeadGeneralInvoiceTax
        {
            get
            {
                return this.zjgybhwjlwfpseField;
            }
            set
            {
                this.zjgybhwjlwfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwjzjtfpse")]
        public double HeadGeneralCentralizedInvoiceTax
        {
            get
            {
                return this.zjgybhwjlwjzjtfpseField;
            }
            set
            {
                this.zjgybhwjlwjzjtfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgysfwfpse")]
        public double HeadServiceInvoiceTax
        {
            get
            {
                return this.zjgysfwfpseField;
            }
            set
            {
                this.zjgysfwfpseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjgysfwjzjtfpse")]
        public double HeadServiceCentralizedInvoiceTax
        {
            get
            {
                return this.zjgysfwjzjtfpseField;
            }
            set
            {
                this.zjgysfwjzjtfpseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_kstlqyzzsfpb")]
    public class SmallEnterpriseVatReturn
    {

        private SmallEnterpriseVatGridContainer kstlqyzzsfpbGridField;

        private SmallEnterpriseVatHeaderForm kstlqyzzsfpbFormField;

        [System.Xml.Serialization.XmlElementAttribute("kstlqyzzsfpbGrid")]
        public SmallEnterpriseVatGridContainer InvoiceGrid
        {
            get
            {
                return this.kstlqyzzsfpbGridField;
            }
            set
            {
                this.kstlqyzzsfpbGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kstlqyzzsfpbForm")]
        public SmallEnterpriseVatHeaderForm InvoiceForm
        {
            get
            {
                return this.kstlqyzzsfpbFormField;
            }
            set
            {
                this.kstlqyzzsfpbFormField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_kstlqyzzsfpbKstlqyzzsfpbGrid")]
    public class SmallEnterpriseVatGridContainer
    {

        private SmallEnterpriseVatGridRow[] kstlqyzzsfpbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("kstlqyzzsfpbGridlbVO")]
        public SmallEnterpriseVatGridRow[] Rows
        {
            get
            {
                return this.kstlqyzzsfpbGridlbVOField;
            }
            set
            {
                this.kstlqyzzsfpbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("kstlqyzzsfpbGridlbVO")]
    public class SmallEnterpriseVatGridRow
    {

        private string szdField;

        private string fzjgmcField;

        private double fzjgfpblField;

        private double bqynseField;

        [System.Xml.Serialization.XmlElementAttribute("szd")]
        public string TaxRegion
        {
            get
            {
                return this.szdField;
            }
            set
            {
                this.szdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
        public string SubsidiaryName
        {
            get
            {
                return this.fzjgmcField;
            }
            set
            {
                this.fzjgmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgfpbl")]
        public double SubsidiaryInvoiceRatio
        {
            get
            {
                return this.fzjgfpblField;
            }
            set
            {
                this.fzjgfpblField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqynse")]
        public double PeriodTaxPayable
        {
            get
            {
                return this.bqynseField;
            }
            set
            {
                this.bqynseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("kstlqyzzsfpbFormVO")]
    public class SmallEnterpriseVatHeaderForm
    {

        private string nsrsbhField;

        private string nsrmcField;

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
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_yzqyfzjgzzshznsxxcdd")]
    public class EnterpriseVatDeclaration
    {

        private sbbheadVO sbbheadVOField;

        private VatPaymentStatusForm zzsybnsrsb_yjnzzsqkFormField;

        private SalesStatusGridContainer zzsybnsrsb_qdjxseqkGridField;

        public sbbheadVO sbbheadVO
        {
            get
            {
                return this.sbbheadVOField;
            }
            set
            {
                this.sbbheadVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_yjnzzsqkForm")]
        public VatPaymentStatusForm PaymentStatusForm
        {
            get
            {
                return this.zzsybnsrsb_yjnzzsqkFormField;
            }
            set
            {
                this.zzsybnsrsb_yjnzzsqkFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_qdjxseqkGrid")]
        public SalesStatusGridContainer SalesStatusGrid
        {
            get
            {
                return this.zzsybnsrsb_qdjxseqkGridField;
            }
            set
            {
                this.zzsybnsrsb_qdjxseqkGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_yjnzzsqkForm")]
    public class VatPaymentStatusForm
    {

        private double dbsdwllywcjjrqdsrjeField;

        private string qtyzfwDlsdwllywBzField;

        private double qtyzfwDlsdwllywYdkField;

        private double qtyzfwDlsdwllywXseField;

        private double qtyzfwDlsdwllywYzlField;

        private double qtyzfwDlsdwllywYjseField;

        private double qtyzfwDlsdwllywCbxseField;

        private double qtyzfwDlsdwllywSyslField;

        private double qtyzfwDlsdwllywCbseField;

        private string qtyzfwDljrbxywBzField;

        private double qtyzfwDljrbxywYdkField;

        private double qtyzfwDljrbxywXseField;

        private double qtyzfwDljrbxywYzlField;

        private double qtyzfwDljrbxywYjseField;

        private double qtyzfwDljrbxywCbxseField;

        private double qtyzfwDljrbxywSyslField;

        private double qtyzfwDljrbxywCbseField;

        private string yztsfwBzField;

        private double yztsfwYdkField;

        private double yztsfwXseField;

        private double yztsfwYzlField;

        private double yztsfwYjseField;

        private double yztsfwCbxseField;

        private double yztsfwSyslField;

        private double yztsfwCbseField;

        private string yzpbfwBzField;

        private double yzpbfwYdkField;

        private double yzpbfwXseField;

        private double yzpbfwYzlField;

        private double yzpbfwYjseField;

        private double yzpbfwCbxseField;

        private double yzpbfwSyslField;

        private double yzpbfwCbseField;

        private string qtBzField;

        private double qtCbseField;

        private double qtSyslField;

        private double qtCbxseField;

        private double qtYjseField;

        private double qtYzlField;

        private double qtYdkField;

        private double qtXseField;

        private string ypxsBzField;

        private double ypxsCbseField;

        private double ypxsSyslField;

        private double ypxsCbxseField;

        private double ypxsYjseField;

        private double ypxsYzlField;

        private double ypxsYdkField;

        private double ypxsXseField;

        private string zgswjgDmField;

        [System.Xml.Serialization.XmlElementAttribute("dbsdwllywcjjrqdsrje")]
        public double DeferredSalesTaxBase
        {
            get
            {
                return this.dbsdwllywcjjrqdsrjeField;
            }
            set
            {
                this.dbsdwllywcjjrqdsrjeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywBz")]
        public string OtherServiceLeasingFlag
        {
            get
            {
                return this.qtyzfwDlsdwllywBzField;
            }
            set
            {
                this.qtyzfwDlsdwllywBzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywYdk")]
        public double OtherServiceLeasingDeductedInput
        {
            get
            {
                return this.qtyzfwDlsdwllywYdkField;
            }
            set
            {
                this.qtyzfwDlsdwllywYdkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywXse")]
        public double OtherServiceLeasingSales
        {
            get
            {
                return this.qtyzfwDlsdwllywXseField;
            }
            set
            {
                this.qtyzfwDlsdwllywXseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywYzl")]
        public double OtherServiceLeasingTurnover
        {
            get
            {
                return this.qtyzfwDlsdwllywYzlField;
            }
            set
            {
                this.qtyzfwDlsdwllywYzlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywYjse")]
        public double OtherServiceLeasingTaxPayable
        {
            get
            {
                return this.qtyzfwDlsdwllywYjseField;
            }
            set
            {
                this.qtyzfwDlsdwllywYjseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywCbxse")]
        public double OtherServiceLeasingDeemedSales
        {
            get
            {
                return this.qtyzfwDlsdwllywCbxseField;
            }
            set
            {
                this.qtyzfwDlsdwllywCbxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywSysl")]
        public double OtherServiceLeasingTaxRate
        {
            get
            {
                return this.qtyzfwDlsdwllywSyslField;
            }
            set
            {
                this.qtyzfwDlsdwllywSyslField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywCbse")]
        public double OtherServiceLeasingTaxAmount
        {
            get
            {
                return this.qtyzfwDlsdwllywCbseField;
            }
            set
            {
                this.qtyzfwDlsdwllywCbseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywBz")]
        public string OtherServiceFinancialFlag
        {
            get
            {
                return this.qtyzfwDljrbxywBzField;
            }
            set
            {
                this.qtyzfwDljrbxywBzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywYdk")]
        public double OtherServiceFinancialDeductedInput
        {
            get
            {
                return this.qtyzfwDljrbxywYdkField;
            }
            set
            {
                this.qtyzfwDljrbxywYdkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywXse")]
        public double OtherServiceFinancialSales
        {
            get
            {
                return this.qtyzfwDljrbxywXseField;
            }
            set
            {
                this.qtyzfwDljrbxywXseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywYzl")]
        public double OtherServiceFinancialTurnover
        {
            get
            {
                return this.qtyzfwDljrbxywYzlField;
            }
            set
            {
                this.qtyzfwDljrbxywYzlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywYjse")]
        public double OtherServiceFinancialTaxPayable
        {
            get
            {
                return this.qtyzfwDljrbxywYjseField;
            }
            set
            {
                this.qtyzfwDljrbxywYjseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywCbxse")]
        public double OtherServiceFinancialDeemedSales
        {
            get
            {
                return this.qtyzfwDljrbxywCbxseField;
            }
            set
            {
                this.qtyzfwDljrbxywCbxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywSysl")]
        public double OtherServiceFinancialTaxRate
        {
            get
            {
                return this.qtyzfwDljrbxywSyslField;
            }
            set
            {
                this.qtyzfwDljrbxywSyslField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywCbse")]
        public double OtherServiceFinancialTaxAmount
        {
            get
            {
                return this.qtyzfwDljrbxywCbseField;
            }
            set
            {
                this.qtyzfwDljrbxywCbseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwBz")]
        public string PostalTelecomFlag
        {
            get
            {
                return this.yztsfwBzField;
            }
            set
            {
                this.yztsfwBzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwYdk")]
        public double PostalTelecomDeductedInput
        {
            get
            {
                return this.yztsfwYdkField;
            }
            set
            {
                this.yztsfwYdkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwXse")]
        public double PostalTelecomSales
        {
            get
            {
                return this.yztsfwXseField;
            }
            set
            {
                this.yztsfwXseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwYzl")]
        public double PostalTelecomTurnover
        {
            get
            {
                return this.yztsfwYzlField;
            }
            set
            {
                this.yztsfwYzlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwYjse")]
        public double PostalTelecomTaxPayable
        {
            get
            {
                return this.yztsfwYjseField;
            }
            set
            {
                this.yztsfwYjseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwCbxse")]
        public double PostalTelecomDeemedSales
        {
            get
            {
                return this.yztsfwCbxseField;
            }
            set
            {
                this.yztsfwCbxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwSysl")]
        public double PostalTelecomTaxRate
        {
            get
            {
                return this.yztsfwSyslField;
            }
            set
            {
                this.yztsfwSyslField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yztsfwCbse")]
        public double PostalTelecomTaxAmount
        {
            get
            {
                return this.yztsfwCbseField;
            }
            set
            {
                this.yztsfwCbseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwBz")]
        public string PostalDistributionFlag
        {
            get
            {
                return this.yzpbfwBzField;
            }
            set
            {
                this.yzpbfwBzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwYdk")]
        public double PostalDistributionDeductedInput
        {
            get
            {
                return this.yzpbfwYdkField;
            }
            set
            {
                this.yzpbfwYdkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwXse")]
        public double PostalDistributionSales
        {
            get
            {
                return this.yzpbfwXseField;
            }
            set
            {
                this.yzpbfwXseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwYzl")]
        public double PostalDistributionTurnover
        {
            get
            {
                return this.yzpbfwYzlField;
            }
            set
            {
                this.yzpbfwYzlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwYjse")]
        public double PostalDistributionTaxPayable
        {
            get
            {
                return this.yzpbfwYjseField;
            }
            set
            {
                this.yzpbfwYjseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwCbxse")]
        public double PostalDistributionDeemedSales
        {
            get
            {
                return this.yzpbfwCbxseField;
            }
            set
            {
                this.yzpbfwCbxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwSysl")]
        public double PostalDistributionTaxRate
        {
            get
            {
                return this.yzpbfwSyslField;
            }
            set
            {
                this.yzpbfwSyslField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzpbfwCbse")]
        public double PostalDistributionTaxAmount
        {
            get
            {
                return this.yzpbfwCbseField;
            }
            set
            {
                this.yzpbfwCbseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtBz")]
        public string OtherFlag
        {
            get
            {
                return this.qtBzField;
            }
            set
            {
                this.qtBzField = value;
            }
        }

        public double qtCbse
        {
            get
            {
                return this.qtCbseField;
            }
            set
            {
                this.qtCbseField = value;
            }
        }

        public double qtSysl
        {
            get
            {
                return this.qtSyslField;
            }
            set
            {
                this.qtSyslField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtCbxse")]
        public double OtherDeemedSales
        {
            get
            {
                return this.qtCbxseField;
            }
            set
            {
                this.qtCbxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtYjse")]
        public double OtherTaxPayable
        {
            get
            {
                return this.qtYjseField;
            }
            set
            {
                this.qtYjseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtYzl")]
        public double OtherTurnover
        {
            get
            {
                return this.qtYzlField;
            }
            set
            {
                this.qtYzlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtYdk")]
        public double OtherDeductedInput
        {
            get
            {
                return this.qtYdkField;
            }
            set
            {
                this.qtYdkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtXse")]
        public double OtherSales
        {
            get
            {
                return this.qtXseField;
            }
            set
            {
                this.qtXseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsBz")]
        public string GoodsSalesFlag
        {
            get
            {
                return this.ypxsBzField;
            }
            set
            {
                this.ypxsBzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsCbse")]
        public double GoodsSalesTaxAmount
        {
            get
            {
                return this.ypxsCbseField;
            }
            set
            {
                this.ypxsCbseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsSysl")]
        public double GoodsSalesTaxRate
        {
            get
            {
                return this.ypxsSyslField;
            }
            set
            {
                this.ypxsSyslField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsCbxse")]
        public double GoodsSalesDeemedSales
        {
            get
            {
                return this.ypxsCbxseField;
            }
            set
            {
                this.ypxsCbxseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsYjse")]
        public double GoodsSalesTaxPayable
        {
            get
            {
                return this.ypxsYjseField;
            }
            set
            {
                this.ypxsYjseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsYzl")]
        public double GoodsSalesTurnover
        {
            get
            {
                return this.ypxsYzlField;
            }
            set
            {
                this.ypxsYzlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsYdk")]
        public double GoodsSalesDeductedInput
        {
            get
            {
                return this.ypxsYdkField;
            }
            set
            {
                this.ypxsYdkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxsXse")]
        public double GoodsSalesSales
        {
            get
            {
                return this.ypxsXseField;
            }
            set
            {
                this.ypxsXseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgswjgDm")]
        public string TaxAuthorityCode
        {
            get
            {
                return this.zgswjgDmField;
            }
            set
            {
                this.zgswjgDmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_qdjxseqkGrid")]
    public class SalesStatusGridBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_yzqyfzjgzzshznsxxcddZzsybnsrsb_qdjxseqkGrid")]
    public class SalesStatusGridContainer : SalesStatusGridBase
    {

        private SalesStatusRow[] zzsybnsrsb_qdjxseqkGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_qdjxseqkGridlb")]
        public SalesStatusRow[] SalesStatusRows
        {
            get
            {
                return this.zzsybnsrsb_qdjxseqkGridlbField;
            }
            set
            {
                this.zzsybnsrsb_qdjxseqkGridlbField = value;
            }
        }
    }
}
