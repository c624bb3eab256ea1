/*
 * A modal picker that builds its controls in code and, when shown, loads the items for the code
 * kind in DMLB. It filters that list as the user types. Fill rebuilds the list from items on every
 * search change, and Choose copies the selected entry into MCDM and Selected and then closes with
 * OK. DMLB must be set before the form loads, because OnLoad reads it only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using milera.common;

namespace belbelix._12101
{
    /// <summary>
    /// 代码选择：列出代码表 GMJJHYLB 中代码类别 DMLB 下的各项（名称（代码）），可按名称或代码查找；
    /// 确定（或双击一项）后 MCDM 为所选项的“名称（代码）”，即单元格下拉列表中该项的文字。
    /// </summary>
    public class FrmSelDM : BaseForm
    {
        private TextBox txtFind;
        private ListBox lstDM;
        private ButtonX btnOk;
        private ButtonX btnCancel;
        /// <summary>
        /// Starts empty, so Fill shows an empty list rather than failing when the code kind is not
        /// found.
        /// </summary>
        private IList<XmlNodeInfo> items = new List<XmlNodeInfo>();

        /// <summary>代码类别：GMJJ 国民经济行业，ZGBM 主管部门，CPDM 工业产品</summary>
        public string DMLB { get; set; }

        /// <summary>所选项的“名称（代码）”</summary>
        public string MCDM { get; set; }

        /// <summary>所选项</summary>
        protected XmlNodeInfo Selected { get; private set; }

        public FrmSelDM()
        {
            Label lblFind = new Label { Text = "查找（名称或代码）：", AutoSize = true, Location = new System.Drawing.Point(12, 15) };
            this.txtFind = new TextBox { Name = "txtFind", Location = new System.Drawing.Point(140, 12), Size = new System.Drawing.Size(268, 21) };
            this.lstDM = new ListBox { Name = "lstDM", Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(396, 280), IntegralHeight = false };
            this.btnOk = new ButtonX { Name = "btnOk", Text = "确定", Location = new System.Drawing.Point(242, 332), Size = new System.Drawing.Size(80, 26) };
            // Only Cancel carries a DialogResult; OK closes the form only through Choose, which
            // refuses when nothing is selected.
            this.btnCancel = new ButtonX { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(328, 332), Size = new System.Drawing.Size(80, 26) };
            this.txtFind.TextChanged += (s, e) => Fill();
            this.lstDM.DoubleClick += (s, e) => Choose();
            this.btnOk.Click += (s, e) => Choose();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 370);
            this.Controls.AddRange(new Control[] { lblFind, this.txtFind, this.lstDM, this.btnOk, this.btnCancel });
            // Enter clicks btnOk and so runs Choose; Esc clicks btnCancel.
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "代码选择";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            IList<XmlNodeInfo> kinds = XmlHelper.GetNodeChildValue(Resource.GMJJHYLB, XmlHelper.XmlType.XML_CODE, "DMLB", DMLB);
            if (kinds.Count > 0)
            {
                // Only the first match for DMLB is used, and its MC also goes into the title.
                items = kinds[0].NodeList;
                this.Text = "代码选择-" + kinds[0].MC;
            }
            Fill();
        }

        private static string ItemText(XmlNodeInfo item)
        {
            // For MC "A" and DM "01" this gives "A（01）", with full-width brackets; this is the
            // text MCDM returns.
            return string.Format("{0}（{1}）", item.MC, item.DM);
        }

        /// <summary>列出名称或代码含查找文字的各项</summary>
        private void Fill()
        {
            string find = txtFind.Text.Trim();
            lstDM.BeginUpdate();
            lstDM.Items.Clear();
            foreach (XmlNodeInfo item in items)
            {
                // Contains is an ordinal, case-sensitive match on either field; an empty or
                // all-space search lists every item.
                if (find.Length == 0 || item.MC.Contains(find) || item.DM.Contains(find))
                    lstDM.Items.Add(new KeyValuePair<string, XmlNodeInfo>(ItemText(item), item));
            }
            lstDM.DisplayMember = "Key";
            lstDM.EndUpdate();
            // Selecting the first hit lets Enter pick the top match straight after typing.
            if (lstDM.Items.Count > 0)
                lstDM.SelectedIndex = 0;
        }

        private void Choose()
        {
            if (lstDM.SelectedItem == null)
            {
                MessageBox.Show("请选择一项。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            KeyValuePair<string, XmlNodeInfo> chosen = (KeyValuePair<string, XmlNodeInfo>)lstDM.SelectedItem;
            MCDM = chosen.Key;
            Selected = chosen.Value;
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
