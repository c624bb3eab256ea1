/*
 * Lets the current user, identified by GlobalValue.UserName within taxpayer GlobalValue.NSRSBH,
 * pick which function modules stay checked and switch several stored settings. UserGXSZ_Bind must
 * run first: it fills dsGNXX and dsBX with two queries, reads the switch settings through
 * MyRegedit, builds the tree with GetGNXX and applies the saved checks with XDGN. btnSave_Click
 * turns the tree back into UserFunction rows, one per unchecked node. Each switch handler writes
 * its setting as soon as the value changes, and some also update the matching GlobalValue field.
 * switchIE_ValueChanging and switchIE_ValueChanged share the webKitAvailable flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace milera.setting
{
    public partial class UserGXSZ : UserControl
    {
        public UserGXSZ()
        {
            InitializeComponent();
            // The image is set after InitializeComponent, so it replaces the image that
            // InitializeComponent loaded from this control's resources.
            this.btnSave.Image = global::milera.common.Properties.Resources.bc;
        }

        /// <summary>
        /// One gnbh column listing the functions that any of the user's roles grants with sfby sfbx
        /// = 1; filled in UserGXSZ_Bind and read through SFBX while GetGNXX builds the tree, so it
        /// must be loaded before that.
        /// </summary>
        DataSet dsBX = new DataSet();
        /// <summary>
        /// Columns GNBH, SJ (parent code, "0" for a root), GNMC (node text) and SFKY; filled in
        /// UserGXSZ_Bind and read by GetGNXX and XDGN.
        /// </summary>
        DataSet dsGNXX = new DataSet();
        DataSet _xtjs = null;
        DataSet SHJS = null;
        /// <summary>
        /// Used only by btn_Save_Click, for SFCZ and BCXX.
        /// </summary>
        QXGNBBLL _qxgndll = new QXGNBBLL();
        /// <summary>
        /// Cleared by switchIE_ValueChanging when Facade.NewWebKit() returns false and read by
        /// switchIE_ValueChanged; nothing here sets it back to true.
        /// </summary>
        bool webKitAvailable = true;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted literal built with
        /// string.Format, e.g. a'b becomes a''b; null stays null, which string.Format writes as an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

     /// <summary>
        /// 界面加载时给控件绑定数据
        /// </summary>
        public void UserGXSZ_Bind()
        {
            //绑定功能数据
            string sqlGN = string.Format(@"SELECT DISTINCT GNMKB.GNBH,GNMKB.SJ,GNMKB.GNMC,CASE WHEN (SELECT count(*) FROM UserFunction where GNBH = GNMKB.GNBH AND DLZH='{1}' AND NSRSBH='{0}') >0 THEN '0' ELSE '1' END as SFKY FROM GNMKB,(SELECT DISTINCT QXGNB.GNBH,QXGNB.SFBX FROM DM_YHQX,QXGNB,USERQXB WHERE DM_YHQX.QXBM = QXGNB.QXBH AND DM_YHQX.QXBM = USERQXB.QXBM AND USERQXB.NSRSBH = '{0}' AND USERQXB.DLZH = '{1}') as QXGNB WHERE GNMKB.GNBH = QXGNB.GNBH AND GNMKB.NSRSBH = '{0}' AND (GNMKB.SWJGT <> 1 or QXGNB.SFBX=1)", SqlText(GlobalValue.NSRSBH), SqlText(GlobalValue.UserName));

            // SFKY is '0' when UserFunction already holds a row for this function, user and
            // taxpayer, else '1'; btnSave_Click writes such rows for unchecked nodes, so '1' ends
            // up as a checked node. Only functions reached through the user's roles are returned,
            // and those with SWJGT = 1 only when the role grant has SFBX = 1.
            dsGNXX = SQLiteHelper.ExecuteDataSet(sqlGN);

            // The placeholder order is the reverse of the query above: here {0} is the user name
            // and {1} the taxpayer number.
            string sqlBX = string.Format(@"select gnbh from QXGNB where qxbh in (select qxbm from USERQXB where dlzh= '{0}' and nsrsbh= '{1}') and sfbx = 1", SqlText(GlobalValue.UserName), SqlText(GlobalValue.NSRSBH));
            dsBX = SQLiteHelper.ExecuteDataSet(sqlBX);

            MyRegedit jsqh = new MyRegedit();

            //审核设置
            jsqh = jsqh.ReadOne(switchButton2.Tag.ToString(), GlobalValue.NSRSBH);
            // The auto-report setting is keyed by taxpayer number; a null or empty value means it
            // was never saved, and the switch then shows on.
            if (jsqh.RegeditValue != null && jsqh.RegeditValue != string.Empty)
            {
                // Convert.ToBoolean expects the "True" or "False" text that
                // switchButton2_ValueChanged stores; any other text throws FormatException out of
                // this method.
                switchButton2.Value = Convert.ToBoolean(jsqh.RegeditValue);
            }
            else
            {
                switchButton2.Value = true;
            }

            //IE浏览模式设置
            jsqh = jsqh.ReadOne(switchIE.Tag.ToString(), GlobalValue.UserName);
            if (jsqh.RegeditValue != null && jsqh.RegeditValue != string.Empty)
            {
                // The browser setting is keyed by user name, not taxpayer; a stored "0" shows the
                // switch on and any other non-empty value shows it off, the same mapping
                // switchIE_ValueChanged writes.
                switchIE.Value = jsqh.RegeditValue == "0" ? true : false;
            }
            else
            {
                // Nothing stored: the switch shows the mode in force, so opening the panel
                // changes nothing.
                switchIE.Value = GlobalValue.SOLMEREN4000BROWSER == "0";
            }
           
            //绑定界面数据d
            GetGNXX();
            //选定界面树形结构
            XDGN();

            //绑定角色数据
            GetXTJ3();
              //D设置内部审核启停用状态
            btn_SwitchSH.Value = GlobalValue.SOLMEREN4000SH == "Y" ? true : false;
        }

        private void GetXTJ3()
        {
        }

        /// <summary>
        /// Builds a two-level tree. Each row with SJ "0" becomes a root, and each row whose SJ
        /// equals that root's GNBH becomes its child, found by rescanning every row. Rows whose
        /// parent is not a root are never added: rows (A, SJ 0), (A1, SJ A), (A1a, SJ A1) give root
        /// A with one child A1.
        /// </summary>
        private void GetGNXX()
        {
            try
            {
                advTree1.Nodes.Clear();
                for (int i = 0; i < dsGNXX.Tables[0].Rows.Count; i++)
                {
                    if (dsGNXX.Tables[0].Rows[i]["SJ"].ToString().Equals("0"))
                    {
                        DevComponents.AdvTree.Node n = new DevComponents.AdvTree.Node();
                        n.CheckBoxVisible = true;
                        n.Text = dsGNXX.Tables[0].Rows[i]["GNMC"].ToString();
                        n.Tag = dsGNXX.Tables[0].Rows[i]["GNBH"].ToString();
                        // A required function's node is checked and disabled, so the user cannot
                        // clear it, and the uncheck pass in advTree1_NodeClick leaves it alone.
                        if (SFBX(this.dsBX, dsGNXX.Tables[0].Rows[i]["GNBH"].ToString()))
                        {
                            n.Enabled = false;
                            n.Checked = true;
                        }
                        advTree1.Nodes.Add(n);
                        for (int j = 0; j < dsGNXX.Tables[0].Rows.Count; j++)
                        {
                            if (dsGNXX.Tables[0].Rows[j]["SJ"].ToString().Equals(dsGNXX.Tables[0].Rows[i]["GNBH"].ToString()))
                            {
                                DevComponents.AdvTree.Node n1 = new DevComponents.AdvTree.Node();
                                n1.CheckBoxVisible = true;
                                n1.Text = dsGNXX.Tables[0].Rows[j]["GNMC"].ToString();
                                n1.Tag = dsGNXX.Tables[0].Rows[j]["GNBH"].ToString();
                                if (SFBX(this.dsBX, dsGNXX.Tables[0].Rows[j]["GNBH"].ToString()))
                                {
                                    n1.Enabled = false;
                                    n1.Checked = true;
                                }
                                n.Nodes.Add(n1);
                            }
                        }
                    }
                }
                advTree1.ExpandAll();
            }
            catch (Exception ex)
            {
                // The real exception is only logged; the general one thrown here propagates out of
                // UserGXSZ_Bind to whoever called it.
                LogHelper.WriteLog(ex.ToString());
                throw new Exception("界面加载出错！");
            }
        }

        /// <summary>
        /// Applies saved state to the nodes GetGNXX built, so it must run after GetGNXX. It only
        /// ever sets Checked to true: a root whose tag matches a row's GNBH is checked when SFKY is
        /// "1". Nodes already checked as required stay checked whatever SFKY says.
        /// </summary>
        private void XDGN()
        {
            if (dsGNXX != null && dsGNXX.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsGNXX.Tables[0].Rows.Count; i++)
                {
                    if (advTree1.Nodes != null)
                    {
                        for (int j = 0; j < advTree1.Nodes.Count; j++)
                        {
                            if (advTree1.Nodes[j].Tag.ToString().Equals(dsGNXX.Tables[0].Rows[i]["GNBH"]))
                            {
                                if (dsGNXX.Tables[0].Rows[i]["SFKY"].ToString().Equals("1"))
                                    advTree1.Nodes[j].Checked = true;
                                break;
                            }
                            else
                            {
                                // A row whose SJ equals this node's tag is a child of this node, so
                                // that row is looked for under this node.
                                string nodeTag = advTree1.Nodes[j].Tag.ToString();
                                if (nodeTag.Equals(dsGNXX.Tables[0].Rows[i]["SJ"].ToString()))
                                    XD(advTree1.Nodes[j], dsGNXX.Tables[0].Rows[i]["GNBH"].ToString(), dsGNXX.Tables[0].Rows[i]["SFKY"].ToString().Equals("1") ? true : false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search of the gnbh column; a null set or an empty first table gives false, so no
        /// function counts as required.
        /// </summary>
        private bool SFBX(DataSet ds, string strGNBH)
        {
            bool result = false;

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i]["gnbh"].ToString().Equals(strGNBH))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }
     //找到树结点中的
        private void XD(DevComponents.AdvTree.Node _node, string _gnbh, bool functionEnabled)
        {
            // Depth-first search below _node for a tag equal to _gnbh. At the first match it
            // checks that node when functionEnabled is true and stops scanning that level, but it
            // never clears a check. A node without children ends the recursion.
            if (_node.Nodes.Count > 0)
            {
                for (int i = 0; i < _node.Nodes.Count; i++)
                {
                    if (_node.Nodes[i].Tag.ToString().Equals(_gnbh))
                    {
                        if (functionEnabled)
                        {
                            _node.Nodes[i].Checked = true;
                        }
                        break;
                    }
                    else
                    {
                        XD(_node.Nodes[i], _gnbh, functionEnabled);
                    }
                }
            }
        }

        private void advTree1_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            // Uses the tree's selected node instead of the event arguments, so
            // advTree1_NodeDoubleClick can pass nulls.
            DevComponents.AdvTree.Node sNode = advTree1.SelectedNode;

            if (sNode != null)
            {
                // Checking a node checks its parent and direct children. Unchecking clears the
                // enabled children and clears the parent once no sibling is still checked. Only one level
                // is touched in each direction, which fits the two-level tree.
                if (sNode.Checked)
                {
                    if (sNode.Parent != null)
                    {
                        if (!sNode.Parent.Checked)
                        {
                            sNode.Parent.Checked = true;
                        }
                    }
                    if(sNode.Nodes!=null && sNode.Nodes.Count >0)
                    {
                        for(int i = 0; i < sNode.Nodes.Count; i++)
                        {
                            sNode.Nodes[i].Checked = true;
                        }
                    }
                }
                else
                {
                    // The scan includes sNode itself, which is already unchecked here, so only
                    // other checked siblings keep the parent checked. Example: parent P has A
                    // checked and B unchecked; unchecking A leaves no child checked, so P is
                    // cleared.
                    bool anySiblingChecked = false;
                    if (sNode.Parent != null)
                    {
                        if (sNode.Parent.Checked)
                        {
                            for (int i = 0; i < sNode.Parent.Nodes.Count; i++)
                            {
                                if (sNode.Parent.Nodes[i].Checked)
                                {
                                    anySiblingChecked = true;
                                    break;
                                }
                            }
                            if (!anySiblingChecked)
                                sNode.Parent.Checked = false;
                        }
                    }
                    if (sNode.Nodes != null && sNode.Nodes.Count > 0)
                    {
                        for (int i = 0; i < sNode.Nodes.Count; i++)
                        {
                            // Disabled children are the required functions from dsBX, and they
                            // keep their check.
                            if (sNode.Nodes[i].Enabled)
                                sNode.Nodes[i].Checked = false;
                        }
                    }
                }
            }
        }

        private void advTree1_NodeDoubleClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            // Reruns the single-click propagation against the current selection and its check
            // state.
            advTree1_NodeClick(null, null);
        }

        /// <summary>
        /// Saves every unchecked node from both tree levels as a UserFunction row for this user and
        /// taxpayer, replacing all rows stored before. Only GNBH reaches the SQL; SFKY and CZLX are
        /// set on the objects but not written. Example: root A checked with A1 unchecked and A2
        /// checked, plus root B unchecked, gives two rows, A1 and B.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnSave.Text, this.Text);
            List<GNMKB> gnList = new List<GNMKB>();

            for (int i = 0; i < advTree1.Nodes.Count; i++)
            {
                GNMKB gn1 = new GNMKB();
                if (!advTree1.Nodes[i].Checked)
                {
                    gn1.SFKY = "0";
                    gn1.GNBH = advTree1.Nodes[i].Tag.ToString();
                    gn1.CZLX = "1";
                    gnList.Add(gn1);
                }
                for (int j = 0; j < advTree1.Nodes[i].Nodes.Count; j++)
                {
                    GNMKB gn2 = new GNMKB();
                    if (!advTree1.Nodes[i].Nodes[j].Checked)
                    {
                        gn2.SFKY = "0";
                        gn2.GNBH = advTree1.Nodes[i].Nodes[j].Tag.ToString();
                        gn2.CZLX = "1";
                        gnList.Add(gn2);
                    }
                }
            }

            if (gnList != null && gnList.Count > 0)
            {
                bool allInserted = true;
                // The delete and the inserts share one transaction, so if any insert fails the
                // delete is rolled back too and the rows stored before survive.
                using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
                {
                    SQLiteTransaction tran = null;
                    try
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();

                        tran = conn.BeginTransaction();

                        string strDelete = string.Format(@"delete from UserFunction where DLZH='{0}' and NSRSBH='{1}'", SqlText(GlobalValue.UserName), SqlText(GlobalValue.NSRSBH));
                        SQLiteHelper.ExecuteSqlTran(conn, tran, strDelete);

                        for (int i = 0; i < gnList.Count; i++)
                        {
                            string strUpdate = string.Format(@"insert into UserFunction(nsrsbh,dlzh,gnbh,sfky,sfbx) values('{0}','{1}','{2}',0,0)", SqlText(GlobalValue.NSRSBH), SqlText(GlobalValue.UserName), SqlText(gnList[i].GNBH));

                            // An insert that reports no affected rows counts as a failure: the
                            // transaction is rolled back here, the loop stops, and allInserted
                            // stays false for the warning below.
                            if (SQLiteHelper.ExecuteSqlTran(conn, tran, strUpdate) <= 0)
                            {
                                allInserted = false;
                                tran.Rollback();
                                break;
                            }
                        }

                        if (allInserted)
                        {
                            tran.Commit();
                            MsgHelper.ShowInfo("保存成功！");
                        }
                        else
                        {
                            MsgHelper.ShowWarning("保存失败！");
                        }
                    }
                    catch (Exception ex)
                    {
                        // tran is still null if Open or BeginTransaction threw. The exception is
                        // only logged, and no message is shown.
                        if (tran != null)
                            tran.Rollback();
                        LogHelper.WriteLog("个性化设置保存时出错：" + ex.ToString());
                    }
                }
            }
            else
            {
                // With every node checked there is nothing to insert, so only the delete runs,
                // outside any transaction.
                try
                {
                    string strDelete = string.Format(@"delete from UserFunction where DLZH='{0}' and NSRSBH='{1}'", SqlText(GlobalValue.UserName), SqlText(GlobalValue.NSRSBH));
                    SQLiteHelper.ExecuteSql(strDelete);

                    MsgHelper.ShowWarning("保存成功！");
                }
                catch (Exception ex)
                {
                    MsgHelper.ShowWarning("保存失败！");
                    LogHelper.WriteLog("个性化设置保存时出错：" + ex.ToString());
                }
            }
        }
   /// <summary>
        /// 内部审核设置修改
        /// </summary>
        private void btn_SwitchSH_ValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.SwitchButton sb = (DevComponents.DotNetBar.Controls.SwitchButton)sender;

            try
            {
                MyRegedit cgmlh = new MyRegedit();
                cgmlh = cgmlh.ReadOne("SOLMEREN4000SH", GlobalValue.NSRSBH);
                #region
                // A non-empty RegeditCode is taken to mean the record exists. With no record
                // nothing is saved and GlobalValue.SOLMEREN4000SH keeps its old value.
                if (cgmlh != null && cgmlh.RegeditCode != "")
                {
                    cgmlh.RegeditCode = sb.Tag.ToString();                   
                    // The value is read from btn_SwitchSH, the only control wired to this handler,
                    // so it matches sb. "Y" or "N" is the text UserGXSZ_Bind compares with
                    // GlobalValue.SOLMEREN4000SH when it sets the switch.
                    cgmlh.RegeditValue = btn_SwitchSH.Value ? "Y" : "N";
                    cgmlh.UserId = GlobalValue.NSRSBH;
                    cgmlh.Update(cgmlh);
                    // GlobalValue changes only after Update returns without throwing, so the rest
                    // of the program keeps the old state if the write fails.
                    GlobalValue.SOLMEREN4000SH = cgmlh.RegeditValue;
                }
           #endregion
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.ToString());
            }
        }

        //保存内部审核设置
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Each entry is a change to function "2005" for one role. CZLX is "0" when SFCZ
            // returns true and the box is cleared, and "1" when SFCZ returns false and the box is
            // checked. A row whose box agrees with SFCZ adds nothing.
            List<QXGNB> _qxgnb0 = new List<QXGNB>();
#region
            // This reads at most the first three rows, with the role code in column 0 and
            // a bool in column 2. A null cell makes the cast throw.
            for (int i = 0; i < 3 && i < dgv_JSXX.Rows.Count; i++)
            {
                bool hasFunction2005 = _qxgndll.SFCZ("2005", dgv_JSXX.Rows[i].Cells[0].Value.ToString());

                QXGNB _qxgnb = new QXGNB();
                if (hasFunction2005)
                {
                    if (!((bool)dgv_JSXX.Rows[i].Cells[2].Value))
                    {
                        _qxgnb.GNBH = "2005";
                        _qxgnb.QXBH = dgv_JSXX.Rows[i].Cells[0].Value.ToString();
                        _qxgnb.CZLX = "0";
                        _qxgnb0.Add(_qxgnb);
                    }
                }
                else
                {
                    if ((bool)dgv_JSXX.Rows[i].Cells[2].Value)
                    {
                        _qxgnb.GNBH = "2005";
                        _qxgnb.QXBH = dgv_JSXX.Rows[i].Cells[0].Value.ToString();
                        _qxgnb.CZLX = "1";
                        _qxgnb0.Add(_qxgnb);
                    }
                }
            }

            // BCXX gets only the changed entries and the user name. No message is shown when it
            // returns false or when there is nothing to save.
            if (_qxgnb0 != null && _qxgnb0.Count > 0)
            {
                bool saved = _qxgndll.BCXX(_qxgnb0, GlobalValue.UserName);
                if (saved)
                {
                    MsgHelper.ShowWarning("保存成功！");
                }
            }
            #endregion
        }
    /// <summary>
        /// 是否启用审核设置
        /// </summary>
        private void switchButton2_ValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.SwitchButton sb = (DevComponents.DotNetBar.Controls.SwitchButton)sender;

            // Any failure here is swallowed with no log and no message.
            try
            {
                MyRegedit jsqh = new MyRegedit();
                jsqh = jsqh.ReadOne("SOLMEREN4000AutoReport", GlobalValue.NSRSBH);
                #region
                if (jsqh != null && jsqh.RegeditCode != "")
                {
                    jsqh.RegeditCode = sb.Tag.ToString();

                    // bool.ToString() stores "True" or "False", the text Convert.ToBoolean reads
                    // back in UserGXSZ_Bind. The record is keyed by taxpayer number, and when none
                    // exists a new one is inserted.
                    jsqh.RegeditValue = sb.Value.ToString();
                    jsqh.UserId = GlobalValue.NSRSBH;
                    //保存设置
                    jsqh.Update(jsqh);
                }
                else
                {
                    jsqh.RegeditCode = sb.Tag.ToString();

                    jsqh.RegeditValue = sb.Value.ToString();
                    jsqh.UserId = GlobalValue.NSRSBH;
                    //插入一条新设置
                    jsqh.Insert(jsqh);
                }
                #endregion
            }
            catch (Exception)
            {

            }
        }

        //非IE浏览模式设置
        private void switchIE_ValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.SwitchButton sb = (DevComponents.DotNetBar.Controls.SwitchButton)sender;

            try
            {
                // webKitAvailable is cleared in switchIE_ValueChanging and never set back to true here, so
                // after one refusal every later change is undone for the life of this control.
                if (!webKitAvailable)
                {
                    // Turns the switch back on, undoing the change the user just made.
                    switchIE.Value = true;
                    return;
                }

                MyRegedit jsqh = new MyRegedit();
                jsqh = jsqh.ReadOne("SOLMEREN4000BROWSER", GlobalValue.UserName);
                if (jsqh != null && jsqh.RegeditCode != "")
                {
                    jsqh.RegeditCode = sb.Tag.ToString();
                    // Switch on is stored as "0" and off as "1", keyed by user name;
                    // GlobalValue.SOLMEREN4000BROWSER is updated only after Update returns without
                    // throwing.
                    jsqh.RegeditValue = switchIE.Value ? "0" : "1";
                    jsqh.UserId = GlobalValue.UserName;
                    jsqh.Update(jsqh);
                    GlobalValue.SOLMEREN4000BROWSER = jsqh.RegeditValue;
                }
                else
                {
                    jsqh.RegeditCode = sb.Tag.ToString();
                    // When no record exists, a new one is inserted with the same mapping.
                    jsqh.RegeditValue = switchIE.Value ? "0" : "1";
                    jsqh.UserId = GlobalValue.UserName;
                    jsqh.Insert(jsqh);
                    GlobalValue.SOLMEREN4000BROWSER = jsqh.RegeditValue;//IE浏览器
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Runs before the value changes, so switchIE.Value being true means the switch is being
        /// turned off, toward the stored "1". Only that direction calls Facade.NewWebKit(). When it
        /// returns false, the flag is cleared and a warning is shown, but the change is not stopped
        /// here; switchIE_ValueChanged then forces the switch back on.
        /// </summary>
        private void switchIE_ValueChanging(object sender, EventArgs e)
        {
            if (switchIE.Value)
            {
                if (Facade.NewWebKit()==false)
                {
                    webKitAvailable = false;
                    MsgHelper.ShowWarning("您当前系统缺少必要组件，无法使用非IE的浏览模式，请联系客服人员！");
                }
            }
        }

    }
}
