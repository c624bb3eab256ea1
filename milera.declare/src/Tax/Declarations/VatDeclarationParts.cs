namespace Tax.Declarations
{
    // Parts of VatDeclaration and of the summary-filing schema that FrmReportEdit_New does not read.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class OtherBranchTransferDetail
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class DirectBranchTransferDetail
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SurchargeDetail
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class DisposedGoodsSummary
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class OtherTaxInvoiceBase
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class DeductionAdjustmentDeclaration
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class DeductibleLimitLine
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SalesStatusRow
    {
    }
}
