namespace Tax.Returns.EnterpriseIncome2008 {
    
    /// <summary>
    /// The common head of a filing file: taxpayer, period (rqfw, V1.DateRange), filler, fill date and
    /// print password. The main sheet (V1), the branch allocation (V2) and sheet 003 carry it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead {
        
        public sbbPublicHead() {
            this.sssq = new V1.DateRange();
        }
        
        public string nsrsbh { get; set; }
        
        public string nsrmc { get; set; }
        
        public V1.DateRange sssq { get; set; }
        
        public string tbr { get; set; }
        
        public string tbrq { get; set; }
        
        public string dymm { get; set; }
    }
}
