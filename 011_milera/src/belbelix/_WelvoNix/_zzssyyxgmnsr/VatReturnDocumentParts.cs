namespace belbelix._WelvoNix._zzssyyxgmnsr
{
    // Parts of VatReturnDocument that FrmReportEdit_New does not read.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class InvoiceDeduction
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SurchargeDetail2
    {
    }
}
