using System.Xml.Serialization;
using Tax.Returns.EnterpriseIncome2008;

namespace belbelix._10401._005 {
    
    /// <summary>
    /// Sheet 005, the fixed-asset accelerated depreciation (deduction) detail (固定资产加速折旧（扣除）明细表):
    /// one gdzcjszjMx per line of the table.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(TypeName="T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        public T_taxML() {
            this.sbbQysds2008JdAFb02 = new T_taxMLSbbQysds2008JdAFb02();
        }
        
        public T_taxMLSbbQysds2008JdAFb02 sbbQysds2008JdAFb02 { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb02 {
        
        public T_taxMLSbbQysds2008JdAFb02() {
            this.head = new T_taxMLSbbQysds2008JdAFb02Head();
        }
        
        public T_taxMLSbbQysds2008JdAFb02Head head { get; set; }
        
        [XmlArray("body")]
        [XmlArrayItem("gdzcjszjMx", IsNullable=false)]
        public T_taxMLSbbQysds2008JdAFb02GdzcjszjMx[] body { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb02Head {
        
        public T_taxMLSbbQysds2008JdAFb02Head() {
            this.publicHead = new sbbPublicHead();
        }
        
        public sbbPublicHead publicHead { get; set; }
    }
    
    /// <summary>
    /// One line: its number and name, then buildings (fwjzw) and machinery and other assets
    /// (jqsbhqtgdzc) with original value, current and cumulative depreciation, then the totals (hj):
    /// original value and, for the period (bqzje) and cumulative (ljzjkce), the accounting, normal
    /// and accelerated depreciation, the tax adjustment and the accelerated-depreciation relief figure.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb02GdzcjszjMx {
        
        public string ewbhxh { get; set; }
        
        public string hmc { get; set; }
        
        public double fwjzwyz { get; set; }
        
        public double fwjzwbqzjkce { get; set; }
        
        public double fwjzwljzjkce { get; set; }
        
        public double jqsbhqtgdzcyz { get; set; }
        
        public double jqsbhqtgdzcbqzjkce { get; set; }
        
        public double jqsbhqtgdzcljzjkce { get; set; }
        
        public double hjyz { get; set; }
        
        public double hjkjzjebqzje { get; set; }
        
        public double hjzczjebqzje { get; set; }
        
        public double hjbqzjkcebqzje { get; set; }
        
        public double hjnstzebqzje { get; set; }
        
        public double hjjszjyhtjebqzje { get; set; }
        
        public double hjkjzjeljzjkce { get; set; }
        
        public double hjzczjeljzjkce { get; set; }
        
        public double hjbqzjkceljzjkce { get; set; }
        
        public double hjnstzeljzjkce { get; set; }
        
        public double hjjszjyhtjeljzjkce { get; set; }
    }
}
