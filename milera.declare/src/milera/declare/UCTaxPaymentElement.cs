/*
 * Shows one tax declaration entry (its kind and tax period, the amount due, the amount paid and
 * the unpaid remainder) and takes the amount to pay this time. The caller fills the plain
 * properties, and ShowInfo, run on Load, formats them into the labels, so properties set after
 * Load need another ShowInfo call. The payment box stays disabled until the partial-payment
 * checkbox is ticked. Key filtering, the focus handlers and BCJSJE keep that box's text numeric.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Globalization;

namespace milera.declare
{
    public partial class UCTaxPaymentElement : UserControl
    {
        private string sbzl;
        /// <summary>
        /// 申报种类
        /// </summary>
        [Browsable(true)]
        public string SBZL
        {
            get { return sbzl; }
            set { sbzl = value; }
        }
        private double yjse;
        /// <summary>
        /// 应缴金额
        /// </summary>
        [Browsable(true)]
        public double YJSE
        {
            get { return yjse; }
            set { yjse = value; }
        }
        private double yjjse;
        /// <summary>
        /// 已缴税额
        /// </summary>
        [Browsable(true)]
        public double YJJSE
        {
            get { return yjjse; }
            set { yjjse = value; }
        }
        private double wjse;
        /// <summary>
        /// 未缴税额
        /// </summary>
        [Browsable(true)]
        public double WJSE
        {
            get { return wjse; }
            set { wjse = value; }
        }
        private string ssqq;
        /// <summary>
        /// 税款所属期起
        /// </summary>
        [Browsable(true)]
        public string SSQQ
        {
            get { return ssqq; }
            set { ssqq = value; }
        }
        private string ssqz;
        /// <summary>
        /// 税款所属期止
        /// </summary>
        [Browsable(true)]
        public string SSQZ
        {
            get { return ssqz; }
            set { ssqz = value; }
        }
        private string sbzlcode;
        /// <summary>
        /// 申报种类代码
        /// </summary>
        [Browsable(true)]
        public string SBZLCODE
        {
            get { return sbzlcode; }
            set { sbzlcode = value; }
        }
        private string sbbwj;
        /// <summary>
        /// 申报表文件名
        /// </summary>
        [Browsable(true)]
        public string SBBWJ
        {
            get { return sbbwj; }
            set { sbbwj = value; }
        }
        /// <summary>
        /// 本次缴纳税款
        /// </summary>
        [Browsable(true)]
        public double BCJSJE
        {
            get
            {
                // Blank or whitespace-only text counts as 0; otherwise the trimmed text is parsed
                // and rounded to two places away from zero, so "12.345" gives 12.35.
                if (string.IsNullOrEmpty(txtBCJSJE.Text.Trim()))
                    return 0;
                else
                    return Math.Round(Convert.ToDouble(txtBCJSJE.Text.Trim()), 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                // Format "N" adds group separators and the culture's default decimal digits, e.g.
                // 1234.5 becomes "1,234.50" under a culture with comma grouping and two digits.
                txtBCJSJE.Text = value.ToString("N");
            }
        }
        public UCTaxPaymentElement()
        {
            InitializeComponent();
        }

        public void SetTxtFocus()
        {
            txtBCJSJE.Focus();
        }

        public void ShowInfo()
        {
            // The period bounds SSQQ and SSQZ are parsed by a shared utility and shown as
            // year-month-day text.
            lblSBZL.Text = string.Format("{0}（{1}至{2}）", SBZL, milera.common.Utils.GetDateByStrWithNoSplit(SSQQ).ToString("yyyy年MM月dd日"), milera.common.Utils.GetDateByStrWithNoSplit(SSQZ).ToString("yyyy年MM月dd日"));
            // Zero or negative amounts are shown as "0.00" rather than formatted.
            lblYJSE.Text = YJSE > 0 ? YJSE.ToString("N") : "0.00";
            lblYJJE.Text = YJJSE > 0 ? YJJSE.ToString("N") : "0.00";
            // The unpaid figure is worked out as YJSE minus YJJSE, not read from WJSE; with 1000
            // due and 1200 paid it shows "0.00".
            lblWJJE.Text = (YJSE - YJJSE) > 0 ? (YJSE - YJJSE).ToString("N") : "0.00";
        }

        /// <summary>
        /// 显示税票信息
        /// </summary>
        private void UCTaxPaymentElement_Load(object sender, EventArgs e)
        {
            ShowInfo();
        }

        private void labelItem1_Click(object sender, EventArgs e)
        {

        }

        private void chkBoxFCJS_Click(object sender, EventArgs e)
        {

        }

        private void lblSBZLMC_Click(object sender, EventArgs e)
        {

        }

        private void chkBoxFCJS_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // Ticking clears the box for a user-chosen amount. Unticking puts back the full unpaid
            // amount, copied as the label's formatted text with separators.
            if (chkBoxFCJS.Checked)
            {
                txtBCJSJE.Text = "";
                txtBCJSJE.Enabled = true;
            }
            else
            {
                txtBCJSJE.Text = lblWJJE.Text;
                txtBCJSJE.Enabled = false;
            }
        }

        private void txtBCJSJE_GotFocus(object sender, EventArgs e)
        {
            // Commas are stripped when focus arrives so that editing sees a plain number, e.g.
            // "1,234.50" becomes "1234.50".
            if (txtBCJSJE.Text.Length > 0)
            {
                if (txtBCJSJE.Text.IndexOf(',') > -1)
                {
                    txtBCJSJE.Text = txtBCJSJE.Text.Replace(",", "");
                }
            }
        }

        private void txtBCJSJE_LostFocus(object sender, EventArgs e)
        {
            if (txtBCJSJE.Text.Length > 0)
            {
                // A leading dot gets a zero in front, so ".5" becomes "0.5" and a lone "." becomes
                // "0.00"; text on this path is not reformatted.
                if (txtBCJSJE.Text.IndexOf('.') == 0)
                {
                    if (txtBCJSJE.Text.Length == 1)
                        txtBCJSJE.Text = "0.00";
                    else
                        txtBCJSJE.Text = string.Format("0{0}", txtBCJSJE.Text);
                }
                else if (txtBCJSJE.Text.IndexOf(',') == -1)
                {
                    // Text without commas is formatted with grouping and two decimals, then parsed
                    // back and rounded. For example, "1234.567" becomes "1,234.57" and then
                    // "1234.57", so the box ends up without separators.
                    txtBCJSJE.Text = double.Parse(txtBCJSJE.Text.Trim()).ToString("#,#.00", CultureInfo.InvariantCulture);
                    txtBCJSJE.Text = (Math.Round((double.Parse(txtBCJSJE.Text)), 2)).ToString();
                }
            }
        }

        private void txtBCJSJE_KeyDown(object sender, KeyEventArgs e)
        {
            // Allowed keys are top-row digits without Shift (48–57), Backspace (8), Enter (13),
            // the arrow keys (37–40) and numpad digits (96–105), all as Windows virtual-key codes.
            if (!((e.KeyValue >= 48 && e.KeyValue <= 57 && !e.Shift) || e.KeyValue == 8 || e.KeyValue == 13 || (e.KeyValue >= 37 && e.KeyValue <= 40) || e.KeyValue >= 96 && e.KeyValue <= 105))
            {
                // Codes 110 and 190 are the numpad and main-keyboard period keys. A second dot is
                // blocked unless the selected text it would replace already holds the dot, and
                // every other key is suppressed.
                if (e.KeyValue == 110 || e.KeyValue == 190)
                {
                    if (this.txtBCJSJE.SelectedText.IndexOf('.') > -1)
                    {
                        e.SuppressKeyPress = false;
                    }
                    else if (txtBCJSJE.Text.Trim().IndexOf('.') > -1)//如果此TextBox中已经有一个“.“则不同意再输入“.”
                        e.SuppressKeyPress = true;//禁止键盘输入
                    else
                        e.SuppressKeyPress = false;
                }
                else
                    e.SuppressKeyPress = true;//禁止键盘输入
            }
            else
            {
                e.SuppressKeyPress = false;
            }
        }
    }
}
