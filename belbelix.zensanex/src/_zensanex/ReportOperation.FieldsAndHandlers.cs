/*
 * Holds the fields of the ReportOperation partial class, which derives from ReportOperationBase.
 * The instance fields are working values and the data-access objects for head-office and branch
 * records. The static fields hold the current cell value, one AxCell grid reference, a declaration
 * model and the grid's event delegates. Every instance shares these static fields.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using belbelix.BLL;
using AxCELL50Lib;
using belbelix.Model;
using milera.common;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;
namespace belbelix._zensanex
{
    /// <summary>
    /// 报表操作
    /// </summary>
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// Numbers start at zero and strings start empty, except wsxxvalue, which starts null.
        /// </summary>
        private double tempValue = 0;
        private string wsxxvalue = null;
        private double sysl = 0;
        private string sbxxid = "";
        private string jg = "";
        #region "新表"
        private string kdq = "";
        private double FZJGYJBL = 0;
        private double ZJGYJBL = 0;
        private double ZYCZYJBL = 0;
        /// <summary>
        /// 实体总机构
        /// </summary>
        private NSRZJGBLL bllnsrzjg = new NSRZJGBLL();
        /// <summary>
        /// 实体分支机构
        /// </summary>
        private belbelix.BLL.NSRFZJGBLL bllnsrfzjg = new NSRFZJGBLL();
        #endregion
        public ReportOperation()
        { 
        }

        /// <summary>
        /// These fields are static, so setting cell or sbzlmodel from one instance replaces it for
        /// every other instance.
        /// </summary>
        private static double pvalue = 0.0;    //定义一个单元格值
        private static AxCell cell = null;
        private static taxMLslHdxxcxResponse.T_HDXXSBZL sbzlmodel = null;

        /// <summary>
        /// The delegates are created once, when the type initializes, and wrap static handler
        /// methods. Those handlers can reach shared state only through the static fields above.
        /// </summary>
        private static _DCell2000Events_AllowMoveEventHandler allowMove = new _DCell2000Events_AllowMoveEventHandler(cell_AllowMove);  //定义表格允许移动事件，对CELL控件配置位置限制
        private static _DCell2000Events_SelChangedEventHandler selChanged = new _DCell2000Events_SelChangedEventHandler(cell_SelChanged);  //定义表格选择改变事件，焦点变化后处理某些特殊位置
        private static _DCell2000Events_EditFinishEventHandler cellEditFinish = new _DCell2000Events_EditFinishEventHandler(cell_EditFinish);  //表格编辑结束事件，进行数据校验
        private static _DCell2000Events_DropCellSelectedEventHandler cellDropCellSelected = new _DCell2000Events_DropCellSelectedEventHandler(cell_DropCellSelected);  //下拉框选择事件
        private static _DCell2000Events_MenuStartEventHandler cellMenuStartEvent = new _DCell2000Events_MenuStartEventHandler(cell_MenuStart);
        private static _DCell2000Events_MenuCommandEventHandler cellMenuCommand = new _DCell2000Events_MenuCommandEventHandler(cell_MenuCommand);
        private static _DCell2000Events_ButtonCellClickedEventHandler buttonCellClicked = new _DCell2000Events_ButtonCellClickedEventHandler(cell_ButtonCellClicked);

        private List<bool> ValidataAllNotNull = new List<bool>();
        private bool AllNull = true;

    }
}
