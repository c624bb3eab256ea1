namespace Tax.VatReturnData
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzssyyybnsr_bfcpxstjb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ProductSalesStatisticsReport
    {

        private ProductSalesFormVO productSalesFormField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bfcpxstjbForm")]
        public ProductSalesFormVO ProductSalesForm
        {
            get
            {
                return this.productSalesFormField;
            }
            set
            {
                this.productSalesFormField = value;
            }
        }
    }
}
