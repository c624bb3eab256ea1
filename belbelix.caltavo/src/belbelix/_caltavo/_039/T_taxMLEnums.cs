namespace belbelix._caltavo._039 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnum("A108030跨年度结转抵免境外所得税明细表")]
        A108030跨年度结转抵免境外所得税明细表,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("Qysds2014NdAFbA108030")]
        ForeignTaxCreditCarryoverCode,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._040 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLCnName {
        
        A109000跨地区经营汇总纳税企业年度分摊企业所得税明细表,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("Qysds2014NdAFbA109000")]
        MultiRegionApportionmentCode,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._041 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLCnName {
        
        企业所得税汇总纳税分支机构所得税分配表,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("fzjgFpb")]
        BranchAllocationCode,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._042 {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLCnName {
        
        企业所得税年度纳税申报表填报表单,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("tbbd")]
        ReturnFormCode,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._043 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        受控外国企业信息报告表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("sbbQysdsSkwgqyBg")]
        ControlledForeignCompanyCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace Tax.Declarations.Cit.Forms {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        企业所得税年度企业重组特殊性处理报告表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("sbbSdsNdQYCZ")]
        CorporateRestructuringCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace Tax.Declarations.Cit.Root {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        非货币性资产投资递延纳税调整明细表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("sbbSdsNdfhbxzctzdynstzmxb")]
        NonMonetaryDeferredTaxCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._046 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnum("居民企业资产（股权）划转特殊性税务处理申报表业务报文")]
        居民企业资产股权划转特殊性税务处理申报表业务报文,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("sbbSdsNdjmqyzcgqhzclsbb")]
        EquityTransferCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_001 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        特殊性处理报告表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("tsxclbgb")]
        SpecialTreatmentCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_002 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        债务重组报告表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("qyzzsdstsxswcldsbFb1")]
        DebtRestructuringCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_003 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        股权收购报告表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("qyzzsdstsxswcldsbFb2")]
        EquityAcquisitionCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_004 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        资产收购报告表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("qyzzsdstsxswcldsbFb3")]
        AssetAcquisitionCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_005 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        企业合并报告表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("qyzzsdstsxswcldsbFb4")]
        CorporateMergerCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_006 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        企业分立申报表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("qyzzsdstsxswcldsbFb5")]
        CorporateDivisionCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_007 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        非货币资产投资递延纳税调整表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("fhbzctzdynsdzb")]
        NonMonetaryAssetDeferredTaxCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}

namespace belbelix._caltavo._10434_008 {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnum("居民企业资产（股权）划转特殊性税务处理申报表")]
        居民企业资产股权划转特殊性税务处理申报表,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnum("jmqyzcgqhztsxswclsbb")]
        ResidentEquityTransferCode,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }

}
