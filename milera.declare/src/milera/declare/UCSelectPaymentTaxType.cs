/*
 * Lets the user pick one form to pay from the current taxpayer's assessment record. LoadData
 * fetches the record for GlobalValue.NSRSBH and SZFL and deserializes its XML. It then builds one
 * header node for the period, and AddSBSZNode adds a child for each listed form under it.
 * AfterCheck and NodeClick keep at most one child checked, detaching their own handler around
 * every programmatic Checked change. NodeClick then writes the chosen code into Sbxxids and raises
 * SelectedIndexChanged. Loading problems never escape LoadData; they end up as text in MessageStr
 * for the caller to show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using taxMLslHdxxcxResponse = milera.common.taxMLslHdxxcxResponse;


namespace milera.declare
{
    public class UCSelectPaymentTaxType : UserControl
    {
        SBXXBLL sbxxBLL = new SBXXBLL(); //申报信息
        /// <summary>
        /// Supplies the assessment record whose XML LoadData turns into the tree.
        /// </summary>
        HDXXBLL hdxxBLL = new HDXXBLL(); //核定信息        

        /// <summary>
        /// Holds the SBZLCODE of the one selected payable form, or an empty string.
        /// </summary>
        public string Sbxxids = string.Empty;
        /// <summary>
        /// Set by LoadData to the tax period itself as "yyyy年MM月". LoadData never clears it, so it
        /// keeps its last value when a later load builds no header.
        /// </summary>
        public string SSQ = string.Empty;
        /// <summary>
        /// LoadData empties it first; it is then filled only when there is no record, no forms, or
        /// an exception, so an empty value after loading means no problem was reported.
        /// </summary>
        public string MessageStr = string.Empty;

        /// <summary>
        /// Raised by NodeClick after every click on a node, including the direct call from
        /// LoadData's preselection, where the event args are null.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Passed as the second key to HDXXBLL.GetModel together with the taxpayer number; a new
        /// value takes effect only on the next LoadData.
        /// </summary>
        private int szfl = 0;

        public int SZFL
        {
            get { return szfl; }
            set { szfl = value; }
        }


        /// <summary>
        /// Compared with the TagString of each checkable child, that is the form's SBZLCODE; header
        /// and "GQ" children can never match it because they lack a checkbox.
        /// </summary>
        public string checksbzlcode;

        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;
        private DevComponents.AdvTree.AdvTree advTreeSBB;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private System.ComponentModel.IContainer components = null;

        public UCSelectPaymentTaxType()
        {
            InitializeComponent();
        }

        public void SetSelectSBZLCode(string code)
        {
            this.checksbzlcode = code;
        }

        /// <summary>
        /// Appends children to node in the order of hdxx.SBZL. Checkable children carry the form
        /// code in TagString and its plain name in Name. Red, uncheckable children carry "GQ" and
        /// no Name. MessageStr is written here only when SBZL is null or empty.
        /// </summary>
        public void AddSBSZNode(DevComponents.AdvTree.Node node, taxMLslHdxxcxResponse.T_HDXX hdxx)
        {
            if (hdxx != null && hdxx.SBZL != null && hdxx.SBZL.Length > 0)
            {
                for (int i = 0; i < hdxx.SBZL.Length; i++)
                {
                    // Codes listed in GlobalValue.BNJS are never shown.
                    if (GlobalValue.BNJS.Contains(hdxx.SBZL[i].SBZLCODE))
                        continue;
                    DevComponents.AdvTree.Node subnode0 = new DevComponents.AdvTree.Node();

                    string sbqx = "";
                    // A deadline of all zeros or an empty deadline drops the form from the list
                    // entirely, so it is neither shown nor marked.
                    if (hdxx.SBZL[i].SBQX == "0000000000" || hdxx.SBZL[i].SBQX == string.Empty)
                        continue;
                    // The deadline counts through the whole last day, so a form is still payable
                    // at any time on its deadline date. A badly formatted SBQX makes
                    // DateTime.Parse throw, and LoadData's catch reports it through MessageStr.
                    sbqx = hdxx.SBZL[i].SBQX + " 23:59:59";

                    DateTime QXtime = new DateTime();
                    if (sbqx != null && sbqx.Trim().Length > 0)
                        QXtime = DateTime.Parse(sbqx);

                    // The comparison uses local time and is strict, so from the deadline's final
                    // second onward the form is listed as expired.
                    if (sbqx.Length > 0 && DateTime.Now < QXtime)
                    {
                        // Forms flagged by IsNoJS are within their deadline but need a declaration
                        // only. They are shown in red without a checkbox.
                        if (!GlobalValue.IsNoJS(hdxx.SBZL[i].SBZLCODE))
                        {
                            // Name is set only on payable children; the red children leave it at
                            // the node's default.
                            subnode0.Name = hdxx.SBZL[i].SBZLMC;
                            subnode0.Text = "<font size='12'>" + hdxx.SBZL[i].SBZLMC + "</font>";
                            subnode0.TagString = hdxx.SBZL[i].SBZLCODE;
                            subnode0.CheckBoxVisible = true;
                        }
                        else
                        {
                            subnode0.Text = string.Format("<b><font color='red' size='12'>{0},\n当前报表为只申报不缴税报表</font></b>", hdxx.SBZL[i].SBZLMC);
                            // "GQ" marks a form that cannot be paid. NodeClick turns this tag into
                            // an empty Sbxxids.
                            subnode0.TagString = "GQ";
                            subnode0.CheckBoxVisible = false;
                        }
                    }
                    else
                    {
                        // The red text shows the parsed deadline truncated back to its date, so
                        // the appended end-of-day time does not appear.
                        subnode0.Text = string.Format("<b><font color='red' size='12'>{0},申报期限({1})已过</font></b>", hdxx.SBZL[i].SBZLMC, QXtime.ToString("yyyy-MM-dd"));
                        subnode0.TagString = "GQ";
                        subnode0.CheckBoxVisible = false;
                    }
                    node.Nodes.Add(subnode0);
                }
            }
            else
            {
                // This is only set when the assessment has no forms at all. If every form is
                // skipped, the tree is left empty with no message.
                this.MessageStr = "没有可以缴税的报表!";
            }
        }

        /// <summary>
        /// Walks every descendant of node at any depth and sets it to checkvalue; node itself is
        /// not changed. AfterCheck stays attached here, unlike the other programmatic check changes
        /// in this control.
        /// </summary>
        private void SetCheck(DevComponents.AdvTree.Node node, bool checkvalue)
        {
            foreach (DevComponents.AdvTree.Node subnode in node.Nodes)
            {
                subnode.Checked = checkvalue;
                SetCheck(subnode, subnode.Checked);
            }
        }


        /// <summary>
        /// Runs on each user check change. Because it always re-checks the clicked cell, clicking a
        /// checked box leaves it checked; a form is only unchecked by choosing another. It changes
        /// checks only, while Sbxxids is set by NodeClick.
        /// </summary>
        private void advTreeSBB_AfterCheck(object sender, AdvTreeCellEventArgs e)
        {
            if (advTreeSBB.Nodes != null && advTreeSBB.Nodes.Count > 0)
            {
                if (advTreeSBB.Nodes[0].Nodes != null && advTreeSBB.Nodes[0].Nodes.Count > 0)
                {
                    foreach (DevComponents.AdvTree.Node subnode in advTreeSBB.Nodes[0].Nodes)
                    {
                        // Setting Checked raises AfterCheck again, so the handler is detached
                        // around each programmatic change; without this it would re-enter itself
                        // for every sibling.
                        advTreeSBB.AfterCheck -= new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                        subnode.Checked = false;
                        advTreeSBB.AfterCheck += new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                    }
                }
                advTreeSBB.AfterCheck -= new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                // Clearing every form and then re-checking only the clicked cell keeps at most one
                // form checked. A cell with a hidden checkbox stays unchecked.
                if (e.Cell.CheckBoxVisible) e.Cell.Checked = true;
                advTreeSBB.AfterCheck += new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
            }
        }

        private void UCSelectPaymentTaxType_Load(object sender, EventArgs e)
        {
            // Load fires once, when the control is first shown; callers that change SZFL or the
            // preselected code afterwards must call LoadData themselves to rebuild.
            this.LoadData();
        }

        public void LoadData()
        {
            try
            {
                // Starting from an empty tree and empty outputs makes repeated calls rebuild the
                // list rather than append to it.
                advTreeSBB.Nodes.Clear();
                Sbxxids = string.Empty;
                MessageStr = string.Empty;
                belbelix.Model.HDXX hdxx = hdxxBLL.GetModel(GlobalValue.NSRSBH, SZFL);
                // An empty XML string takes the no-assessment branch below instead of being
                // parsed.
                if (hdxx != null && hdxx.HDXXXML.Length != 0)
                {
                    taxMLslHdxxcxResponse.T_HDXX myhdxx = new taxMLslHdxxcxResponse.T_HDXX();
                    // A null HDXXXML throws on Length; the catch below turns it into MessageStr.
                    myhdxx = (taxMLslHdxxcxResponse.T_HDXX)XmlHelper.ReadXMLString(myhdxx, hdxx.HDXXXML);
                    // If deserialization yields null, the tree stays empty and MessageStr stays
                    // empty too.
                    if (myhdxx != null)
                    {
                        DevComponents.AdvTree.Node mainnode = new DevComponents.AdvTree.Node();
                        // SSSQ is the tax period as yyyyMM. The header names the following month
                        // as the filing period, so a December period shows January of the next
                        // year. SSQ keeps the period itself.
                        mainnode.Text = "<font size='12'>" + DateTime.ParseExact(myhdxx.SSSQ + "01", "yyyyMMdd", null).AddMonths(1).ToString("yyyy年MM月") + "申报期申报表</font>";
                        SSQ = DateTime.ParseExact(myhdxx.SSSQ + "01", "yyyyMMdd", null).ToString("yyyy年MM月");
                        mainnode.Expanded = true;
                        AddSBSZNode(mainnode, myhdxx);
                        mainnode.ExpandAll();

                        // The header is added only after all its children are built, so a parse
                        // failure inside AddSBSZNode leaves no partial tree.
                        advTreeSBB.Nodes.Add(mainnode);
                        // Preselection needs SetSelectSBZLCode and SZFL to be set before
                        // Load runs LoadData.
                        if (mainnode != null && mainnode.Nodes.Count > 0 && !string.IsNullOrEmpty(this.checksbzlcode))
                        {
                            // Every checkable child whose code matches is checked and passed
                            // through NodeClick in tree order, each time becoming SelectedNode.
                            foreach (DevComponents.AdvTree.Node root in advTreeSBB.Nodes)
                            {
                                foreach (DevComponents.AdvTree.Node subnode in root.Nodes)
                                {
                                    if (subnode.CheckBoxVisible && subnode.TagString.Equals(this.checksbzlcode))
                                    {
                                        advTreeSBB.AfterCheck -= new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                                        subnode.Checked = true;
                                        advTreeSBB.AfterCheck += new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                                        advTreeSBB.SelectedNode = subnode;
                                        // Calls the click handler directly so that Sbxxids is
                                        // filled and SelectedIndexChanged fires. The event args
                                        // are null on this path.
                                        advTreeSBB_NodeClick(advTreeSBB, null);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (szfl == 0)
                        MessageStr = "该纳税人没有核定信息，请下载最新的纳税人基本信息！";
                    else
                        MessageStr = "该纳税人没有核定信息，请下载最新的纳税人基本信息！";
                }
            }
            catch (Exception ex)
            {
                // Replaces any message already set earlier in this load, such as the one from
                // AddSBSZNode.
                MessageStr = ex.Message;
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Returns the VALUE of the first LSXXS entry whose CODE matches, or an empty string if
        /// none matches.
        /// </summary>
        private string GetLjvalueByCode(taxMLslHdxxcxResponse.T_HDXXSBZL hdxxsbzl, string code)
        {
            string ret = string.Empty;
            // LSXXS must not be null, since its Length is read before any entry is checked.
            for (int i = 0; i < hdxxsbzl.LSXXS.Length; i++)
            {
                taxMLslHdxxcxResponse.T_HDXXSBZLLSXX hdxxsbzllsxx = hdxxsbzl.LSXXS[i];
                // code must not be null because Equals is called on it; an entry with a null CODE
                // simply does not match.
                if (code.Equals(hdxxsbzllsxx.CODE))
                {
                    ret = hdxxsbzllsxx.VALUE; break;
                }
            }
            return ret;
        }

        /// <summary>
        /// First unchecks every child whose tag differs from the selected node, then checks the
        /// selected node if it has a checkbox. Finally it derives Sbxxids from the selected node's
        /// tag and raises SelectedIndexChanged. If nothing is selected, it returns with Sbxxids
        /// empty and raises no event.
        /// </summary>
        private void advTreeSBB_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // Sbxxids is cleared first, so every path that does not end on a payable form leaves
            // it empty.
            this.Sbxxids = "";
            if (advTreeSBB.SelectedNode != null)
            {
                DevComponents.AdvTree.Node subnode;
                if (advTreeSBB.Nodes != null && advTreeSBB.Nodes.Count > 0)
                {
                    if (advTreeSBB.Nodes[0].Nodes != null && advTreeSBB.Nodes[0].Nodes.Count > 0)
                    {
                        foreach (object node in advTreeSBB.Nodes[0].Nodes)
                        {
                            subnode = (DevComponents.AdvTree.Node)node;
                            // Each node's tag is compared with the selected node's tag, not the
                            // node objects themselves, so a sibling with the same code as the
                            // selection is left checked.
                            if (subnode.Checked && !subnode.TagString.ToString().Equals(advTreeSBB.SelectedNode.TagString.Trim()))
                            {
                                advTreeSBB.AfterCheck -= new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                                subnode.Checked = false;
                                advTreeSBB.AfterCheck += new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                            }
                        }
                        advTreeSBB.AfterCheck -= new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                        if (advTreeSBB.SelectedNode.CheckBoxVisible) advTreeSBB.SelectedNode.Checked = true;
                        advTreeSBB.AfterCheck += new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                    }
                }
                // Nodes without a tag, such as the period header, clear every check and select
                // nothing.
                if (advTreeSBB.SelectedNode.TagString.Trim().Length > 0)
                {
                    // For a payable child the trimmed tag is its SBZLCODE, which becomes the
                    // selection callers read from Sbxxids.
                    if (!advTreeSBB.SelectedNode.TagString.Trim().Equals("GQ"))
                        this.Sbxxids = advTreeSBB.SelectedNode.TagString.Trim();
                    else
                        this.Sbxxids = "";
                }
                else
                {
                    if (advTreeSBB.Nodes != null && advTreeSBB.Nodes.Count > 0)
                    {
                        if (advTreeSBB.Nodes[0].Nodes != null && advTreeSBB.Nodes[0].Nodes.Count > 0)
                        {
                            foreach (object node in advTreeSBB.Nodes[0].Nodes)
                            {
                                subnode = (DevComponents.AdvTree.Node)node;
                                advTreeSBB.AfterCheck -= new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                                subnode.Checked = false;
                                advTreeSBB.AfterCheck += new AdvTreeCellEventHandler(advTreeSBB_AfterCheck);
                            }
                        }
                    }
                    this.Sbxxids = "";
                }
                // Raised only after Sbxxids is final, so handlers can read it.
                if (null != SelectedIndexChanged)
                {
                    // e is passed through unchanged, so handlers must allow for null args when the
                    // call came from LoadData's preselection.
                    SelectedIndexChanged.Invoke(this, e);
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container; the tree and warning box are child controls
        /// and are disposed by the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the warning banner docked at the top and the tree filling the rest of the
        /// control, and wires NodeClick, AfterCheck and Load. Every handler logic in this control
        /// depends on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSelectPaymentTaxType));
            this.advTreeSBB = new DevComponents.AdvTree.AdvTree();
            this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSBB)).BeginInit();
            this.SuspendLayout();
            // 
            // advTreeSBB
            // 
            this.advTreeSBB.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTreeSBB.AllowDrop = true;
            this.advTreeSBB.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeSBB.BackgroundStyle.Class = "TreeBorderKey";
            this.advTreeSBB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTreeSBB.Columns.Add(this.columnHeader2);
            this.advTreeSBB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeSBB.DragDropEnabled = false;
            this.advTreeSBB.DragDropNodeCopyEnabled = false;
            this.advTreeSBB.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.advTreeSBB.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.advTreeSBB.Location = new System.Drawing.Point(0, 33);
            this.advTreeSBB.Name = "advTreeSBB";
            this.advTreeSBB.NodesConnector = this.nodeConnector1;
            this.advTreeSBB.NodeStyle = this.elementStyle1;
            this.advTreeSBB.PathSeparator = ";";
            this.advTreeSBB.Size = new System.Drawing.Size(618, 282);
            this.advTreeSBB.Styles.Add(this.elementStyle1);
            this.advTreeSBB.TabIndex = 14;
            this.advTreeSBB.Text = "advTree1";
            this.advTreeSBB.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeSBB_NodeClick);
            this.advTreeSBB.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Name = "columnHeader2";
            this.columnHeader2.Text = "申报种类";
            this.columnHeader2.Width.Absolute = 600;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // warningBox1
            // 
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.warningBox1.ForeColor = System.Drawing.Color.Red;
            this.warningBox1.Image = ((System.Drawing.Image)(resources.GetObject("warningBox1.Image")));
            this.warningBox1.Location = new System.Drawing.Point(0, 0);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(618, 33);
            this.warningBox1.TabIndex = 13;
            this.warningBox1.Text = "<b>提醒：</b> <font color=\"#ED1C24\"><b>请选择以下税种进行电子缴税,每次只能选择一个税种进行电子缴税。</b></font>";
            // 
            // UCSelectPaymentTaxType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.advTreeSBB);
            this.Controls.Add(this.warningBox1);
            this.Name = "UCSelectPaymentTaxType";
            this.Size = new System.Drawing.Size(618, 315);
            this.Load += new System.EventHandler(this.UCSelectPaymentTaxType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSBB)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
