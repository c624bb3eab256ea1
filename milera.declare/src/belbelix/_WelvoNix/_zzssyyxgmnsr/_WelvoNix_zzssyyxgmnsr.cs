namespace belbelix._WelvoNix._zzssyyxgmnsr
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class InvoiceGrid
    {
        
        private InvoiceQueryRow[] jdcxstyfpqdGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGridlb")]
        public InvoiceQueryRow[] jdcxstyfpqdGridlb
        {
            get
            {
                return this.jdcxstyfpqdGridlbField;
            }
            set
            {
                this.jdcxstyfpqdGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class FixedAssetSale
    {
        
        private FixedAssetSaleGrid jdcljxqyxsmxbGridField;
        
        public FixedAssetSaleGrid jdcljxqyxsmxbGrid
        {
            get
            {
                return this.jdcljxqyxsmxbGridField;
            }
            set
            {
                this.jdcljxqyxsmxbGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FixedAssetSaleGrid
    {
        
        private VehicleSalesRow[] jdclscqyxsmxbGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsmxbGridlb")]
        public VehicleSalesRow[] jdclscqyxsmxbGridlb
        {
            get
            {
                return this.jdclscqyxsmxbGridlbField;
            }
            set
            {
                this.jdclscqyxsmxbGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class flzlFormVO
    {
        
        private double qcyeField;
        
        private double bqfseField;
        
        private double bqkceField;
        
        private double qmyeField;
        
        private double ysfwxsqbhssrField;
        
        private double ysfwxshsxseField;
        
        private double ysfwxsbhsxseField;
        
        private double qcye5Field;
        
        private double bqfse5Field;
        
        private double bqkce5Field;
        
        private double qmye5Field;
        
        private double ysfwxsqbhssr5Field;
        
        private double ysfwxshsxse5Field;
        
        private double ysfwxsbhsxse5Field;
        
        public double qcye
        {
            get
            {
                return this.qcyeField;
            }
            set
            {
                this.qcyeField = value;
            }
        }
        
        public double bqfse
        {
            get
            {
                return this.bqfseField;
            }
            set
            {
                this.bqfseField = value;
            }
        }
        
        public double bqkce
        {
            get
            {
                return this.bqkceField;
            }
            set
            {
                this.bqkceField = value;
            }
        }
        
        public double qmye
        {
            get
            {
                return this.qmyeField;
            }
            set
            {
                this.qmyeField = value;
            }
        }
        
        public double ysfwxsqbhssr
        {
            get
            {
                return this.ysfwxsqbhssrField;
            }
            set
            {
                this.ysfwxsqbhssrField = value;
            }
        }
        
        public double ysfwxshsxse
        {
            get
            {
                return this.ysfwxshsxseField;
            }
            set
            {
                this.ysfwxshsxseField = value;
            }
        }
        
        public double ysfwxsbhsxse
        {
            get
            {
                return this.ysfwxsbhsxseField;
            }
            set
            {
                this.ysfwxsbhsxseField = value;
            }
        }
        
        public double qcye5
        {
            get
            {
                return this.qcye5Field;
            }
            set
            {
                this.qcye5Field = value;
            }
        }
        
        public double bqfse5
        {
            get
            {
                return this.bqfse5Field;
            }
            set
            {
                this.bqfse5Field = value;
            }
        }
        
        public double bqkce5
        {
            get
            {
                return this.bqkce5Field;
            }
            set
            {
                this.bqkce5Field = value;
            }
        }
        
        public double qmye5
        {
            get
            {
                return this.qmye5Field;
            }
            set
            {
                this.qmye5Field = value;
            }
        }
        
        public double ysfwxsqbhssr5
        {
            get
            {
                return this.ysfwxsqbhssr5Field;
            }
            set
            {
                this.ysfwxsqbhssr5Field = value;
            }
        }
        
        public double ysfwxshsxse5
        {
            get
            {
                return this.ysfwxshsxse5Field;
            }
            set
            {
                this.ysfwxshsxse5Field = value;
            }
        }
        
        public double ysfwxsbhsxse5
        {
            get
            {
                return this.ysfwxsbhsxse5Field;
            }
            set
            {
                this.ysfwxsbhsxse5Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class TaxSummary
    {
        
        private flzlFormVO flzlFormField;
        
        public flzlFormVO flzlForm
        {
            get
            {
                return this.flzlFormField;
            }
            set
            {
                this.flzlFormField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class slxxForm
    {
        
        private string sfzxsbField;
        
        private string bsrxmField;
        
        private string cwfzrxmField;
        
        private string fddbrxmField;
        
        private string bsrlxdhField;
        
        private string dlrmcField;
        
        private string jbrxmField;
        
        private string slswjgDmField;
        
        private string slswjgMcField;
        
        private string jbrlxdhField;
        
        private string slrDmField;
        
        private string slrxmField;
        
        private string slrqField;
        
        public string sfzxsb
        {
            get
            {
                return this.sfzxsbField;
            }
            set
            {
                this.sfzxsbField = value;
            }
        }
        
        public string bsrxm
        {
            get
            {
                return this.bsrxmField;
            }
            set
            {
                this.bsrxmField = value;
            }
        }
        
        public string cwfzrxm
        {
            get
            {
                return this.cwfzrxmField;
            }
            set
            {
                this.cwfzrxmField = value;
            }
        }
        
        public string fddbrxm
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
        
        public string bsrlxdh
        {
            get
            {
                return this.bsrlxdhField;
            }
            set
            {
                this.bsrlxdhField = value;
            }
        }
        
        public string dlrmc
        {
            get
            {
                return this.dlrmcField;
            }
            set
            {
                this.dlrmcField = value;
            }
        }
        
        public string jbrxm
        {
            get
            {
                return this.jbrxmField;
            }
            set
            {
                this.jbrxmField = value;
            }
        }
        
        public string slswjgDm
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
        
        public string slswjgMc
        {
            get
            {
                return this.slswjgMcField;
            }
            set
            {
                this.slswjgMcField = value;
            }
        }
        
        public string jbrlxdh
        {
            get
            {
                return this.jbrlxdhField;
            }
            set
            {
                this.jbrlxdhField = value;
            }
        }
        
        public string slrDm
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
        
        public string slrxm
        {
            get
            {
                return this.slrxmField;
            }
            set
            {
                this.slrxmField = value;
            }
        }
        
        public string slrq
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
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class TaxDetailRow
    {
        
        private long ewblxhField;
        
        private string lmcField;
        
        private double yzzzsbhsxseField;
        
        private double swjgdkdzzszyfpbhsxseField;
        
        private double skqjkjdptfpbhsxseField;
        
        private double xsczbdcbhsxseField;
        
        private double swjgdkdzzszyfpbhsxse1Field;
        
        private double skqjkjdptfpbhsxse2Field;
        
        private double xssygdysgdzcbhsxseField;
        
        private double skqjkjdptfpbhsxse1Field;
        
        private double msxseField;
        
        private double xwqymsxseField;
        
        private double wdqzdxseField;
        
        private double qtmsxseField;
        
        private double ckmsxseField;
        
        private double skqjkjdptfpxse1Field;
        
        private double hdxseField;
        
        private double bqynseField;
        
        private double hdynseField;
        
        private double bqynsejzeField;
        
        private double bqmseField;
        
        private double xwqymseField;
        
        private double wdqzdmseField;
        
        private double ynsehjField;
        
        private double bqyjse1Field;
        
        private double bqybtseField;
        
        public long ewblxh
        {
            get
            {
                return this.ewblxhField;
            }
            set
            {
                this.ewblxhField = value;
            }
        }
        
        public string lmc
        {
            get
            {
                return this.lmcField;
            }
            set
            {
                this.lmcField = value;
            }
        }
        
        public double yzzzsbhsxse
        {
            get
            {
                return this.yzzzsbhsxseField;
            }
            set
            {
                this.yzzzsbhsxseField = value;
            }
        }
        
        public double swjgdkdzzszyfpbhsxse
        {
            get
            {
                return this.swjgdkdzzszyfpbhsxseField;
            }
            set
            {
                this.swjgdkdzzszyfpbhsxseField = value;
            }
        }
        
        public double skqjkjdptfpbhsxse
        {
            get
            {
                return this.skqjkjdptfpbhsxseField;
            }
            set
            {
                this.skqjkjdptfpbhsxseField = value;
            }
        }
        
        public double xsczbdcbhsxse
        {
            get
            {
                return this.xsczbdcbhsxseField;
            }
            set
            {
                this.xsczbdcbhsxseField = value;
            }
        }
        
        public double swjgdkdzzszyfpbhsxse1
        {
            get
            {
                return this.swjgdkdzzszyfpbhsxse1Field;
            }
            set
            {
                this.swjgdkdzzszyfpbhsxse1Field = value;
            }
        }
        
        public double skqjkjdptfpbhsxse2
        {
            get
            {
                return this.skqjkjdptfpbhsxse2Field;
            }
            set
            {
                this.skqjkjdptfpbhsxse2Field = value;
            }
        }
        
        public double xssygdysgdzcbhsxse
        {
            get
            {
                return this.xssygdysgdzcbhsxseField;
            }
            set
            {
                this.xssygdysgdzcbhsxseField = value;
            }
        }
        
        public double skqjkjdptfpbhsxse1
        {
            get
            {
                return this.skqjkjdptfpbhsxse1Field;
            }
            set
            {
                this.skqjkjdptfpbhsxse1Field = value;
            }
        }
        
        public double msxse
        {
            get
            {
                return this.msxseField;
            }
            set
            {
                this.msxseField = value;
            }
        }
        
        public double xwqymsxse
        {
            get
            {
                return this.xwqymsxseField;
            }
            set
            {
                this.xwqymsxseField = value;
            }
        }
        
        public double wdqzdxse
        {
            get
            {
                return this.wdqzdxseField;
            }
            set
            {
                this.wdqzdxseField = value;
            }
        }
        
        public double qtmsxse
        {
            get
            {
                return this.qtmsxseField;
            }
            set
            {
                this.qtmsxseField = value;
            }
        }
        
        public double ckmsxse
        {
            get
            {
                return this.ckmsxseField;
            }
            set
            {
                this.ckmsxseField = value;
            }
        }
        
        public double skqjkjdptfpxse1
        {
            get
            {
                return this.skqjkjdptfpxse1Field;
            }
            set
            {
                this.skqjkjdptfpxse1Field = value;
            }
        }
        
        public double hdxse
        {
            get
            {
                return this.hdxseField;
            }
            set
            {
                this.hdxseField = value;
            }
        }
        
        public double bqynse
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
        
        public double hdynse
        {
            get
            {
                return this.hdynseField;
            }
            set
            {
                this.hdynseField = value;
            }
        }
        
        public double bqynsejze
        {
            get
            {
                return this.bqynsejzeField;
            }
            set
            {
                this.bqynsejzeField = value;
            }
        }
        
        public double bqmse
        {
            get
            {
                return this.bqmseField;
            }
            set
            {
                this.bqmseField = value;
            }
        }
        
        public double xwqymse
        {
            get
            {
                return this.xwqymseField;
            }
            set
            {
                this.xwqymseField = value;
            }
        }
        
        public double wdqzdmse
        {
            get
            {
                return this.wdqzdmseField;
            }
            set
            {
                this.wdqzdmseField = value;
            }
        }
        
        public double ynsehj
        {
            get
            {
                return this.ynsehjField;
            }
            set
            {
                this.ynsehjField = value;
            }
        }
        
        public double bqyjse1
        {
            get
            {
                return this.bqyjse1Field;
            }
            set
            {
                this.bqyjse1Field = value;
            }
        }
        
        public double bqybtse
        {
            get
            {
                return this.bqybtseField;
            }
            set
            {
                this.bqybtseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeclarationHeaderExt2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeclarationHeaderExt1))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class sbbheadVO
    {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string skssqqField;
        
        private string skssqzField;
        
        public string nsrsbh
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
        
        public string nsrmc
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
        
        public string skssqq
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
        
        public string skssqz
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
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class DeclarationHeaderExt2 : sbbheadVO
    {
        
        private string sbrqField;
        
        public string sbrq
        {
            get
            {
                return this.sbrqField;
            }
            set
            {
                this.sbrqField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class DeclarationHeaderExt1 : sbbheadVO
    {
        
        private string sbsxDm1Field;
        
        private string sbrq1Field;
        
        public string sbsxDm1
        {
            get
            {
                return this.sbsxDm1Field;
            }
            set
            {
                this.sbsxDm1Field = value;
            }
        }
        
        public string sbrq1
        {
            get
            {
                return this.sbrq1Field;
            }
            set
            {
                this.sbrq1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class VatReturnData
    {
        
        private DeclarationHeaderExt1 sbbheadField;
        
        private VatReturnDetailGrid zzsxgmGridField;
        
        private slxxForm slxxFormField;
        
        public DeclarationHeaderExt1 sbbhead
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
        
        public VatReturnDetailGrid zzsxgmGrid
        {
            get
            {
                return this.zzsxgmGridField;
            }
            set
            {
                this.zzsxgmGridField = value;
            }
        }
        
        public slxxForm slxxForm
        {
            get
            {
                return this.slxxFormField;
            }
            set
            {
                this.slxxFormField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class VatReturnDetailGrid
    {
        
        private TaxDetailRow[] zzsxgmGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("zzsxgmGridlb")]
        public TaxDetailRow[] zzsxgmGridlb
        {
            get
            {
                return this.zzsxgmGridlbField;
            }
            set
            {
                this.zzsxgmGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyxgmnsrySbSbbdxxVO")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VatReturnDocument : taxDoc
    {
        
        private VatReturnData zzssyyxgmnsrField;
        
        private TaxSummary zzsxgmflzlField;
        
        private FixedAssetSale jdclscqyxsmxbField;
        
        private InvoiceQuery jdcxstyfpqdbField;
        
        private dlqyzzsxxsehjxsecdd dlqyzzsxxsehjxsecddField;
        
        private ReductionSchedule zzsxgmfjssbField;
        
        private VatExemptionReturnDetail zzsjmssbmxbField;
        
        public VatReturnData zzssyyxgmnsr
        {
            get
            {
                return this.zzssyyxgmnsrField;
            }
            set
            {
                this.zzssyyxgmnsrField = value;
            }
        }
        
        public TaxSummary zzsxgmflzl
        {
            get
            {
                return this.zzsxgmflzlField;
            }
            set
            {
                this.zzsxgmflzlField = value;
            }
        }
        
        public FixedAssetSale jdclscqyxsmxb
        {
            get
            {
                return this.jdclscqyxsmxbField;
            }
            set
            {
                this.jdclscqyxsmxbField = value;
            }
        }
        
        public InvoiceQuery jdcxstyfpqdb
        {
            get
            {
                return this.jdcxstyfpqdbField;
            }
            set
            {
                this.jdcxstyfpqdbField = value;
            }
        }
        
        public dlqyzzsxxsehjxsecdd dlqyzzsxxsehjxsecdd
        {
            get
            {
                return this.dlqyzzsxxsehjxsecddField;
            }
            set
            {
                this.dlqyzzsxxsehjxsecddField = value;
            }
        }
        
        public ReductionSchedule zzsxgmfjssb
        {
            get
            {
                return this.zzsxgmfjssbField;
            }
            set
            {
                this.zzsxgmfjssbField = value;
            }
        }
        
        public VatExemptionReturnDetail zzsjmssbmxb
        {
            get
            {
                return this.zzsjmssbmxbField;
            }
            set
            {
                this.zzsjmssbmxbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class ExemptionDetailDocument : taxDoc
    {
        
        private ExemptionDetailRecord zzsjmssbmxbField;
        
        public ExemptionDetailRecord zzsjmssbmxb
        {
            get
            {
                return this.zzsjmssbmxbField;
            }
            set
            {
                this.zzsjmssbmxbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ExemptionDetailRecord : VatExemptionReturnDetail
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class SurchargeDocument : taxDoc
    {
        
        private ReductionSchedule fjssbField;
        
        public ReductionSchedule fjssb
        {
            get
            {
                return this.fjssbField;
            }
            set
            {
                this.fjssbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class AgentVatSubtotalDocument : taxDoc
    {
        
        private dlqyzzsxxsehjxsecdd dlqyzzsxxsehjxsecddField;
        
        public dlqyzzsxxsehjxsecdd dlqyzzsxxsehjxsecdd
        {
            get
            {
                return this.dlqyzzsxxsehjxsecddField;
            }
            set
            {
                this.dlqyzzsxxsehjxsecddField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class InvoiceDeductionDocument : taxDoc
    {
        
        private InvoiceQuery jdcxstyfpqdField;
        
        public InvoiceQuery jdcxstyfpqd
        {
            get
            {
                return this.jdcxstyfpqdField;
            }
            set
            {
                this.jdcxstyfpqdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class FixedAssetSaleDocument : taxDoc
    {
        
        private FixedAssetSale jdclscqyxsmxbField;
        
        public FixedAssetSale jdclscqyxsmxb
        {
            get
            {
                return this.jdclscqyxsmxbField;
            }
            set
            {
                this.jdclscqyxsmxbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class TaxSummaryDocument : taxDoc
    {
        
        private TaxSummary zzsxgmflzlField;
        
        public TaxSummary zzsxgmflzl
        {
            get
            {
                return this.zzsxgmflzlField;
            }
            set
            {
                this.zzsxgmflzlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public class VatReturnMainDocument : taxDoc
    {
        
        private VatReturnData zzssyyxgmnsrField;
        
        public VatReturnData zzssyyxgmnsr
        {
            get
            {
                return this.zzssyyxgmnsrField;
            }
            set
            {
                this.zzssyyxgmnsrField = value;
            }
        }
    }
}
