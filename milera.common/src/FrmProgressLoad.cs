/*
 * Runs the DoWork handlers on a BackgroundWorker thread while a modal marquee dialog is shown. It
 * then raises WorkCompleted on the UI thread and closes with OK. Work starts from Shown, so
 * handlers and Tips must be set before ShowDialog. An exception in DoWork is only logged, and
 * WorkCompleted still fires with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 进度提示：显示 Tips，在后台线程运行 DoWork，完成后在界面线程触发 WorkCompleted 并关闭。
    /// </summary>
    public class FrmProgressLoad : BaseForm
    {
        /// <summary>提示文字</summary>
        public string Tips = "正在处理，请稍候...";

        /// <summary>后台线程上执行的工作</summary>
        public event EventHandler DoWork;

        /// <summary>工作结束后（界面线程）</summary>
        public event EventHandler WorkCompleted;

        private readonly Label lblTips = new Label();
        private readonly ProgressBar progress = new ProgressBar();
        private readonly BackgroundWorker worker = new BackgroundWorker();

        public FrmProgressLoad()
        {
            this.Text = "SOLMEREN4000电子申报缴税系统";
            this.ClientSize = new Size(360, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // There is no control box, so the dialog offers the user no close button and ends when
            // the worker completes.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            lblTips.SetBounds(15, 15, 330, 22);
            progress.SetBounds(15, 45, 330, 20);
            progress.Style = ProgressBarStyle.Marquee;
            this.Controls.Add(lblTips);
            this.Controls.Add(progress);
            worker.DoWork += delegate (object s, DoWorkEventArgs e)
            {
                // DoWork handlers run on the worker thread, so they must not touch controls
                // directly.
                if (DoWork != null)
                    DoWork(this, EventArgs.Empty);
            };
            worker.RunWorkerCompleted += delegate (object s, RunWorkerCompletedEventArgs e)
            {
                if (e.Error != null)
                    LogHelper.WriteLog(e.Error);
                if (WorkCompleted != null)
                    WorkCompleted(this, EventArgs.Empty);
                // RunWorkerCompleted is raised on the thread that called RunWorkerAsync, here the
                // UI thread through Shown, so this is where controls and the form may be touched.
                this.DialogResult = DialogResult.OK;
                this.Close();
            };
            this.Shown += delegate (object s, EventArgs e)
            {
                lblTips.Text = Tips;
                worker.RunWorkerAsync();
            };
        }
    }
}
