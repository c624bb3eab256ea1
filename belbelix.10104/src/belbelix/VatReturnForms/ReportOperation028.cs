/*
 * Parses one GBK-encoded XML import into a subsidiary VAT return document and attaches it to the
 * return tree passed in. GetXmlFileInfo028 decodes the bytes and deserializes them with XmlHelper.
 * It then creates a fresh document on root, runs InitObject on it, and copies four header values
 * and two detail arrays across. Both grids are rebuilt from scratch and numbered by position. The
 * same partial class also holds per-instance settings and static AxCell event delegates that every
 * ReportOperation instance shares.
 */
using System.Collections.Generic;
using System.Text;
using AxCELL50Lib;
using milera.common;
using Tax.VatReturnData;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;

namespace belbelix._10104
{
    #region

    using belbelix._10104._027;

    #endregion
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Needs root.zzsSbb to be non-null and buff to hold the whole XML text. Any document
        /// already stored in zzsybnsrsb_dxqyfzjgzzshznsxxcdd is replaced, not merged.
        /// </summary>
        public void GetXmlFileInfo028(Tax.VatReturnData.zzsywbw root, byte[] buff)
        { 
           
            // The bytes are always decoded as GBK before parsing. The direct cast throws
            // InvalidCastException if the returned object is of another type.
            ImportDxqyZzsRoot taxml = (ImportDxqyZzsRoot)XmlHelper.ReadXMLString(new ImportDxqyZzsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // The chained assignment stores the new document on root and also keeps it in obj, so
            // every later write to obj lands in root.
            Tax.VatReturnData.SubsidiaryVatReturnDocument obj = root.zzsSbb.zzsybnsrsb_dxqyfzjgzzshznsxxcdd = new Tax.VatReturnData.SubsidiaryVatReturnDocument();
            // The writes below dereference obj.sbbheadVO, SubsidiaryPrepaidGrid and
            // SubsidiaryDeductionGridSection, so these must be non-null once this call returns.
            this.InitObject(obj);

            // Header values are copied unchanged; skssqq takes sssq.rqQ and skssqz takes sssq.rqZ.
            obj.sbbheadVO.nsrmc = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.nsrmc;
            obj.sbbheadVO.nsrsbh = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.nsrsbh;
            obj.sbbheadVO.skssqq = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqQ;
            obj.sbbheadVO.skssqz = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqZ;
            T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcdd record = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd;
            T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx[] prepaidRows = record.body.yjnzzsqk;
            List<Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO> prepaidItems = new List<Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO>();
            // An empty array yields an empty grid. A missing element would make prepaidRows null and
            // throw here.
            for (int i = 0; i < prepaidRows.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx item = prepaidRows[i];
                Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO row = new Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO();
                // Numbering is positional and 1-based. With three source rows, InvoiceSeqNo runs
                // 1, 2, 3.
                row.InvoiceSeqNo = (i+1);
                row.ProjectName = item.xm1;
                row.SalesAmount = item.xse;
                row.ReceivableAmount = item.yskje;
                row.TaxableBase = item.yzl;
                row.PayableTax = item.yjse1;
                row.CostSalesAmount = item.cbxse;
                row.TaxRate = item.sysl;
                row.DeductionAmount = item.cbse;
                row.Remark = item.bz;
                prepaidItems.Add(row);
            }
            // The grid's array is replaced by the built rows, kept in source order.
            obj.SubsidiaryPrepaidGrid.dxyjnzzsqkGridlbVO = prepaidItems.ToArray();

            T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[] deductionRows = record.body.qdjxseqk;
            List<Tax.VatReturnData.DeductionItemVO> deductionItems = new List<Tax.VatReturnData.DeductionItemVO>();
            for (int i = 0; i < deductionRows.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx item = deductionRows[i];
                Tax.VatReturnData.DeductionItemVO row = new Tax.VatReturnData.DeductionItemVO();
                // Numbering restarts at 1 for this grid, independent of the prepaid grid.
                row.InvoiceSeqNo = (i+1);
                row.CertifiedMonth = item.rzhjhyf;
                row.PaymentServiceFee = item.sksbjjsfwf;
                row.CreditAmount = item.jxse;
                row.Amount = item.je;
                row.TaxItemCode = item.pzzlDm1;
                row.Remark = item.bz;
                deductionItems.Add(row);
 
            }
            obj.SubsidiaryDeductionGridSection.qdjxseGridlbVO = deductionItems.ToArray();
        }

        /// <summary>
        /// These instance fields start as null, empty, false or zero. None of the import methods in
        /// these files reads or writes them.
        /// </summary>
        private AxCELL50Lib.AxCell _initCell = null;
        private string agencyRegion = string.Empty;
        private string bankName = string.Empty;
        private string bankAccount = string.Empty;
        private taxMLslHdxxcxResponse.T_HDXXSBZL declarationInfo = null;
        private bool agriDeductionFlag = false;
        private string tailText1 = "";
        private string ehtxFlag = "";
        private string fixedQuotaFlag = "";
        private int areaFirstRow = 0;
        private int areaFirstCol = 0;
        private int areaLastRow = 0;
        private int areaLastCol = 0;
        private int sheet = 0;

        /// <summary>
        /// The constructor does nothing; all starting values come from the field initializers.
        /// </summary>
        public ReportOperation()
        {
        }

        /// <summary>
        /// Static fields are shared by every ReportOperation instance in the process.
        /// </summary>
        private static belbelix.Model.SBXML xml = null;
        /// <summary>
        /// Each handler delegate is built once, when the type is initialized. The same delegate
        /// object then serves every subscription to that AxCell event.
        /// </summary>
        private static AxCELL50Lib._DCell2000Events_ButtonCellClickedEventHandler buttonCellClicked = new AxCELL50Lib._DCell2000Events_ButtonCellClickedEventHandler(_cell_ButtonCellClicked);
        private static AxCELL50Lib._DCell2000Events_MenuStartEventHandler menuStart = new AxCELL50Lib._DCell2000Events_MenuStartEventHandler(_cell_MenuStart);
        private static AxCELL50Lib._DCell2000Events_MenuCommandEventHandler menuCommand = new AxCELL50Lib._DCell2000Events_MenuCommandEventHandler(_cell_MenuCommand);
        private static AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler dropCellSelected = new AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler(_cell_DropCellSelected);
        private static AxCELL50Lib._DCell2000Events_KeyDown2EventHandler changeCell = new AxCELL50Lib._DCell2000Events_KeyDown2EventHandler(_cell_KeyDown);
        private static AxCELL50Lib._DCell2000Events_AllowDelCellEventHandler allowDelCell = new AxCELL50Lib._DCell2000Events_AllowDelCellEventHandler(_cell_AllowDelCell);
        /// <summary>
        /// _cell is one static control reference for all instances, separate from each instance's
        /// _initCell.
        /// </summary>
        private static AxCELL50Lib.AxCell _cell = null;
    }
}
