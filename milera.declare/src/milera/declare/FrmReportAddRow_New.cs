/*
 * Asks how many rows to add to a report. The caller sets UseIntegerInput before the form loads,
 * and Load then shows either a drop-down of 1 to 10 or a free integer box (0 to 300, per the
 * designer). OK stores the chosen count as text in addrow and sets DialogResult.Yes. Cancel or the
 * title bar's close sets No, so the caller should read addrow only after a Yes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using milera.common;
namespace milera.declare
{
    /// <summary>
    /// 报表新增行窗体
    /// 1-正常报表使用                                                     
    /// </summary>
    public partial class FrmReportAddRow_New : BaseForm
    {
        /// <summary>
        /// Read only in Load and btnok_Click, so it must be set before the form is shown to take
        /// effect.
        /// </summary>
        public bool UseIntegerInput = false;//true表示用户可任意输入
        /// <summary>
        /// Kept as unparsed text; it stays "0" unless OK is pressed.
        /// </summary>
        public string addrow = "0";
        public FrmReportAddRow_New()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmReportAddRow_Load(object sender, EventArgs e)
        {
            this.userMinTitle1.Must_ShowMin = false;
            // Routes the title bar's close to the cancel handler, so that path also returns
            // DialogResult.No.
            this.userMinTitle1.EventWin_Close += new EventHandler(btncancl_Click);
            userMinTitle1.lb_Tile.Text = "新增行";
            setImage();
            //初始换增加行数默认选中1列
            if (UseIntegerInput == false)
            {
                comboBoxrow.Visible = true;
                iInput.Visible = false;
                // Adds "1" through "10"; index 0 selects "1", so SelectedItem is set when OK is
                // pressed.
                for (int i = 1; i < 11; i++)
                {
                    comboBoxrow.Items.Add(i.ToString());
                }
                comboBoxrow.SelectedIndex = 0;
            }
            else
            {
                iInput.Visible = true;
                // Puts the integer box at the drop-down's position (99, 56), in the place of the
                // hidden drop-down.
                iInput.Location = new Point(99, 56);
                comboBoxrow.Visible = false;
            }
        }
        /// <summary>
        /// 设置界面所有图片
        /// </summary>
        private void setImage()
        {
            this.btnok.Image = global::milera.common.Properties.Resources.qd;
            this.btncancl.Image = global::milera.common.Properties.Resources.qx_10;
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnok_Click(object sender, EventArgs e)
        {
            if (UseIntegerInput && iInput.Visible)//特定表可以手动录入行数
            {
                addrow = iInput.Text;
            }
            else
            {
                addrow = comboBoxrow.SelectedItem.ToString();
            }
            this.DialogResult = DialogResult.Yes;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncancl_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;//表示cancle
            this.Close();
        }
    }
}
