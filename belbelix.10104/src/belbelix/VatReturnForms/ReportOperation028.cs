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
        /// Reads a telecom branch data file and replaces the branch declaration on root with a new
        /// model built from it. Anything already held in that slot is discarded.
        /// </summary>
        public void GetXmlFileInfo028(Tax.VatReturnData.zzsywbw root, byte[] buff)
        { 
           
            // The file bytes are decoded as GBK before XML parsing, so a file saved in another
            // encoding will produce garbled Chinese text.
            ImportDxqyZzsRoot taxml = (ImportDxqyZzsRoot)XmlHelper.ReadXMLString((object)new ImportDxqyZzsRoot(), System.Text.Encoding.GetEncoding("GBK").GetString(buff));
            // The new object is assigned to root and to obj in one statement, so every later write
            // through obj lands in root.
            Tax.VatReturnData.SubsidiaryVatReturnDocument obj = root.zzsSbb.zzsybnsrsb_dxqyfzjgzzshznsxxcdd = new Tax.VatReturnData.SubsidiaryVatReturnDocument();
            // Initialised before any field is copied, so the values set below are the ones that
            // remain.
            this.InitObject(obj);

            obj.sbbheadVO.nsrmc = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.nsrmc;
            obj.sbbheadVO.nsrsbh = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.nsrsbh;
            obj.sbbheadVO.skssqq = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqQ;
            obj.sbbheadVO.skssqz = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd.head.publicHead.sssq.rqZ;
            // The head fields above and both grids below come from this one root node.
            T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcdd root1 = taxml.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd;
            T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx[] body1 = root1.body.yjnzzsqk;
            List<Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO> s = new List<Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO>();
            // An empty array yields an empty grid. A missing element would make body1 null and
            // throw here.
            for (int i = 0; i < body1.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx item = body1[i];
                Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO _1 = new Tax.VatReturnData.SubsidiaryPrepaidTaxItemVO();
                // The sequence number is the one-based position in the file, so row 0 becomes
                // number 1. Any numbering carried in the file is not used.
                _1.InvoiceSeqNo = (i+1);
                _1.ProjectName = item.xm1;
                _1.SalesAmount = item.xse;
                _1.ReceivableAmount = item.yskje;
                _1.TaxableBase = item.yzl;
                _1.PayableTax = item.yjse1;
                _1.CostSalesAmount = item.cbxse;
                _1.TaxRate = item.sysl;
                _1.DeductionAmount = item.cbse;
                _1.Remark = item.bz;
                s.Add(_1);
            }
            // Replaces the whole grid array rather than appending to it.
            obj.SubsidiaryPrepaidGrid.dxyjnzzsqkGridlbVO = s.ToArray();

            T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[] body2 = root1.body.qdjxseqk;
            List<Tax.VatReturnData.DeductionItemVO> objList = new List<Tax.VatReturnData.DeductionItemVO>();
            // Same pattern as the first grid: one output row per input element, in file order.
            for (int i = 0; i < body2.Length; i++)
            {
                T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx item = body2[i];
                Tax.VatReturnData.DeductionItemVO _1 = new Tax.VatReturnData.DeductionItemVO();
                // This grid also uses a one-based position number, counted independently of the
                // first grid.
                _1.InvoiceSeqNo = (i+1);
                _1.CertifiedMonth = item.rzhjhyf;
                _1.PaymentServiceFee = item.sksbjjsfwf;
                _1.CreditAmount = item.jxse;
                _1.Amount = item.je;
                _1.TaxItemCode = item.pzzlDm1;
                _1.Remark = item.bz;
                objList.Add(_1);
 
            }
            obj.SubsidiaryDeductionGridSection.qdjxseGridlbVO = objList.ToArray();
        }

        /// <summary>
        /// Per-instance state for the cell control and the declaration header. This file only
        /// declares these fields.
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

        public ReportOperation()
        {
        }

        /// <summary>
        /// The static handlers below are created once per type, so every ReportOperation shares the
        /// same delegate instances and the same static _cell.
        /// </summary>
        private static belbelix.Model.SBXML xml = null;
        private static AxCELL50Lib._DCell2000Events_ButtonCellClickedEventHandler buttonCellClicked = new AxCELL50Lib._DCell2000Events_ButtonCellClickedEventHandler(_cell_ButtonCellClicked);
        private static AxCELL50Lib._DCell2000Events_MenuStartEventHandler menuStart = new AxCELL50Lib._DCell2000Events_MenuStartEventHandler(_cell_MenuStart);
        private static AxCELL50Lib._DCell2000Events_MenuCommandEventHandler menuCommand = new AxCELL50Lib._DCell2000Events_MenuCommandEventHandler(_cell_MenuCommand);
        private static AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler dropCellSelected = new AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler(_cell_DropCellSelected);
        private static AxCELL50Lib._DCell2000Events_KeyDown2EventHandler changeCell = new AxCELL50Lib._DCell2000Events_KeyDown2EventHandler(_cell_KeyDown);
        private static AxCELL50Lib._DCell2000Events_AllowDelCellEventHandler allowDelCell = new AxCELL50Lib._DCell2000Events_AllowDelCellEventHandler(_cell_AllowDelCell);
        private static AxCELL50Lib.AxCell _cell = null;
    }
}
