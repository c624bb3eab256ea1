/*
 * Shows a read-only payment notice whose rich text has selected phrases recolored on load. The
 * "pay now" button reads a per-user parameter file, pulls an address out of its first line and
 * launches it, and only then enables the "complete payment" button. That button opens
 * FrmDownloadNSRXXNew modally and closes this notice once the dialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using milera.common;
using milera.userinfo;

namespace milera.declare
{
    public partial class PaymentNoticeForm : Form
    {
        public PaymentNoticeForm()
        {
            InitializeComponent();
            // Completion stays disabled until btnXZJF_Click launches the payment address, so
            // payment has to be started before it can be completed.
            btnWCJF.Enabled = false;
        }
        private void btnXZJF_Click(object sender, EventArgs e)
        {
            string abcpath = GlobalValue.RenvaNex + "\\" + GlobalValue.UserName + ".solmeren";
            if (abcpath.Trim().Length > 0)
            {
                if (System.IO.File.Exists(abcpath))
                {
                    StreamReader sr = null;
                    try
                    {
                        sr = new StreamReader(abcpath, Encoding.UTF8);
                        // Only the first line is used, and it must be base64 of UTF-8 text; a
                        // missing or malformed line throws, the catch block absorbs it, and the
                        // completion button stays disabled.
                        string par = sr.ReadLine();
                        byte[] bateArray = Convert.FromBase64String(par);
                        string args = Encoding.UTF8.GetString(bateArray);

                        if (args != null && args.Trim().Length > 0)
                        {
                            // Segments are separated by '|', and only a segment that starts with
                            // "/f" is used.
                            string[] rargs = args.Split('|');
                            for (int i = 0; i < rargs.Length; i++)
                            {
                                if (rargs[i].IndexOf("/f") == 0)
                                {
                                    // Drops "/f" plus one more character, so "/f:X" yields "X"; a
                                    // segment shorter than three characters throws and is caught.
                                    string argsvalue = rargs[i].Substring(3, rargs[i].Length - 3);
                                    string strUrl = argsvalue+"&ReqSource=SOLMEREN4000"+"&nsrsbh="+GlobalValue.NSRSBH;
                                    // The break means only the first matching segment is launched,
                                    // even if later segments also start with "/f".
                                    System.Diagnostics.Process.Start(strUrl);
                                    btnWCJF.Enabled = true;                                   
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        
                    }
                    finally
                    {
                        if (sr != null)
                        {
                            sr.Close();
                            sr.Dispose();
                        }
                    }
                }
                else {
                    MsgHelper.ShowError("缺少参数文件，请重启ABC4000电子申报缴税系统！");
                }
            }
        }
        private void btnWCJF_Click(object sender, EventArgs e)
        {
            FrmDownloadNSRXXNew frm = new FrmDownloadNSRXXNew();
            // Shown with this form as owner; any result other than OK leaves the notice open so
            // the user can try again.
            DialogResult result = frm.ShowDialog(this);
            if (result==DialogResult.OK)
            {
                this.Close();
            }
        }

        private void btnSQFP_Click(object sender, EventArgs e)
        {
            Process.Start("http://pay.example/ad/mianyou.html");
        }

        private void PaymentNoticeForm_Load(object sender, EventArgs e)
        {
            Font bigfont = new Font("宋体", 11f, FontStyle.Bold);
            // The first three calls embolden their matches; the last two only recolor them and
            // leave the current font in place.
            changeStrColorFont(richTextBox1, "示例科技有限公司", Color.Black, bigfont);
            changeStrColorFont(richTextBox1, "长沙银行股份有限公司天心支行", Color.Black, bigfont);
            changeStrColorFont(richTextBox1, "000000000000000", Color.Black, bigfont);
            changeStrColorFont(richTextBox1, "此种方式支付成功后业务实时开通，推荐使用", Color.Red, null);
            changeStrColorFont(richTextBox1, "说明：转账时先选择城市商业银行", Color.Red, null);
        }

        /// <summary>
        /// 根据指定的字符串更改rich text的颜色和字体
        /// </summary>
        /// <param name="rtBox">RichTextBox</param>
        /// <param name="str">要设定颜色的字符串</param>
        /// <param name="color">颜色</param>
        /// <param name="font">指定的字体</param>
        public void changeStrColorFont(RichTextBox rtBox, string str, Color color, Font font)
        {
            int n = 0;
            while (true)
            {
                // Each match starts the next search one character later, so every whole-word
                // occurrence is recolored until Find returns -1.
                n = rtBox.Find(str, n, (RichTextBoxFinds.WholeWord));
                if (n == -1)
                    break;
                rtBox.SelectionStart = n;
                rtBox.SelectionLength = str.Length;
                rtBox.SelectionColor = color;
                if (font != null)
                {
                    rtBox.SelectionFont = font;
                }
                n++;
            }
            // Collapses the selection so nothing is left highlighted after the recoloring.
            rtBox.SelectionStart = 0;
            rtBox.SelectionLength = 0;
        }
    }
}
