namespace belbelix._10408._001 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum T_taxMLVersion {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum T_taxMLName {
        
        /// <remarks/>
        sbbQysds2008FjmNdB,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum T_taxMLCnName {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("非居民企业所得税年报（核定征收）")]
        非居民企业所得税年报核定征收,
    }

    /// <summary>
    /// The stored file 10408_001: the one sheet of the non-resident enterprise income tax annual
    /// return on deemed profit, each line with 账载金额, 依法申报金额 and 备注 (E, F, G).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", IsNullable = false)]
    public class T_taxML {
        public T_taxMLSbbQysds2008FjmNdB sbbQysds2008FjmNdB { get; set; } = new T_taxMLSbbQysds2008FjmNdB();

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdB {
        public T_taxMLSbbQysds2008FjmNdBHead head { get; set; } = new T_taxMLSbbQysds2008FjmNdBHead();
        public T_taxMLSbbQysds2008FjmNdBBody body { get; set; } = new T_taxMLSbbQysds2008FjmNdBBody();
    }

    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBHead {
        public sbbPublicHead publicHead { get; set; } = new sbbPublicHead();
        public T_taxMLSbbQysds2008FjmNdBHeadPrivateHead privateHead { get; set; } = new T_taxMLSbbQysds2008FjmNdBHeadPrivateHead();
    }

    /// <summary>The common head: taxpayer, period, filler, fill date and print password.</summary>
    [System.SerializableAttribute()]
    public class sbbPublicHead {
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        public DateRange sssq { get; set; } = new DateRange();
        public string tbr { get; set; }
        public string tbrq { get; set; }
        public string dymm { get; set; }
    }

    /// <summary>税款所属期起止（yyyyMMdd）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw")]
    public class DateRange {
        public string rqQ { get; set; }
        public string rqZ { get; set; }
    }

    /// <summary>居民国（地区）代码和名称。</summary>
    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBHeadPrivateHead {
        public string gjDm { get; set; }
        public string gjMc { get; set; }
    }

    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBBody {
        public T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrze ynssdeAsrze { get; set; } = new T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrze();
        public T_taxMLSbbQysds2008FjmNdBBodyYnssdeAjfzc ynssdeAjfzc { get; set; } = new T_taxMLSbbQysds2008FjmNdBBodyYnssdeAjfzc();
        public T_taxMLSbbQysds2008FjmNdBBodyYnssdeAcbfy ynssdeAcbfy { get; set; } = new T_taxMLSbbQysds2008FjmNdBBodyYnssdeAcbfy();
        public T_taxMLSbbQysds2008FjmNdBBodyYnsdseJs ynsdseJs { get; set; } = new T_taxMLSbbQysds2008FjmNdBBodyYnsdseJs();
        public T_taxMLSbbQysds2008FjmNdBBodyYbtsdseJs ybtsdseJs { get; set; } = new T_taxMLSbbQysds2008FjmNdBBodyYbtsdseJs();
    }

    /// <summary>按收入总额核定应纳税所得额 (rows 8 to 18): three income items, the total income and the total taxable income.</summary>
    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrze {
        [System.Xml.Serialization.XmlElementAttribute("srxm")]
        public T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrzeSrxm[] srxm { get; set; }
        public T_taxMLJe srze { get; set; } = new T_taxMLJe();
        public T_taxMLJe ynssdeHj { get; set; } = new T_taxMLJe();
    }

    /// <summary>按经费支出换算收入 (rows 19 to 32, then 36 to 38).</summary>
    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBBodyYnssdeAjfzc {
        public T_taxMLJe jfzcze { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcGzxj { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcJj { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcJt { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcFlf { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcWpcgf { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcGdzczj { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcZxf { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcTxf { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcClf { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcFz { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcSbzlf { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcJtf { get; set; } = new T_taxMLJe();
        public T_taxMLJe jfzcYwzdf { get; set; } = new T_taxMLJe();
        public T_taxMLJe hssre { get; set; } = new T_taxMLJe();
        public T_taxMLJe swjgHdlrl { get; set; } = new T_taxMLJe();
        public T_taxMLJe ynssde { get; set; } = new T_taxMLJe();
    }

    /// <summary>按成本费用核定应纳税所得额 (rows 39 to 42).</summary>
    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBBodyYnssdeAcbfy {
        public T_taxMLJe cbfyze { get; set; } = new T_taxMLJe();
        public T_taxMLJe hssre { get; set; } = new T_taxMLJe();
        public T_taxMLJe swjgHdlrl { get; set; } = new T_taxMLJe();
        public T_taxMLJe ynssde { get; set; } = new T_taxMLJe();
    }

    /// <summary>应纳所得税额的计算 (rows 43 to 47).</summary>
    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBBodyYnsdseJs {
        public T_taxMLJe fdsl { get; set; } = new T_taxMLJe();
        public T_taxMLJe ynsdse { get; set; } = new T_taxMLJe();
        public T_taxMLJe sjzsl { get; set; } = new T_taxMLJe();
        public T_taxMLJe sjYnsdse { get; set; } = new T_taxMLJe();
        public T_taxMLJe jmsdse { get; set; } = new T_taxMLJe();
    }

    /// <summary>应补（退）所得税额的计算 (rows 48 and 49).</summary>
    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBBodyYbtsdseJs {
        public T_taxMLJe qnYyjSdse { get; set; } = new T_taxMLJe();
        public T_taxMLJe ybtSdse { get; set; } = new T_taxMLJe();
    }

    /// <summary>One income item (three rows): 收入额, 税务机关核定的利润率 and 应纳税所得额.</summary>
    [System.SerializableAttribute()]
    public class T_taxMLSbbQysds2008FjmNdBBodyYnssdeAsrzeSrxm {
        public string xh { get; set; }
        public string xmdm { get; set; }
        public string xmmc { get; set; }
        public T_taxMLJe sre { get; set; } = new T_taxMLJe();
        public T_taxMLJe swjgHdlrl { get; set; } = new T_taxMLJe();
        public T_taxMLJe ynssde { get; set; } = new T_taxMLJe();
    }

    /// <summary>One line: 账载金额, 依法申报金额 and 备注.</summary>
    [System.SerializableAttribute()]
    public class T_taxMLJe {
        public double zzje { get; set; }
        public double yfsbje { get; set; }
        public string beizhu { get; set; }
    }
}
