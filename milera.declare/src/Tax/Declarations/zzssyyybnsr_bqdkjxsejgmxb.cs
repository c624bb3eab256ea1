namespace Tax.Declarations
{
    /// <summary>
    /// 本期抵扣进项税额结构明细表（VatDeclaration.CurrentDeductions）
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class zzssyyybnsr_bqdkjxsejgmxb
    {
        public sbbheadVO sbbhead { get; set; }
        public bqdkjxsejgmxbGrid bqdkjxsejgmxbGrid { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class bqdkjxsejgmxbGrid
    {
        [System.Xml.Serialization.XmlElementAttribute("bqdkjxsejgmxbGridlbVO")]
        public bqdkjxsejgmxbGridlbVO[] bqdkjxsejgmxbGridlbVO { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class bqdkjxsejgmxbGridlbVO
    {
        public long ewbhxh { get; set; }
        public string hmc { get; set; }
        public double je { get; set; }
        public double se { get; set; }
    }
}
