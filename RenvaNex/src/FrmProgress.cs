using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RenvaNex
{
    /// <summary>
    /// Wait dialog: DoWork runs on a worker thread while Tips is shown, then WorkCompleted runs on
    /// the dialog's thread. The dialog closes with OK when WorkCompleted has left Tips empty, and
    /// with Cancel when it holds an error.
    /// </summary>
    public class FrmProgress : DevComponents.DotNetBar.Metro.MetroForm
    {
        public event EventHandler DoWork;
        public event EventHandler WorkCompleted;

        private LabelX lbl_Tips;
        private CircularProgress circularProgress1;
        private BackgroundWorker worker;

        public FrmProgress()
        {
            lbl_Tips = new LabelX();
            lbl_Tips.Location = new System.Drawing.Point(70, 20);
            lbl_Tips.Size = new System.Drawing.Size(260, 40);
            circularProgress1 = new CircularProgress();
            circularProgress1.Location = new System.Drawing.Point(20, 20);
            circularProgress1.Size = new System.Drawing.Size(40, 40);
            circularProgress1.IsRunning = true;
            Controls.Add(circularProgress1);
            Controls.Add(lbl_Tips);
            ClientSize = new System.Drawing.Size(350, 80);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "请稍候";

            worker = new BackgroundWorker();
            // Runs on the worker thread, so DoWork handlers must not touch controls. They leave
            // their results in fields, and WorkCompleted copies them into Tips.
            worker.DoWork += delegate
            {
                if (DoWork != null)
                    DoWork(this, EventArgs.Empty);
            };
            worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                circularProgress1.IsRunning = false;
                if (WorkCompleted != null)
                    WorkCompleted(this, EventArgs.Empty);
                // OK needs two things: DoWork threw nothing, and Tips is empty after
                // WorkCompleted. A handler that leaves the wait text in Tips turns the result into
                // Cancel. Setting DialogResult closes the modal dialog.
                DialogResult = e.Error == null && string.IsNullOrEmpty(Tips) ? DialogResult.OK : DialogResult.Cancel;
            };
            // Started from Shown on the dialog's thread, so the completion handler comes back on
            // that thread and closes a dialog that is already on screen.
            Shown += delegate { worker.RunWorkerAsync(); };
        }

        public string Tips
        {
            get { return lbl_Tips.Text; }
            set { lbl_Tips.Text = value; }
        }
    }
}
