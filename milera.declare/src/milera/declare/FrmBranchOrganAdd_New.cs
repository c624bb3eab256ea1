/*
 * Collects one branch office's details and its yearly income, payroll and asset figures, and
 * stores them as an NSRFZJG record through NSRFZJGBLL. The write-only properties ZjgNsrsbh,
 * FzjgNsrsbh and Year must be set before the form loads, because the Load handler reads them. When
 * both FzjgNsrsbh and Year are set, the form switches to edit mode: it fetches the stored row,
 * replaces the ID, name and year inputs with read-only labels and disables their validators.
 * Saving runs every DotNetBar validator first. It then writes the record, replacing any existing
 * row for the same head office, branch and year, and finally asks the business layer to recompute
 * figures for that year.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Validator;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
    public partial class FrmBranchOrganAdd_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// The value passed in is kept in _xsw and forwarded to ComputeScale on every save. The
        /// title bar's close event is routed to Close, since the form is created without a standard
        /// border.
        /// </summary>
        public FrmBranchOrganAdd_New(int xsw)
        {
            InitializeComponent();
            userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
            userMinTitle1.Title = "新增分支机构信息";
            _xsw = xsw;
        }

        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The constructor always overwrites this initial 6 with its argument.
        /// </summary>
        int _xsw=6;
        /// <summary>
        /// Only ValidateData assigns this, and only for the duplicate-year case; every other
        /// failure leaves it empty.
        /// </summary>
        string errorMassege = string.Empty;
        NSRZJG zjg = null;
        belbelix.BLL.NSRZJGBLL zjgBll = new belbelix.BLL.NSRZJGBLL();
        /// <summary>
        /// The head office ID goes into the saved record and into the edit-mode lookup; if it is
        /// never set it stays null, and EscapeSqlValue turns that into an empty string in the
        /// query.
        /// </summary>
        string zjgNsrsbh;
        string _fzjgNsrsbh;
        string _nd;

        /// <summary>
        /// 总机构的纳税人识别号
        /// </summary>
        public string ZjgNsrsbh
        {
            set { zjgNsrsbh = value; }
        }

        /// <summary>
        /// Edit mode is entered only when this and Year are both non-null at load time.
        /// </summary>
        public string FzjgNsrsbh
        {
            set { _fzjgNsrsbh = value; }
        }

        /// <summary>
        /// Setting a non-empty Year on its own already fixes the year: the combo box is hidden and
        /// the label is used instead.
        /// </summary>
        public string Year
        {
            set { _nd = value; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnCancel.Text, this.Text);
            superValidator1.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// superValidator1.Validate() runs every rule attached in the designer at once; on failure
        /// the form stays open with a message. Setting DialogResult after SaveInfo closes a form
        /// shown with ShowDialog and reports OK to the caller.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnOK.Text, this.Text);
            if (!superValidator1.Validate())
            {
                MsgHelper.ShowError("存在未输入项或输入数据不符合要求的错误，请填报完整后再进行保存。");
            }
            else
            {
                SaveInfo();
                this.DialogResult = DialogResult.OK;

            }
        }

        /// <summary>
        /// Each text value is read from the text box or from the label, whichever is visible,
        /// because edit mode hides the inputs and shows stored values in labels. Spaces are
        /// stripped from the branch ID and name before they are stored.
        /// </summary>
        private void SaveInfo()
        {
            NSRFZJG modelFzjg = new NSRFZJG();
            modelFzjg.nsrsbh = GlobalValue.NSRSBH;
            if (txtFZJGNSRSBH.Visible)
                modelFzjg.fzjgNsrsbh = txtFZJGNSRSBH.Text.Trim().Replace(" ", "").Replace(" ", "");
            else
                modelFzjg.fzjgNsrsbh = lblFzjgnsrsbh.Text.Trim().Replace(" ", "").Replace(" ", "");

            if (combNd.Visible)
                modelFzjg.ND = combNd.Text;
            else
                modelFzjg.ND = lblNd.Text;
            belbelix.BLL.NSRFZJGBLL fzjgBll = new belbelix.BLL.NSRFZJGBLL();

            if (txtFZJGMC.Visible)
                modelFzjg.fzjgMc = txtFZJGMC.Text.Trim().Replace(" ", "").Replace(" ", "");
            else
                modelFzjg.fzjgMc = lblFzjgmc.Text.Trim().Replace(" ", "").Replace(" ", "");
            modelFzjg.LXDH = txtLxdh.Text.Trim();
            modelFzjg.kjzg = txtKjzg.Text;
            modelFzjg.YYDZ = txtYydz.Text;
            // Amounts are rounded to two places, with midpoint values rounded away from zero:
            // 10.125 becomes 10.13, where banker's rounding would give 10.12.
            modelFzjg.sxysSrze = (decimal)Math.Round(dblSrze.Value, 2, MidpointRounding.AwayFromZero);
            modelFzjg.sxysGzze = (decimal)Math.Round(dblGzze.Value, 2, MidpointRounding.AwayFromZero);
            modelFzjg.sxysZcze = (decimal)Math.Round(dblZcze.Value, 2, MidpointRounding.AwayFromZero);
            // The total is the plain sum of the three rounded amounts, for example 100 + 50 + 25 =
            // 175.
            modelFzjg.sxysHj = modelFzjg.sxysGzze + modelFzjg.sxysSrze + modelFzjg.sxysZcze;
            // The period always spans the whole year: year Y gives Y-01-01 through Y-12-31.
            modelFzjg.rqQ = string.Format("{0}-01-01", modelFzjg.ND);
            modelFzjg.rqZ = string.Format("{0}-12-31", modelFzjg.ND);
            modelFzjg.zjgNsrsbh = zjgNsrsbh;
            // An existing row is replaced by a delete followed by an add rather than updated in
            // place, so the record for a given head office, branch and year is not duplicated.
            if (fzjgBll.Exists(modelFzjg))
            {
                fzjgBll.Delete(modelFzjg.zjgNsrsbh, modelFzjg.fzjgNsrsbh, modelFzjg.ND);
                fzjgBll.Add(modelFzjg);
                MsgHelper.ShowInfo("修改分支机构信息成功！");
            }
            else
            {
                fzjgBll.Add(modelFzjg);
                MsgHelper.ShowInfo("新增分支机构信息成功！");
            }
            // Runs after both the insert and the replace paths, passing the year, the head office
            // ID and the _xsw value received by the constructor.
            fzjgBll.ComputeScale(modelFzjg.ND, modelFzjg.zjgNsrsbh, _xsw);
        }

        /// <summary>
        /// The checks run in a fixed order; the first control that fails gets focus and false is
        /// returned at once.
        /// </summary>
        private bool ValidateData()
        {
            errorMassege = string.Empty;
            bool isOk = true;

            if ((string.IsNullOrEmpty(txtFZJGMC.Text)) && txtFZJGMC.Visible)
            {
                txtFZJGMC.Focus();
                return false;
            }
            if ((string.IsNullOrEmpty(txtFZJGNSRSBH.Text)) && txtFZJGNSRSBH.Visible)//纳税人识别号不能为空
            {
                txtFZJGNSRSBH.Focus();
                return false;
            }
            if (txtFZJGNSRSBH.Visible)
            {
                belbelix.BLL.NSRFZJGBLL bll = new belbelix.BLL.NSRFZJGBLL();
                string strSql = string.Format("select count(1) from nsrfzjg where nsrsbh='{0}' and fzjgnsrsbh='{1}' and nd='{2}'", EscapeSqlValue(GlobalValue.NSRSBH), EscapeSqlValue(txtFZJGNSRSBH.Text), EscapeSqlValue(lblNd.Text));
                DataTable dt = bll.GetDataTableBySqlStr(strSql);
                // Only a count of exactly "1" is treated as a duplicate.
                if (dt.Rows[0].ItemArray[0].ToString() == "1")
                {
                    txtFZJGNSRSBH.Focus();
                    errorMassege = "该分支机构当前年度的财务记录已经存在，不能重复添加！";
                    return false;
                }
               
            }
            if (string.IsNullOrEmpty(txtKjzg.Text))
            {
                txtKjzg.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtYydz.Text))
            {
                txtYydz.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(dblSrze.Text))
            {
                dblSrze.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(dblGzze.Text))
            {
                dblGzze.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(dblZcze.Text))
            {
                dblZcze.Focus();
                return false;
            }
            return isOk;
        }


        /// <summary>
        /// InitCotrollData must run before the edit-mode check so the year label is already set up.
        /// IME is disabled on the ID and phone boxes so that they receive direct keyboard input.
        /// </summary>
        private void FrmBranchOrganAdd_Load(object sender, EventArgs e)
        {
            InitCotrollData();
            SetImage();
            txtFZJGNSRSBH.ImeMode = ImeMode.Disable;
            txtLxdh.ImeMode = ImeMode.Disable;
            if (_fzjgNsrsbh != null && _nd != null)
            {
                initUpdData();
                this.Text="修改分支机构信息";
            
            }
    
        }

        private void SetImage()
        {
            btnOK.Image = global::milera.common.Properties.Resources.bc;
            btnCancel.Image = global::milera.common.Properties.Resources.qx_10;
        }

        /// <summary>
        /// 根据不同的页面要求，初始化当前页面的控件显示

        /// </summary>
        private void InitCotrollData()
        {
            // If no year was supplied, the combo box stays visible, and SaveInfo and the
            // validators read the year from it.
            if (!string.IsNullOrEmpty(_nd))
            {
                lblNd.Text = _nd;
                lblNd.Visible = true;
                combNd.Visible = false;

            }
        }


        /// <summary>
        /// 修改年度和分支机构名称纳税人识别号
        /// </summary>
        private void initUpdData()
        {
            // 加载单列数据
            string strSql = string.Format(@"select * from nsrfzjg where nd='{0}' and fzjgnsrsbh = '{1}' and nsrsbh='{2}' and zjgnsrsbh='{3}'", EscapeSqlValue(_nd), EscapeSqlValue(_fzjgNsrsbh), EscapeSqlValue(GlobalValue.NSRSBH), EscapeSqlValue(zjgNsrsbh));
            // The lookup matches year, branch ID, current taxpayer and head office ID, and only
            // the first row is used. If nothing matches, the controls keep their add-mode layout.
            belbelix.BLL.NSRFZJGBLL bll = new belbelix.BLL.NSRFZJGBLL();
            IList<NSRFZJG> ilist = bll.GetModelListBySqlStr(strSql);
            if (ilist.Count > 0)
            {
                NSRFZJG fzjg = ilist[0];
                lblFzjgnsrsbh.Text = fzjg.fzjgNsrsbh;
                lblPreFzjgnsrsbh.Visible = false;
                txtFZJGNSRSBH.Visible = false;
                lblFzjgnsrsbh.Visible = true;
                txtKjzg.Text = fzjg.kjzg;
                txtLxdh.Text = fzjg.LXDH;
                txtYydz.Text = fzjg.YYDZ;
                lblFzjgmc.Text = fzjg.fzjgMc;
                lblFzjgmc.Visible = true;
                txtFZJGMC.Visible = false;
                // The ID and name text boxes are hidden in edit mode, so their rules are switched
                // off to keep them out of the save-time check.
                this.rfvNsrsbh.Enabled = false;
                this.regExp.Enabled = false;
                this.customValidator1.Enabled = false;
                this.rFvFzjgmc.Enabled = false;
                lblPreFzjgmc.Visible = false;
            
                combNd.Visible = false;
                lblNd.Text = fzjg.ND;
                lblNd.Visible = true;
                // Stored amounts are decimal, while DoubleInput works with double, hence the
                // casts.
                dblSrze.Value = (double)fzjg.sxysSrze;
                dblGzze.Value = (double)fzjg.sxysGzze;
                dblZcze.Value = (double)fzjg.sxysZcze;
            }
        }

        private void txtFZJGMC_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any key pressed with Shift is dropped. After that, the only keys allowed are: top-row
        /// digits (48–57), numpad digits (96–105), the minus key (189), Backspace (8), Enter (13)
        /// and the arrow keys (37–40). For example, Delete (46) or a letter key is suppressed.
        /// </summary>
        private void txtPhoneNumber_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.Shift)
            {
                e.SuppressKeyPress = true;
                return;
            }
            if ((e.KeyValue >= 48 && e.KeyValue <= 57) || e.KeyValue == 189 || e.KeyValue == 8 || e.KeyValue == 13
                || (e.KeyValue >= 37 && e.KeyValue <= 40) || (e.KeyValue >= 96 && e.KeyValue <= 105))
            {
                e.SuppressKeyPress = false;
            }
            else
               e.SuppressKeyPress = true;
        }

        /// <summary>
        /// In the designer this handler is attached to TextChanged, so it runs on each edit. A
        /// lookup happens only once the text reaches 15 characters and differs from the current
        /// taxpayer's own ID. Fields are filled only when a stored record is found; otherwise they
        /// keep their current values.
        /// </summary>
        private void txtFZJGNSRSBH_Leave(object sender, EventArgs e)
        {
            if (txtFZJGNSRSBH.Text.Length >= 15)
            {
                if (txtFZJGNSRSBH.Text != GlobalValue.NSRSBH)
                {
                    belbelix.BLL.NSRFZJGBLL bll = new belbelix.BLL.NSRFZJGBLL();
                    NSRFZJG nsrFzjg = bll.GetModel(GlobalValue.NSRSBH, txtFZJGNSRSBH.Text);
                    if (nsrFzjg != null)
                    {
                        txtFZJGMC.Text = nsrFzjg.fzjgMc;

                        txtKjzg.Text = nsrFzjg.kjzg;
                        txtLxdh.Text = nsrFzjg.LXDH;
                        txtYydz.Text = nsrFzjg.YYDZ;
                    
                    }
                    }
                }
            }

        private void customValidator1_ValidateValue(object sender, ValidateValueEventArgs e)
        {

            // Texts of 15 to 20 characters pass this check; for example, a 14-character ID fails
            // with the length message. ErrorMessage is overwritten on each failure, replacing the
            // text set in the designer.
            if (e.ControlToValidate.Text.Length < 15 || e.ControlToValidate.Text.Length > 20)
            {
                e.IsValid = false;
                customValidator1.ErrorMessage = "分支机构纳税人识别号的长度在15位—20位之间。";
                return;
            }
            else
            {
                string fzjgnsrsbh = e.ControlToValidate.Text;
                // The year comes from whichever year control is visible, so it matches what
                // SaveInfo will store.
                string nd = combNd.Visible ? combNd.Text : lblNd.Text;
                belbelix.BLL.NSRFZJGBLL nsrBLL = new belbelix.BLL.NSRFZJGBLL();
                // Any row with this branch ID and year counts as a duplicate, whichever taxpayer
                // it belongs to.
                DataSet fzjgDataSet = nsrBLL.GetList(" fzjgnsrsbh='" + EscapeSqlValue(fzjgnsrsbh) + "' and nd='" + EscapeSqlValue(nd) + "' ");
                if (fzjgDataSet.Tables[0].Rows.Count > 0)
                {
                    e.IsValid = false;                    
                    customValidator1.ErrorMessage = "已存在该分支机构纳税人识别号当前年度的记录，不能重复添加。";
                    return;
                }
                else
                    e.IsValid = true;
            }
        }

        /// <summary>
        /// These three handlers always report valid, so the amount fields are checked only by their
        /// required-field rules and the input's 0 minimum.
        /// </summary>
        private void cuvGzze_ValidateValue(object sender, ValidateValueEventArgs e)
        {
            e.IsValid = true;

        }

        private void cuvSrze_ValidateValue(object sender, ValidateValueEventArgs e)
        {
            e.IsValid = true;
        }

        private void cuvZcze_ValidateValue(object sender, ValidateValueEventArgs e)
        {
            e.IsValid = true;
        }

        private void customValidator2_ValidateValue(object sender, ValidateValueEventArgs e)
        {
            string fzjgnsrsbh = this.txtFZJGNSRSBH.Text;
            string fzjgmc = e.ControlToValidate.Text;
            string nd = lblNd.Text;
            belbelix.BLL.NSRFZJGBLL bll = new belbelix.BLL.NSRFZJGBLL();
            DataSet ds = bll.GetList(" fzjgmc='" + EscapeSqlValue(fzjgmc) + "' and nd='" + EscapeSqlValue(nd) + "' ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                string name = ds.Tables[0].Rows[0][2].ToString();
                if (name != fzjgnsrsbh)
                {
                    //错误信息
                    customValidator2.ErrorMessage = "存在相同名称的分支机构信息，请修改分支机构名称。";
                    e.IsValid = false;
                }
                else
                {
                    e.IsValid = true;
                    return;
                }
            }
            else
            {
                e.IsValid = true;
            }
        }

        private void cusValidata_ValidateValue(object sender, ValidateValueEventArgs e)
        {
            string fzjgnsrsbh = this.txtFZJGNSRSBH.Text;
            string fzjgmc = e.ControlToValidate.Text;
            string nd = lblNd.Text;
            belbelix.BLL.NSRFZJGBLL bll = new belbelix.BLL.NSRFZJGBLL();
            // The search uses the name and the year shown in lblNd. Only the first matching row is
            // examined, and its third column (index 2) is compared with the typed branch ID.
            DataSet ds = bll.GetList(" fzjgmc='" + EscapeSqlValue(fzjgmc) + "' and nd='" + EscapeSqlValue(nd) + "' ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                string name = ds.Tables[0].Rows[0][2].ToString();
                // A name is rejected when the stored row with that name has another branch ID
                // than the one typed; the same ID passes.
                if (name != fzjgnsrsbh)
                {
                    e.IsValid = false;
                    return;
                    
                }
                else
                {
                    e.IsValid = true;
                    return;
                }
            }
            else
            {
                e.IsValid = true;
            }
        }

        private void dblSrze_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // A null input becomes an empty string, and each single quote is doubled so the value
            // stays inside a quoted SQL literal: a'b becomes a''b.
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
