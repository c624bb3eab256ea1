/*
 * Shows the taxpayers bound to the logged-in user in a grid, with buttons below it to open one or
 * to manage them. The grid is re-read from NSRXX for SOLMERENGlobalValue.UID at construction, on
 * Load, whenever panelEx1 becomes visible again, and after the manager dialog closes. On Load, the
 * portal bindings are fetched first if the login flag asks for it. The open button and a
 * double-click on a data row both hand the current row's NSRXX to BindNSRXX.OpenSOLMEREN4000.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElvaBex.Common;
using ElvaBex.Model;

namespace RenvaNex
{
    /// <summary>
    /// 电子申报 page of the main window: panelEx1 lists the bound taxpayers and starts the e-filing
    /// client for the chosen one. uc and uc1 are pages shown in panelEx1's place; the main form
    /// hides them when the page is opened again.
    /// </summary>
    public class NewUserControl : UserControl
    {
        public UserControl uc = null;
        public UserControl uc1 = null;
        public PanelEx panelEx1;
        private DataGridViewX dg_NSRXX;
        private ButtonX btn_Open;
        private ButtonX btn_NSRXXManager;

        public NewUserControl()
        {
            panelEx1 = new PanelEx();
            panelEx1.Dock = DockStyle.Fill;
            // The columns come from BindNSRXX.CreateNSRXXGrid. BindDG turns off
            // AutoGenerateColumns so only those columns show.
            dg_NSRXX = BindNSRXX.CreateNSRXXGrid();
            dg_NSRXX.Name = "dg_NSRXX";
            dg_NSRXX.Dock = DockStyle.Fill;
            dg_NSRXX.CellDoubleClick += new DataGridViewCellEventHandler(dg_NSRXX_CellDoubleClick);
            btn_Open = new ButtonX();
            btn_Open.Name = "btn_Open";
            btn_Open.Text = "进入申报";
            btn_Open.Size = new System.Drawing.Size(100, 28);
            btn_Open.Click += new EventHandler(btn_Open_Click);
            btn_NSRXXManager = new ButtonX();
            btn_NSRXXManager.Text = "纳税人管理";
            btn_NSRXXManager.Size = new System.Drawing.Size(100, 28);
            btn_NSRXXManager.Location = new System.Drawing.Point(110, 0);
            btn_NSRXXManager.Click += new EventHandler(btn_NSRXXManager_Click);
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 32;
            bottom.Controls.Add(btn_Open);
            bottom.Controls.Add(btn_NSRXXManager);
            panelEx1.Controls.Add(dg_NSRXX);
            // WinForms docks in reverse z-order. The bottom panel, added last, is laid out first
            // and keeps its 32 pixels, and the grid fills what is left.
            panelEx1.Controls.Add(bottom);
            Controls.Add(panelEx1);
            BindDG();
            // Re-reads the list when panelEx1 comes back after uc or uc1 had been shown in its
            // place.
            panelEx1.VisibleChanged += delegate { if (panelEx1.Visible) BindDG(); };
            Load += delegate
            {
                // The bindings are fetched from the portal once per login.
                if (SOLMERENGlobalValue.isHuoquNSRXX)
                    BindNSRXX.UpdateNSRXX(ZZMainForm.GetInstance(), FindForm());
                BindDG();
            };
        }

        private void BindDG()
        {
            dg_NSRXX.AutoGenerateColumns = false;
            // A fresh list is read on each call, so changes to the local data appear on the next
            // refresh.
            dg_NSRXX.DataSource = new NSRXX().ReadList(SOLMERENGlobalValue.UID);
        }

        private void OpenSelected()
        {
            BindNSRXX.OpenSOLMEREN4000(this, dg_NSRXX.CurrentRow == null ? null : dg_NSRXX.CurrentRow.DataBoundItem as NSRXX);
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void dg_NSRXX_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell's row index is -1, so double-clicking a header opens nothing.
            if (e.RowIndex >= 0)
                OpenSelected();
        }

        private void btn_NSRXXManager_Click(object sender, EventArgs e)
        {
            BindNSRXX bindNsrxx = new BindNSRXX(ZZMainForm.GetInstance());
            // The dialog is modal, so BindDG runs only after it closes and picks up any bindings
            // changed there.
            bindNsrxx.ShowDialog(this);
            BindDG();
        }
    }
}
