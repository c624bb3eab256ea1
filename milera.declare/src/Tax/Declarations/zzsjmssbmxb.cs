namespace Tax.Declarations
{
    /// <summary>
    /// 增值税减免税申报明细表（VatDeclaration.TaxExemptions）：减税项目、免税项目
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class zzsjmssbmxb
    {
        public zzsjmssbmxbjsxmGrid zzsjmssbmxbjsxmGrid { get; set; }
        public zzsjmssbmxbmsxmGrid zzsjmssbmxbmsxmGrid { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class zzsjmssbmxbjsxmGrid
    {
        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbjsxmGridlbVO")]
        public zzsjmssbmxbjsxmGridlbVO[] zzsjmssbmxbjsxmGridlbVO { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class zzsjmssbmxbjsxmGridlbVO
    {
        public long ewbhxh { get; set; }
        public string hmc { get; set; }
        public double qcye { get; set; }
        public double bqfse { get; set; }
        public double bqydjse { get; set; }
        public double bqsjdjse { get; set; }
        public double qmye { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class zzsjmssbmxbmsxmGrid
    {
        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxbmsxmGridlbVO")]
        public zzsjmssbmxbmsxmGridlbVO[] zzsjmssbmxbmsxmGridlbVO { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class zzsjmssbmxbmsxmGridlbVO
    {
        public long ewbhxh { get; set; }
        public string hmc { get; set; }
        public double mzzzsxmxse { get; set; }
        public double bqsjkcje { get; set; }
        public double kchmsxse { get; set; }
        public double msxsedyjxse { get; set; }
        public double mse { get; set; }
    }
}
