/*
 * Lets the signed-in user choose which of their granted functions to switch off, shown as a
 * two-level checkbox tree backed by a SQLite database. FrmGXSZ_Load reads the granted functions
 * and the mandatory ones into two DataSets. GetGNXX builds the tree from the first set and locks
 * the mandatory nodes checked, and XDGN then ticks each function that has no UserFunction row.
 * Clicks keep parent and child boxes in step. Saving replaces the user's UserFunction rows with
 * one row per unchecked node, so a stored row marks a function as switched off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using System.Data.Common;
using DevComponents.AdvTree;

namespace milera.setting {
	public class FrmGXSZ : DevComponents.DotNetBar.Metro.MetroForm {
		private GroupBox groupBox1;
		private DevComponents.DotNetBar.ButtonX btnSave;
		private DevComponents.DotNetBar.LabelX labelX1;
		/// <summary>
		/// Function numbers marked SFBX = 1 for the user's roles; GetGNXX uses them to disable and
		/// pre-check nodes.
		/// </summary>
		private DataSet dsBX = new DataSet();
		/// <summary>
		/// Granted functions with columns GNBH, SJ, GNMC and SFKY; it is filled on load and then
		/// read by GetGNXX and XDGN.
		/// </summary>
		private DataSet dsGNXX = new DataSet();
		private AdvTree advTree1;
		private NodeConnector nodeConnector1;
		private DevComponents.DotNetBar.ElementStyle elementStyle1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmGXSZ() {
			InitializeComponent();
		}

		/// <summary>
		/// Builds only two levels: roots are rows whose SJ is "0", and children are rows whose SJ
		/// equals a root's GNBH. A row whose parent is itself a child is never added. Each root
		/// rescans every row, so the cost grows with the square of the row count.
		/// </summary>
		private void GetGNXX() {
			try {
				this.advTree1.Nodes.Clear();
				for (int i = 0; i < dsGNXX.Tables[0].Rows.Count; i++) {
					if (dsGNXX.Tables[0].Rows[i]["SJ"].ToString().Equals("0")) {
						DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
						node.CheckBoxVisible = true;
						node.Text = dsGNXX.Tables[0].Rows[i]["GNMC"].ToString();
						node.Tag = dsGNXX.Tables[0].Rows[i]["GNBH"].ToString();
						// A mandatory function is shown checked but disabled, so the user cannot
						// untick it.
						if (SFBX(dsBX, dsGNXX.Tables[0].Rows[i]["GNBH"].ToString())) {
                            node.Enabled = false;
                            node.Checked = true;
					    }
                        this.advTree1.Nodes.Add(node);
						for (int j = 0; j < dsGNXX.Tables[0].Rows.Count; j++) {
							if (dsGNXX.Tables[0].Rows[j]["SJ"].ToString().Equals(dsGNXX.Tables[0].Rows[i]["GNBH"].ToString())) {
								DevComponents.AdvTree.Node SONnode = new DevComponents.AdvTree.Node();
								SONnode.CheckBoxVisible = true;
								SONnode.Text = dsGNXX.Tables[0].Rows[j]["GNMC"].ToString();
								SONnode.Tag = dsGNXX.Tables[0].Rows[j]["GNBH"].ToString();
								if (SFBX(dsBX, dsGNXX.Tables[0].Rows[j]["GNBH"].ToString())) {
                                    SONnode.Enabled = false;
                                    SONnode.Checked = true;
								}
								node.Nodes.Add(SONnode);
							}
						}
					}
				}
                //显示
                this.advTree1.ExpandAll();
			}
			catch (Exception ex) {
				// The full exception goes only to the log; Load's caller sees just the generic
				// message.
				LogHelper.WriteLog(ex.ToString());
				throw new Exception("界面加载出错！");
			}
		}
		//界面加载数据
		private void FrmGXSZ_Load(object sender, EventArgs e) {
			 
			// SFKY is '0' when UserFunction already holds a row for this function and user, and
			// '1' otherwise. The subquery limits rows to functions reachable through the user's
			// roles, and SWJGT = 1 rows are kept only if they are mandatory.
			string strSql = "SELECT DISTINCT GNMKB.GNBH,GNMKB.SJ,GNMKB.GNMC,CASE WHEN (SELECT count(*) FROM UserFunction where GNBH = GNMKB.GNBH AND DLZH=@DLZH AND NSRSBH=@NSRSBH) >0 THEN '0' ELSE '1' END as SFKY FROM GNMKB,(SELECT DISTINCT QXGNB.GNBH,QXGNB.SFBX FROM DM_YHQX,QXGNB,USERQXB WHERE DM_YHQX.QXBM = QXGNB.QXBH AND DM_YHQX.QXBM = USERQXB.QXBM AND USERQXB.NSRSBH = @NSRSBH AND USERQXB.DLZH = @DLZH) as QXGNB WHERE GNMKB.GNBH = QXGNB.GNBH AND GNMKB.NSRSBH = @NSRSBH AND (GNMKB.SWJGT <> 1 or QXGNB.SFBX=1)";
			dsGNXX = QueryDataSet(strSql, Param("@NSRSBH", GlobalValue.NSRSBH), Param("@DLZH", GlobalValue.UserName));

			string StrSQLOld = "select gnbh from QXGNB where qxbh in (select qxbm from USERQXB where dlzh= @DLZH and nsrsbh= @NSRSBH) and sfbx = 1";
			dsBX = QueryDataSet(StrSQLOld, Param("@DLZH", GlobalValue.UserName), Param("@NSRSBH", GlobalValue.NSRSBH));
			// GetGNXX must run before XDGN, because XDGN ticks nodes that the tree already holds.
			GetGNXX();
			XDGN();
		}
		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
		}

		//修改勾选状态,这种情况下没什么用处了，DevComponent的Tree没有grabinfo这样的东东
		private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
			treeView1_NodeMouseClick(sender, e);
		}
		private void btnSave_Click(object sender, EventArgs e) {

			LogHelper.WriteOperationLog(btnSave.Text, this.Text);

			// Only unchecked nodes are collected. Mandatory nodes are always checked, so they are
			// never stored as hidden.
			List<GNMKB> hiddenFunctions = new List<GNMKB>();
			for (int i = 0; i < this.advTree1.Nodes.Count; i++) {
				GNMKB m = new GNMKB();
				if (this.advTree1.Nodes[i].Checked == false) {
					m.SFKY = "0";
					m.GNBH = this.advTree1.Nodes[i].Tag.ToString();
					m.CZLX = "1";
					hiddenFunctions.Add(m);
				}

				for (int j = 0; j < this.advTree1.Nodes[i].Nodes.Count; j++) {
					GNMKB m2 = new GNMKB();
					if (this.advTree1.Nodes[i].Nodes[j].Checked == false) {
						m2.SFKY = "0";
						m2.GNBH = this.advTree1.Nodes[i].Nodes[j].Tag.ToString();
						m2.CZLX = "1";
						hiddenFunctions.Add(m2);
					}
				}
			}

			if (hiddenFunctions != null && hiddenFunctions.Count > 0) {
				bool allInserted = true;
				// The delete and all inserts share one transaction, so a failed insert leaves the
				// previous UserFunction rows intact.
				using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString)) {
					SQLiteTransaction trans = null;
					try {
						//打开数据库
						if (conn.State == ConnectionState.Closed)
							conn.Open();
						trans = conn.BeginTransaction();
						string strSQl = "delete from UserFunction where DLZH=@DLZH and NSRSBH=@NSRSBH";
						ExecuteTran(conn, trans, strSQl, Param("@DLZH", GlobalValue.UserName), Param("@NSRSBH", GlobalValue.NSRSBH));
						for (int i = 0; i < hiddenFunctions.Count; i++) {
							string strSql = "insert into UserFunction(nsrsbh,dlzh,gnbh,sfky,sfbx) values(@NSRSBH,@DLZH,@GNBH,0,0)";
							int n = ExecuteTran(conn, trans, strSql, Param("@NSRSBH", GlobalValue.NSRSBH), Param("@DLZH", GlobalValue.UserName), Param("@GNBH", hiddenFunctions[i].GNBH));
							// For example, if an insert affects 0 rows, everything is rolled back
							// and the form returns DialogResult.No.
							if (n <= 0) {
								allInserted = false;
								trans.Rollback();
								break;
							}
						}

						if (allInserted) {
							trans.Commit();
							MsgHelper.ShowInfo("保存成功！");
							this.DialogResult = DialogResult.Yes;
						} else {
							MsgHelper.ShowWarning("保存失败！");
							this.DialogResult = DialogResult.No;
						}
					} catch (Exception ex) {
						// This path only logs the error, and DialogResult stays unchanged.
						trans.Rollback();
						LogHelper.WriteLog("个性化设置保存时出错：" + ex.ToString());
					}
				}
			} else {
				// With nothing unchecked, clearing the user's rows is enough to mark every
				// function as enabled.
				try {
					string strSql = "delete from UserFunction where DLZH=@DLZH and NSRSBH=@NSRSBH";
					using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString)) {
						conn.Open();
						ExecuteTran(conn, null, strSql, Param("@DLZH", GlobalValue.UserName), Param("@NSRSBH", GlobalValue.NSRSBH));
					}
					MsgHelper.ShowWarning("保存成功！");
					this.DialogResult = DialogResult.Yes;
				} catch (Exception ex) {
					MsgHelper.ShowWarning("保存失败！");
					this.DialogResult = DialogResult.No;
					LogHelper.WriteLog("个性化设置保存时出错：" + ex.ToString());
				}
			}
		}

		/// <summary>
		/// Every value is bound as a string, and null becomes an empty string.
		/// </summary>
		private static SQLiteParameter Param(string name, object value) {
			object v = value == null ? "" : value.ToString();
			return new SQLiteParameter(name, v);
		}

		/// <summary>
		/// No explicit Open is needed, because the data adapter opens and closes the connection
		/// around Fill.
		/// </summary>
		private static DataSet QueryDataSet(string strSql, params SQLiteParameter[] parameters) {
			DataSet ds = new DataSet();
			using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
			using (SQLiteCommand cmd = new SQLiteCommand(strSql, conn)) {
				cmd.Parameters.AddRange(parameters);
				using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd)) {
					da.Fill(ds);
				}
			}
			return ds;
		}

		/// <summary>
		/// A null trans runs the command outside any transaction. The return value is the number of
		/// affected rows.
		/// </summary>
		private static int ExecuteTran(SQLiteConnection conn, SQLiteTransaction trans, string strSql, params SQLiteParameter[] parameters) {
			using (SQLiteCommand cmd = new SQLiteCommand(strSql, conn, trans)) {
				cmd.Parameters.AddRange(parameters);
				return cmd.ExecuteNonQuery();
			}
		}

		//启用的功能打勾
		private void XDGN() {
			// For each row it scans the roots: a matching tag ticks the root when SFKY is "1", and
			// a root whose tag equals the row's SJ is searched for a child instead. For example, a
			// row with GNBH "B" and SJ "A" reaches node "B" through XD on root "A".
			if (dsGNXX != null && dsGNXX.Tables[0].Rows.Count > 0) {
				for (int i = 0; i < dsGNXX.Tables[0].Rows.Count; i++) {
					if (this.advTree1.Nodes != null) {
						for (int j = 0; j < this.advTree1.Nodes.Count; j++) {
							if (this.advTree1.Nodes[j].Tag.ToString().Equals(dsGNXX.Tables[0].Rows[i]["GNBH"])) {
								if (dsGNXX.Tables[0].Rows[i]["SFKY"].ToString().Equals("1"))
									this.advTree1.Nodes[j].Checked = true;
								break;
							} else {
								// A row whose SJ equals this node's tag is a child of this node, so
								// that row is looked for under this node.
								string msbh = this.advTree1.Nodes[j].Tag.ToString();
								if (msbh.Equals(dsGNXX.Tables[0].Rows[i]["SJ"].ToString()))
									XD(this.advTree1.Nodes[j], dsGNXX.Tables[0].Rows[i]["GNBH"].ToString(), dsGNXX.Tables[0].Rows[i]["SFKY"].ToString().Equals("1") ? true : false);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns true when strGNBH appears in the gnbh column of the first table; a null or empty
		/// set gives false.
		/// </summary>
		private bool SFBX(DataSet ds, string strGNBH) {
			bool isMandatory = false;
			if (ds != null && ds.Tables[0].Rows.Count > 0) {
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
					if (ds.Tables[0].Rows[i]["gnbh"].ToString().Equals(strGNBH)) {
						isMandatory = true;
						break;
					}
				}
			}
			return isMandatory;
		}
		//递归勾选子功能
		private void XD(Node _node, string _gnbh, bool functionEnabled) {
			if (_node.Nodes.Count > 0) {
				for (int i = 0; i < _node.Nodes.Count; i++) {
					if (_node.Nodes[i].Tag.ToString().Equals(_gnbh)) {
						if (functionEnabled) _node.Nodes[i].Checked = true;
						break;
					} else
						XD(_node.Nodes[i], _gnbh, functionEnabled);
				}
			}
		}

		/// <summary>
		/// Reads SelectedNode rather than e, which is why the double-click handler can pass nulls.
		/// </summary>
		private void advTree1_NodeClick(object sender, TreeNodeMouseEventArgs e) {
			DevComponents.AdvTree.Node node = this.advTree1.SelectedNode;
			if (node != null) {
				if (node.Checked == true) {
					// Ticking a child also ticks its parent, so an enabled function is never saved
					// under a hidden parent.
					if (node.Parent != null) {
						if (node.Parent.Checked == false)
							node.Parent.Checked = true;
					}
					if (node.Nodes != null && node.Nodes.Count > 0) {
						for (int i = 0; i < node.Nodes.Count; i++) {
							node.Nodes[i].Checked = true;
						}
					}
				} else {
					// The parent's own children are scanned, including this now-unchecked node.
					// The parent is unticked only when none of its children stay checked.
					bool anySiblingChecked = false;
					if (node.Parent != null && node.Parent.Checked == true) {
						for (int i = 0; i < node.Parent.Nodes.Count; i++) {
							if (node.Parent.Nodes[i].Checked == true) {
								anySiblingChecked = true;
								break;
							}
						}
						if (!anySiblingChecked)
							node.Parent.Checked = false;
					}
					if (node.Nodes != null && node.Nodes.Count > 0) {
						for (int i = 0; i < node.Nodes.Count; i++) {
							// Disabled, mandatory children keep their check mark.
							if (node.Nodes[i].Enabled)
								node.Nodes[i].Checked = false;
						}
					}
				}
			}
		}

		private void advTree1_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e) {
			// Treats a double-click the same as a single click.
			advTree1_NodeClick(null, null);
		}


		#region windows生成代码块
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The designer's container is disposed only on explicit disposal, not when called from
			// a finalizer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGXSZ));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.advTree1 = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.advTree1);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(583, 472);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // advTree1
            // 
            this.advTree1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTree1.AllowDrop = true;
            this.advTree1.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.advTree1.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTree1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.advTree1.Location = new System.Drawing.Point(6, 49);
            this.advTree1.Name = "advTree1";
            this.advTree1.NodesConnector = this.nodeConnector1;
            this.advTree1.NodeStyle = this.elementStyle1;
            this.advTree1.PathSeparator = ";";
            this.advTree1.Size = new System.Drawing.Size(571, 417);
            this.advTree1.Styles.Add(this.elementStyle1);
            this.advTree1.TabIndex = 3;
            this.advTree1.Text = "advTree1";
            this.advTree1.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTree1_NodeClick);
            this.advTree1.NodeDoubleClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTree1_NodeDoubleClick);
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
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::milera.setting.Properties.Resources.filesave;
            this.btnSave.Location = new System.Drawing.Point(502, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(10, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(486, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "请设置系统功能(√为启用，空为停用，灰色标识的选项为系统默认功能，不能被停用)。";
            // 
            // FrmGXSZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 496);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGXSZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "应用功能设置";
            this.Load += new System.EventHandler(this.FrmGXSZ_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

        #endregion
    }
}
