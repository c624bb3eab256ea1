using System;
using System.Xml.Serialization;
using System.Diagnostics;
using belbelix.BLL;
using belbelix.Model;
using Microsoft.Win32;
using belbelix.DBUtility;
using System.Security.Cryptography;
using System.Net.Sockets;
using AxCELL50Lib;
using System.Xml;
namespace Tax.VatReturnData
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ProductSalesFormVO
    {

        private string nsrsbhField;

        private string nsrmcField;

        private string skssqqField;

        private string skssqzField;

        private string tbrqField;

        private double ltxsslField;

        private double ltxseField;

        private double zwxltxsslField;

        private double zwxltxseField;

        private double xjltxsslField;

        private double xjltxseField;

        private double jjxsslField;

        private double jjxseField;

        private double yyycqydjjxsslField;

        private double yyycqydjjxseField;

        private double syjjxsslField;

        private double syjjxseField;

        private double qtjjxsslField;

        private double qtjjxseField;

        private double mtcxsslField;

        private double mtcxseField;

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

        public string tbrq
        {
            get
            {
                return this.tbrqField;
            }
            set
            {
                this.tbrqField = value;
            }
        }

        public double ltxssl
        {
            get
            {
                return this.ltxsslField;
            }
            set
            {
                this.ltxsslField = value;
            }
        }

        public double ltxse
        {
            get
            {
                return this.ltxseField;
            }
            set
            {
                this.ltxseField = value;
            }
        }

        public double zwxltxssl
        {
            get
            {
                return this.zwxltxsslField;
            }
            set
            {
                this.zwxltxsslField = value;
            }
        }

        public double zwxltxse
        {
            get
            {
                return this.zwxltxseField;
            }
            set
            {
                this.zwxltxseField = value;
            }
        }

        public double xjltxssl
        {
            get
            {
                return this.xjltxsslField;
            }
            set
            {
                this.xjltxsslField = value;
            }
        }

        public double xjltxse
        {
            get
            {
                return this.xjltxseField;
            }
            set
            {
                this.xjltxseField = value;
            }
        }

        public double jjxssl
        {
            get
            {
                return this.jjxsslField;
            }
            set
            {
                this.jjxsslField = value;
            }
        }

        public double jjxse
        {
            get
            {
                return this.jjxseField;
            }
            set
            {
                this.jjxseField = value;
            }
        }

        public double yyycqydjjxssl
        {
            get
            {
                return this.yyycqydjjxsslField;
            }
            set
            {
                this.yyycqydjjxsslField = value;
            }
        }

        public double yyycqydjjxse
        {
            get
            {
                return this.yyycqydjjxseField;
            }
            set
            {
                this.yyycqydjjxseField = value;
            }
        }

        public double syjjxssl
        {
            get
            {
                return this.syjjxsslField;
            }
            set
            {
                this.syjjxsslField = value;
            }
        }

        public double syjjxse
        {
            get
            {
                return this.syjjxseField;
            }
            set
            {
                this.syjjxseField = value;
            }
        }

        public double qtjjxssl
        {
            get
            {
                return this.qtjjxsslField;
            }
            set
            {
                this.qtjjxsslField = value;
            }
        }

        public double qtjjxse
        {
            get
            {
                return this.qtjjxseField;
            }
            set
            {
                this.qtjjxseField = value;
            }
        }

        public double mtcxssl
        {
            get
            {
                return this.mtcxsslField;
            }
            set
            {
                this.mtcxsslField = value;
            }
        }

        public double mtcxse
        {
            get
            {
                return this.mtcxseField;
            }
            set
            {
                this.mtcxseField = value;
            }
        }



    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SmallBusinessTaxForm
    {

        private zzsjmssbmxbZzsjmssbmxbjsxmGrid zzsjmssbmxbjsxmGridField;

        private zzsjmssbmxbZzsjmssbmxbmsxmGrid zzsjmssbmxbmsxmGridField;

        public zzsjmssbmxbZzsjmssbmxbjsxmGrid zzsjmssbmxbjsxmGrid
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

        public zzsjmssbmxbZzsjmssbmxbmsxmGrid zzsjmssbmxbmsxmGrid
        {
            get
            {
                return this.zzsjmssbmxbmsxmGridField;
            }
            set
            {
                this.zzsjmssbmxbmsxmGridField = value;
            }
        }



    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzsjmssbmxbZzsjmssbmxbjsxmGrid
    {

        private zzsjmssbmxbjsxmGridlbVO[] zzsjmssbmxbjsxmGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbjsxmGridlbVO")]
        public zzsjmssbmxbjsxmGridlbVO[] zzsjmssbmxbjsxmGridlbVO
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzsjmssbmxbjsxmGridlbVO
    {

        private long ewbhxhField;

        private string hmcField;

        private double qcyeField;

        private double bqfseField;

        private double bqydjseField;

        private double bqsjdjseField;

        private double qmyeField;

        public long ewbhxh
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

        public string hmc
        {
            get
            {
                return this.hmcField;
            }
            set
            {
                this.hmcField = value;
            }
        }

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

        public double bqydjse
        {
            get
            {
                return this.bqydjseField;
            }
            set
            {
                this.bqydjseField = value;
            }
        }

        public double bqsjdjse
        {
            get
            {
                return this.bqsjdjseField;
            }
            set
            {
                this.bqsjdjseField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzsjmssbmxbZzsjmssbmxbmsxmGrid
    {

        private zzsjmssbmxbmsxmGridlbVO[] zzsjmssbmxbmsxmGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbmsxmGridlbVO")]
        public zzsjmssbmxbmsxmGridlbVO[] zzsjmssbmxbmsxmGridlbVO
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzsjmssbmxbmsxmGridlbVO
    {

        private long ewbhxhField;

        private string hmcField;

        private double mzzzsxmxseField;

        private double bqsjkcjeField;

        private double kchmsxseField;

        private double msxsedyjxseField;

        private double mseField;

        public long ewbhxh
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

        public string hmc
        {
            get
            {
                return this.hmcField;
            }
            set
            {
                this.hmcField = value;
            }
        }

        public double mzzzsxmxse
        {
            get
            {
                return this.mzzzsxmxseField;
            }
            set
            {
                this.mzzzsxmxseField = value;
            }
        }

        public double bqsjkcje
        {
            get
            {
                return this.bqsjkcjeField;
            }
            set
            {
                this.bqsjkcjeField = value;
            }
        }

        public double kchmsxse
        {
            get
            {
                return this.kchmsxseField;
            }
            set
            {
                this.kchmsxseField = value;
            }
        }

        public double msxsedyjxse
        {
            get
            {
                return this.msxsedyjxseField;
            }
            set
            {
                this.msxsedyjxseField = value;
            }
        }

        public double mse
        {
            get
            {
                return this.mseField;
            }
            set
            {
                this.mseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class OtherVatInvoiceForm
    {

        private zzssyyybnsr_yqtqyzzsfpbYqtqyzzsfpbGrid yqtqyzzsfpbGridField;

        private yqtqyzzsfpbFormVO yqtqyzzsfpbFormField;

        public zzssyyybnsr_yqtqyzzsfpbYqtqyzzsfpbGrid yqtqyzzsfpbGrid
        {
            get
            {
                return this.yqtqyzzsfpbGridField;
            }
            set
            {
                this.yqtqyzzsfpbGridField = value;
            }
        }

        public yqtqyzzsfpbFormVO yqtqyzzsfpbForm
        {
            get
            {
                return this.yqtqyzzsfpbFormField;
            }
            set
            {
                this.yqtqyzzsfpbFormField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr_yqtqyzzsfpbYqtqyzzsfpbGrid
    {

        private yqtqyzzsfpbGridlbVO[] yqtqyzzsfpbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("yqtqyzzsfpbGridlbVO")]
        public yqtqyzzsfpbGridlbVO[] yqtqyzzsfpbGridlbVO
        {
            get
            {
                return this.yqtqyzzsfpbGridlbVOField;
            }
            set
            {
                this.yqtqyzzsfpbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class yqtqyzzsfpbGridlbVO
    {

        private string djxhField;

        private long ewbhxhField;

        private string xzqhszDmField;

        private string skrkgkField;

        private double ysfpblField;

        private double yyclField;

        private double yyblField;

        private double trqclField;

        private double trqblField;

        private double zhfpblField;

        private double fpseField;

        public string djxh
        {
            get
            {
                return this.djxhField;
            }
            set
            {
                this.djxhField = value;
            }
        }

        public long ewbhxh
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

        public string xzqhszDm
        {
            get
            {
                return this.xzqhszDmField;
            }
            set
            {
                this.xzqhszDmField = value;
            }
        }

        public string skrkgk
        {
            get
            {
                return this.skrkgkField;
            }
            set
            {
                this.skrkgkField = value;
            }
        }

        public double ysfpbl
        {
            get
            {
                return this.ysfpblField;
            }
            set
            {
                this.ysfpblField = value;
            }
        }

        public double yycl
        {
            get
            {
                return this.yyclField;
            }
            set
            {
                this.yyclField = value;
            }
        }

        public double yybl
        {
            get
            {
                return this.yyblField;
            }
            set
            {
                this.yyblField = value;
            }
        }

        public double trqcl
        {
            get
            {
                return this.trqclField;
            }
            set
            {
                this.trqclField = value;
            }
        }

        public double trqbl
        {
            get
            {
                return this.trqblField;
            }
            set
            {
                this.trqblField = value;
            }
        }

        public double zhfpbl
        {
            get
            {
                return this.zhfpblField;
            }
            set
            {
                this.zhfpblField = value;
            }
        }

        public double fpse
        {
            get
            {
                return this.fpseField;
            }
            set
            {
                this.fpseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class yqtqyzzsfpbFormVO
    {

        private string djxhField;

        private double dqynszeField;

        private double bcyfpskzeField;

        private double sjfpseField;

        private double yyzclField;

        private double trqzclField;

        private double yytrqxxblField;

        public string djxh
        {
            get
            {
                return this.djxhField;
            }
            set
            {
                this.djxhField = value;
            }
        }

        public double dqynsze
        {
            get
            {
                return this.dqynszeField;
            }
            set
            {
                this.dqynszeField = value;
            }
        }

        public double bcyfpskze
        {
            get
            {
                return this.bcyfpskzeField;
            }
            set
            {
                this.bcyfpskzeField = value;
            }
        }

        public double sjfpse
        {
            get
            {
                return this.sjfpseField;
            }
            set
            {
                this.sjfpseField = value;
            }
        }

        public double yyzcl
        {
            get
            {
                return this.yyzclField;
            }
            set
            {
                this.yyzclField = value;
            }
        }

        public double trqzcl
        {
            get
            {
                return this.trqzclField;
            }
            set
            {
                this.trqzclField = value;
            }
        }

        public double yytrqxxbl
        {
            get
            {
                return this.yytrqxxblField;
            }
            set
            {
                this.yytrqxxblField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class InputVatDeductionDetail
    {

        private sbbheadVO sbbheadField;

        private zzssyyybnsr_bqdkjxsejgmxbBqdkjxsejgmxbGrid bqdkjxsejgmxbGridField;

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

        public zzssyyybnsr_bqdkjxsejgmxbBqdkjxsejgmxbGrid bqdkjxsejgmxbGrid
        {
            get
            {
                return this.bqdkjxsejgmxbGridField;
            }
            set
            {
                this.bqdkjxsejgmxbGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr_bqdkjxsejgmxbBqdkjxsejgmxbGrid
    {

        private bqdkjxsejgmxbGridlbVO[] bqdkjxsejgmxbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("bqdkjxsejgmxbGridlbVO")]
        public bqdkjxsejgmxbGridlbVO[] bqdkjxsejgmxbGridlbVO
        {
            get
            {
                return this.bqdkjxsejgmxbGridlbVOField;
            }
            set
            {
                this.bqdkjxsejgmxbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class bqdkjxsejgmxbGridlbVO
    {

        private long ewbhxhField;

        private string hmcField;

        private double jeField;

        private double seField;

        public long ewbhxh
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

        public string hmc
        {
            get
            {
                return this.hmcField;
            }
            set
            {
                this.hmcField = value;
            }
        }

        public double je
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

        public double se
        {
            get
            {
                return this.seField;
            }
            set
            {
                this.seField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class LandTransferTaxReturn
    {

        private sbbheadVO sbbheadField;

        private zzssyyybnsr_tljsjjnssbbTljsjjnssbbGrid tljsjjnssbbGridField;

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

        public zzssyyybnsr_tljsjjnssbbTljsjjnssbbGrid tljsjjnssbbGrid
        {
            get
            {
                return this.tljsjjnssbbGridField;
            }
            set
            {
                this.tljsjjnssbbGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr_tljsjjnssbbTljsjjnssbbGrid
    {

        private tljsjjnssbbGridlbVO[] tljsjjnssbbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("tljsjjnssbbGridlbVO")]
        public tljsjjnssbbGridlbVO[] tljsjjnssbbGridlbVO
        {
            get
            {
                return this.tljsjjnssbbGridlbVOField;
            }
            set
            {
                this.tljsjjnssbbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class tljsjjnssbbGridlbVO
    {

        private long ewbhxhField;

        private string hmcField;

        private double bysField;

        private double bnljField;

        public long ewbhxh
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

        public string hmc
        {
            get
            {
                return this.hmcField;
            }
            set
            {
                this.hmcField = value;
            }
        }

        public double bys
        {
            get
            {
                return this.bysField;
            }
            set
            {
                this.bysField = value;
            }
        }

        public double bnlj
        {
            get
            {
                return this.bnljField;
            }
            set
            {
                this.bnljField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaymentVatDetail
    {

        private sbbheadVO sbbheadField;

        private zzssyyybnsr_ygzsffxcsmxbYgzsffxcsmxbGrid ygzsffxcsmxbGridField;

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

        public zzssyyybnsr_ygzsffxcsmxbYgzsffxcsmxbGrid ygzsffxcsmxbGrid
        {
            get
            {
                return this.ygzsffxcsmxbGridField;
            }
            set
            {
                this.ygzsffxcsmxbGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr_ygzsffxcsmxbYgzsffxcsmxbGrid
    {

        private ygzsffxcsmxbGridlbVO[] ygzsffxcsmxbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("ygzsffxcsmxbGridlbVO")]
        public ygzsffxcsmxbGridlbVO[] ygzsffxcsmxbGridlbVO
        {
            get
            {
                return this.ygzsffxcsmxbGridlbVOField;
            }
            set
            {
                this.ygzsffxcsmxbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ygzsffxcsmxbGridlbVO
    {

        private long ewbhxhField;

        private string hmcField;

        private string ysxmdmjmcField;

        private double zzsslhzslField;

        private double yysslField;

        private double zzsbhsxseField;

        private double zzsxxynseField;

        private double zzsjshjField;

        private double zzsbqsjkcjeField;

        private double zzskchhsxseField;

        private double zzskchxxynseField;

        private double zzsynseField;

        private double yysqcyeField;

        private double yysbqfseField;

        private double yysbqykcjeField;

        private double yysbqsjkcjeField;

        private double yysqmyeField;

        private double yysysyyeField;

        private double yysynseField;

        public long ewbhxh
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

        public string hmc
        {
            get
            {
                return this.hmcField;
            }
            set
            {
                this.hmcField = value;
            }
        }

        public string ysxmdmjmc
        {
            get
            {
                return this.ysxmdmjmcField;
            }
            set
            {
                this.ysxmdmjmcField = value;
            }
        }

        public double zzsslhzsl
        {
            get
            {
                return this.zzsslhzslField;
            }
            set
            {
                this.zzsslhzslField = value;
            }
        }

        public double yyssl
        {
            get
            {
                return this.yysslField;
            }
            set
            {
                this.yysslField = value;
            }
        }

        public double zzsbhsxse
        {
            get
            {
                return this.zzsbhsxseField;
            }
            set
            {
                this.zzsbhsxseField = value;
            }
        }

        public double zzsxxynse
        {
            get
            {
                return this.zzsxxynseField;
            }
            set
            {
                this.zzsxxynseField = value;
            }
        }

        public double zzsjshj
        {
            get
            {
                return this.zzsjshjField;
            }
            set
            {
                this.zzsjshjField = value;
            }
        }

        public double zzsbqsjkcje
        {
            get
            {
                return this.zzsbqsjkcjeField;
            }
            set
            {
                this.zzsbqsjkcjeField = value;
            }
        }

        public double zzskchhsxse
        {
            get
            {
                return this.zzskchhsxseField;
            }
            set
            {
                this.zzskchhsxseField = value;
            }
        }

        public double zzskchxxynse
        {
            get
            {
                return this.zzskchxxynseField;
            }
            set
            {
                this.zzskchxxynseField = value;
            }
        }

        public double zzsynse
        {
            get
            {
                return this.zzsynseField;
            }
            set
            {
                this.zzsynseField = value;
            }
        }

        public double yysqcye
        {
            get
            {
                return this.yysqcyeField;
            }
            set
            {
                this.yysqcyeField = value;
            }
        }

        public double yysbqfse
        {
            get
            {
                return this.yysbqfseField;
            }
            set
            {
                this.yysbqfseField = value;
            }
        }

        public double yysbqykcje
        {
            get
            {
                return this.yysbqykcjeField;
            }
            set
            {
                this.yysbqykcjeField = value;
            }
        }

        public double yysbqsjkcje
        {
            get
            {
                return this.yysbqsjkcjeField;
            }
            set
            {
                this.yysbqsjkcjeField = value;
            }
        }

        public double yysqmye
        {
            get
            {
                return this.yysqmyeField;
            }
            set
            {
                this.yysqmyeField = value;
            }
        }

        public double yysysyye
        {
            get
            {
                return this.yysysyyeField;
            }
            set
            {
                this.yysysyyeField = value;
            }
        }

        public double yysynse
        {
            get
            {
                return this.yysynseField;
            }
            set
            {
                this.yysynseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ygzsffxcsmxbGrid
    {

        private long ewbhxhField;

        private string hmcField;

        private string ysxmdmjmcField;

        private double zzsslhzslField;

        private double yysslField;

        private double zzsbhsxseField;

        private double zzsxxynseField;

        private double zzsjshjField;

        private double zzsbqsjkcjeField;

        private double zzskchhsxseField;

        private double zzskchxxynseField;

        private double zzsynseField;

        private double yysqcyeField;

        private double yysbqfseField;

        private double yysbqykcjeField;

        private double yysbqsjkcjeField;

        private double yysqmyeField;

        private double yysysyyeField;

        private double yysynseField;

        public long ewbhxh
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

        public string hmc
        {
            get
            {
                return this.hmcField;
            }
            set
            {
                this.hmcField = value;
            }
        }

        public string ysxmdmjmc
        {
            get
            {
                return this.ysxmdmjmcField;
            }
            set
            {
                this.ysxmdmjmcField = value;
            }
        }

        public double zzsslhzsl
        {
            get
            {
                return this.zzsslhzslField;
            }
            set
            {
                this.zzsslhzslField = value;
            }
        }

        public double yyssl
        {
            get
            {
                return this.yysslField;
            }
            set
            {
                this.yysslField = value;
            }
        }

        public double zzsbhsxse
        {
            get
            {
                return this.zzsbhsxseField;
            }
            set
            {
                this.zzsbhsxseField = value;
            }
        }

        public double zzsxxynse
        {
            get
            {
                return this.zzsxxynseField;
            }
            set
            {
                this.zzsxxynseField = value;
            }
        }

        public double zzsjshj
        {
            get
            {
                return this.zzsjshjField;
            }
            set
            {
                this.zzsjshjField = value;
            }
        }

        public double zzsbqsjkcje
        {
            get
            {
                return this.zzsbqsjkcjeField;
            }
            set
            {
                this.zzsbqsjkcjeField = value;
            }
        }

        public double zzskchhsxse
        {
            get
            {
                return this.zzskchhsxseField;
            }
            set
            {
                this.zzskchhsxseField = value;
            }
        }

        public double zzskchxxynse
        {
            get
            {
                return this.zzskchxxynseField;
            }
            set
            {
                this.zzskchxxynseField = value;
            }
        }

        public double zzsynse
        {
            get
            {
                return this.zzsynseField;
            }
            set
            {
                this.zzsynseField = value;
            }
        }

        public double yysqcye
        {
            get
            {
                return this.yysqcyeField;
            }
            set
            {
                this.yysqcyeField = value;
            }
        }

        public double yysbqfse
        {
            get
            {
                return this.yysbqfseField;
            }
            set
            {
                this.yysbqfseField = value;
            }
        }

        public double yysbqykcje
        {
            get
            {
                return this.yysbqykcjeField;
            }
            set
            {
                this.yysbqykcjeField = value;
            }
        }

        public double yysbqsjkcje
        {
            get
            {
                return this.yysbqsjkcjeField;
            }
            set
            {
                this.yysbqsjkcjeField = value;
            }
        }

        public double yysqmye
        {
            get
            {
                return this.yysqmyeField;
            }
            set
            {
                this.yysqmyeField = value;
            }
        }

        public double yysysyye
        {
            get
            {
                return this.yysysyyeField;
            }
            set
            {
                this.yysysyyeField = value;
            }
        }

        public double yysynse
        {
            get
            {
                return this.yysynseField;
            }
            set
            {
                this.yysynseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class tljsjjnssbbGrid
    {

        private long ewbhxhField;

        private double bysField;

        private double bnljField;

        private string hmcField;

        public long ewbhxh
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

        public double bys
        {
            get
            {
                return this.bysField;
            }
            set
            {
                this.bysField = value;
            }
        }

        public double bnlj
        {
            get
            {
                return this.bnljField;
            }
            set
            {
                this.bnljField = value;
            }
        }

        public string hmc
        {
            get
            {
                return this.hmcField;
            }
            set
            {
                this.hmcField = value;
            }
        }
    }

}
