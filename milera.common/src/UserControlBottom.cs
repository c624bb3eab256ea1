/*
 * Shows a bottom strip holding a centred white info label; when the control loads, the label text
 * is replaced with GlobalValue.BottomText unless isMainFrm was set to true beforehand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using milera.common.Properties;

namespace milera.common
{
    public partial class UserControlBottom : UserControl
    {
        /// <summary>
        /// Read only in the Load handler, so it must be set before the control is shown. When true,
        /// the label keeps whatever text it already has.
        /// </summary>
        public bool isMainFrm = false;

        public UserControlBottom()
        {
            InitializeComponent();
            //调整文字为白色
            lbl_Info.ForeColor = Color.White;        
        }

        private void UserControlBottom_Load(object sender, EventArgs e)
        {
            //调整文字为白色
            this.ForeColor = Color.White;
            lbl_Info.ForeColor = Color.White; 
            //非主窗口：状态文字由主窗口决定
            if (isMainFrm == false)
            {
                this.ForeColor = Color.White;
                lbl_Info.ForeColor = Color.White;                
                lbl_Info.Text = GlobalValue.BottomText;
            }
        }
    }
}
