/*
 * XML-serialization types for the branch allocation table in the dataspec namespace. XmlSerializer
 * maps each public property to a child element of the same name. The body nests one head-office
 * record and an array of branch records. The three enum names also appear in the V1 namespace, and
 * the separate namespace keeps the two sets distinct.
 */
namespace Tax.Returns.EnterpriseIncome2008.V2 {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        /// <summary>
        /// Written as the text V1.0, the same as the V1 enum.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        sbbQysds2008JdAFb01,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        企业所得税汇总纳税分支机构分配表,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb01HeadPrivateHead {
        
        public string kjzg { get; set; }
    }
    
    /// <summary>The allocation: the head office (zjgxx) and one entry per branch (fzjgxx).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb01Body {
        
        /// <summary>
        /// Both members start non-null, so code building a document can set head-office values and
        /// read fzjgxx.Length before any branch is added.
        /// </summary>
        public T_taxMLSbbQysds2008JdAFb01Body() {
            this.zjgxx = new T_taxMLSbbQysds2008JdAFb01BodyZjgxx();
            this.fzjgxx = new T_taxMLSbbQysds2008JdAFb01BodyFzjgxx[0];
        }
        
        public T_taxMLSbbQysds2008JdAFb01BodyZjgxx zjgxx { get; set; }
        
        /// <summary>
        /// Naming the element on the array makes each branch its own fzjgxx element directly inside
        /// the body, with no wrapper element. The empty array from the constructor writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fzjgxx")]
        public T_taxMLSbbQysds2008JdAFb01BodyFzjgxx[] fzjgxx { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb01BodyZjgxx {
        
        public string zjgNsrsbh { get; set; }
        
        public string zjgMc { get; set; }
        
        public double zjgYnsdse { get; set; }
        
        public double zjgFtsdse { get; set; }
        
        public double zyFpsdse { get; set; }
        
        public double fzjgFtsdse { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb01BodyFzjgxx {
        
        public string fzjgNsrsbh { get; set; }
        
        public string fzjgMc { get; set; }
        
        public double sxysSrze { get; set; }
        
        public double sxysGzze { get; set; }
        
        public double sxysZcze { get; set; }
        
        public double fpbl { get; set; }
        
        public double fpse { get; set; }
    }
}
