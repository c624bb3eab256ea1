/*
 * Builds a fixed-size about dialog in code. It shows a label with the product name and the entry
 * assembly's version from GlobalValue.AssemblyVersion, and an OK button that closes it and also
 * answers Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 关于：产品名称与客户端版本。
    /// </summary>
    public class AboutBoxNew : BaseForm
    {
        public AboutBoxNew()
        {
            string desc;
            string version = GlobalValue.AssemblyVersion(out desc);
            this.Text = "关于";
            this.ClientSize = new Size(360, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            Label lbl = new Label();
            // The description line is added only when desc is non-empty. AssemblyVersion returns
            // empty when the assembly has no AssemblyDescription attribute.
            lbl.Text = "SOLMEREN4000电子申报缴税系统\r\n\r\n版本：" + version + (desc.Length > 0 ? "\r\n" + desc : "");
            lbl.SetBounds(15, 15, 330, 80);
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(140, 108, 80, 28);
            this.Controls.Add(lbl);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
        }
    }
}
