using System.Xml.Serialization;
using System.Xml.Schema;

namespace Tax.Declaration.Forms
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML")]
    public class TaxDocument
    {
        
        private BasicInfoSection sybxljbqkbVOField;
        
        private FixedAssetRoot sybxlgdzcqkbVOField;
        
        private ProfitRoot sybxllrbVOField;
        
        private PayableRoot sybxlsjjsbfjnqkbVOField;
        
        private LedgerRoot sybxlqybVOField;
        
        private ItemAmountRoot sybxlxjllbVOField;
        
        private BusinessTaxSection sybxlywjglfyyywszmxbVOField;
        
        private LiabilitySection sybxlzcfzbVOField;
        
        private AssetProvisionSection sybxlzcjzzbmxbVOField;

        private AssetQualitySection sybxlzczlqkbVOField;

        
        [System.Xml.Serialization.XmlElementAttribute("sybxljbqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicInfoSection BasicInfo
        {
            get
            {
                return this.sybxljbqkbVOField;
            }
            set
            {
                this.sybxljbqkbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlgdzcqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetRoot FixedAssets
        {
            get
            {
                return this.sybxlgdzcqkbVOField;
            }
            set
            {
                this.sybxlgdzcqkbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxllrbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitRoot Income
        {
            get
            {
                return this.sybxllrbVOField;
            }
            set
            {
                this.sybxllrbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlsjjsbfjnqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PayableRoot TaxDeduction
        {
            get
            {
                return this.sybxlsjjsbfjnqkbVOField;
            }
            set
            {
                this.sybxlsjjsbfjnqkbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlqybVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LedgerRoot Enterprise
        {
            get
            {
                return this.sybxlqybVOField;
            }
            set
            {
                this.sybxlqybVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlxjllbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemAmountRoot CashFlow
        {
            get
            {
                return this.sybxlxjllbVOField;
            }
            set
            {
                this.sybxlxjllbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlywjglfyyywszmxbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusinessTaxSection BusinessTax
        {
            get
            {
                return this.sybxlywjglfyyywszmxbVOField;
            }
            set
            {
                this.sybxlywjglfyyywszmxbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlzcfzbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LiabilitySection Liabilities
        {
            get
            {
                return this.sybxlzcfzbVOField;
            }
            set
            {
                this.sybxlzcfzbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlzcjzzbmxbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetProvisionSection AssetProvision
        {
            get
            {
                return this.sybxlzcjzzbmxbVOField;
            }
            set
            {
                this.sybxlzcjzzbmxbVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sybxlzczlqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetQualitySection AssetQuality
        {
            get
            {
                return this.sybxlzczlqkbVOField;
            }
            set
            {
                this.sybxlzczlqkbVOField = value;
            }
        }

        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicInfoSection
    {

        private BasicInfoGrid sybxljbqkbxxGridField;

        private TaxpayerInfoForm nsrxxFormVOField;



        [System.Xml.Serialization.XmlElementAttribute("sybxljbqkbxxGrid", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicInfoGrid InfoGrid
        {
            get
            {
                return this.sybxljbqkbxxGridField;
            }
            set
            {
                this.sybxljbqkbxxGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NsrxxFormVO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxpayerInfoForm TaxpayerInfo
        {
            get
            {
                return this.nsrxxFormVOField;
            }
            set
            {
                this.nsrxxFormVOField = value;
            }
        }



    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicInfoGrid
    {
        
        private BasicInfoRow[] sybxljbqkbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxljbqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicInfoRow[] Rows
        {
            get
            {
                return this.sybxljbqkbxxGridlbField;
            }
            set
            {
                this.sybxljbqkbxxGridlbField = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicInfoRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double slField;
        
        private bool slFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowSerial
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
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Rate
        {
            get
            {
                return this.slField;
            }
            set
            {
                this.slField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified
        {
            get
            {
                return this.slFieldSpecified;
            }
            set
            {
                this.slFieldSpecified = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetQualityRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncsField;
        
        private bool ncsFieldSpecified;
        
        private double nmsField;
        
        private bool nmsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowSerial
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
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningCount
        {
            get
            {
                return this.ncsField;
            }
            set
            {
                this.ncsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningCountSpecified
        {
            get
            {
                return this.ncsFieldSpecified;
            }
            set
            {
                this.ncsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingCount
        {
            get
            {
                return this.nmsField;
            }
            set
            {
                this.nmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosingCountSpecified
        {
            get
            {
                return this.nmsFieldSpecified;
            }
            set
            {
                this.nmsFieldSpecified = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetQualitySection
    {
        
        private AssetQualityGrid sybxlzczlqkbxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlzczlqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetQualityGrid Grid
        {
            get
            {
                return this.sybxlzczlqkbxxGridField;
            }
            set
            {
                this.sybxlzczlqkbxxGridField = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetQualityGrid
    {
        
        private AssetQualityRow[] sybxlzczlqkbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlzczlqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetQualityRow[] Rows
        {
            get
            {
                return this.sybxlzczlqkbxxGridlbField;
            }
            set
            {
                this.sybxlzczlqkbxxGridlbField = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetProvisionRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncyeField;
        
        private bool ncyeFieldSpecified;
        
        private double bnjtField;
        
        private bool bnjtFieldSpecified;
        
        private double hxhshField;
        
        private bool hxhshFieldSpecified;
        
        private double cxmczcField;
        
        private bool cxmczcFieldSpecified;
        
        private double yzcjzhszhsField;
        
        private bool yzcjzhszhsFieldSpecified;
        
        private double qtbh1Field;
        
        private bool qtbh1FieldSpecified;
        
        private double nmyeField;
        
        private bool nmyeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowSerial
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
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncye", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningBalance
        {
            get
            {
                return this.ncyeField;
            }
            set
            {
                this.ncyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningBalanceSpecified
        {
            get
            {
                return this.ncyeFieldSpecified;
            }
            set
            {
                this.ncyeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnjt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentYearProvision
        {
            get
            {
                return this.bnjtField;
            }
            set
            {
                this.bnjtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearProvisionSpecified
        {
            get
            {
                return this.bnjtFieldSpecified;
            }
            set
            {
                this.bnjtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hxhsh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double WriteOffAmount
        {
            get
            {
                return this.hxhshField;
            }
            set
            {
                this.hxhshField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WriteOffAmountSpecified
        {
            get
            {
                return this.hxhshFieldSpecified;
            }
            set
            {
                this.hxhshFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cxmczc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double DisposalAmount
        {
            get
            {
                return this.cxmczcField;
            }
            set
            {
                this.cxmczcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisposalAmountSpecified
        {
            get
            {
                return this.cxmczcFieldSpecified;
            }
            set
            {
                this.cxmczcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yzcjzhszhs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VatInclusiveAmount
        {
            get
            {
                return this.yzcjzhszhsField;
            }
            set
            {
                this.yzcjzhszhsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatInclusiveAmountSpecified
        {
            get
            {
                return this.yzcjzhszhsFieldSpecified;
            }
            set
            {
                this.yzcjzhszhsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtbh1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OtherChange1
        {
            get
            {
                return this.qtbh1Field;
            }
            set
            {
                this.qtbh1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherChange1Specified
        {
            get
            {
                return this.qtbh1FieldSpecified;
            }
            set
            {
                this.qtbh1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nmye", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingBalance
        {
            get
            {
                return this.nmyeField;
            }
            set
            {
                this.nmyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosingBalanceSpecified
        {
            get
            {
                return this.nmyeFieldSpecified;
            }
            set
            {
                this.nmyeFieldSpecified = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetProvisionSection
    {
        
        private AssetProvisionGrid sybxlzcjzzbmxbxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlzcjzzbmxbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetProvisionGrid Grid
        {
            get
            {
                return this.sybxlzcjzzbmxbxxGridField;
            }
            set
            {
                this.sybxlzcjzzbmxbxxGridField = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetProvisionGrid
    {
        
        private AssetProvisionRow[] sybxlzcjzzbmxbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlzcjzzbmxbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetProvisionRow[] Rows
        {
            get
            {
                return this.sybxlzcjzzbmxbxxGridlbField;
            }
            set
            {
                this.sybxlzcjzzbmxbxxGridlbField = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LiabilityDetailRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncsField;
        
        private bool ncsFieldSpecified;
        
        private double nmsField;
        
        private bool nmsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowSerial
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
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningCount
        {
            get
            {
                return this.ncsField;
            }
            set
            {
                this.ncsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningCountSpecified
        {
            get
            {
                return this.ncsFieldSpecified;
            }
            set
            {
                this.ncsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingCount
        {
            get
            {
                return this.nmsField;
            }
            set
            {
                this.nmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosingCountSpecified
        {
            get
            {
                return this.nmsFieldSpecified;
            }
            set
            {
                this.nmsFieldSpecified = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LiabilitySection
    {
        
        private LiabilityGrid sybxlzcfzdxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlzcfzdxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LiabilityGrid Grid
        {
            get
            {
                return this.sybxlzcfzdxxGridField;
            }
            set
            {
                this.sybxlzcfzdxxGridField = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LiabilityGrid
    {
        
        private LiabilityDetailRow[] sybxlzcfzbdxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlzcfzbdxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LiabilityDetailRow[] Rows
        {
            get
            {
                return this.sybxlzcfzbdxxGridlbField;
            }
            set
            {
                this.sybxlzcfzbdxxGridlbField = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BusinessTaxRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double jeField;
        
        private bool jeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowSerial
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
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("je", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified
        {
            get
            {
                return this.jeFieldSpecified;
            }
            set
            {
                this.jeFieldSpecified = value;
            }
        }
        
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BusinessTaxSection
    {
        
        private OutputDetailRoot sybxlywjglfyyywszmxbbxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlywjglfyyywszmxbbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OutputDetailRoot Grid
        {
            get
            {
                return this.sybxlywjglfyyywszmxbbxxGridField;
            }
            set
            {
                this.sybxlywjglfyyywszmxbbxxGridField = value;
            }
        }
    }
}
