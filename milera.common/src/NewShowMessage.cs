/*
 * A message popup that fades in at the bottom-right of the primary screen, shows a NEWMSG record's
 * title and summary, and records through BLLNEWMSG when the user opens it. Callers set newmsg and
 * call LoadInfo before showing the form. Form1_Load starts a background thread running ShowForm.
 * Once the form is fully opaque, ShowForm may wait the configured number of seconds and start
 * HideForm on another thread. Every opacity change made off the UI thread goes through Invoke. The
 * message's Mid is removed from GlobalValue.msgList when the fade-out finishes or the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Threading;
using System.Diagnostics;
using belbelix.Model;
using ElvaBex.BLL;
using ElvaBex.Model;
using System.Security.AccessControl;
using System.Security.Principal;
namespace milera.common
{
    public partial class NewShowMessage : MetroForm
    {
        /// <summary>
        /// The record on display, which the fade threads and click handlers both read and write
        /// back through bll.
        /// </summary>
        public NEWMSG newmsg = new NEWMSG();
        public byte[] t;
        /// <summary>
        /// User id handed on to FrmNewShow when the message has no link.
        /// </summary>
        public string _uid ="0";
        public string _payUrl = "";
        public string _yhm = "";
        public NewShowMessage(string uid)
        {
            InitializeComponent();
            _uid = uid;
            t = new byte[4];
            t[0] =5;
            this.TopLevel = true;
            this.TopMost = true;
        }
        /// <summary>
        /// Where the left button was pressed, relative to the clicked control. The move handler
        /// uses it as the drag offset for this borderless form.
        /// </summary>
        Point mousePosition = new Point(0, 0);

        Thread show;
        Thread hide;
        BLLNEWMSG bll=new BLLNEWMSG();
        /// <summary>
        /// Must-read messages (ISMUSTREAD "1") lose the close button. Any other message has its
        /// related field set to "s1" and is saved at once.
        /// </summary>
        public void LoadInfo()
        {
            try
            {
                lbl_MessageTitle.Text = newmsg.MSGTITLE;
                lbl_MessageContent.Text = newmsg.MSGZY;
                if (newmsg.ISMUSTREAD == "1")
                {
                    bt_Close.Visible = false;
                }
                else
                {
                    newmsg.related = "s1";
                    bll.Update(newmsg);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Opacity starts at 0.1 and rises by 0.1 every 150 ms. If the form is disposed or its
        /// handle is gone, the thread returns quietly.
        /// </summary>
        private void ShowForm()
        {
            double t = 0.1;
            while (true)
            {
                try
                {
                    if (this.InvokeRequired)
                    {
                        SetForm sf = (double value) => { this.Opacity = value; };
                        this.Invoke(sf, t);
                    }
                    else
                    {
                        this.Opacity = t;
                    }
                }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                t = t + 0.1;
                Thread.Sleep(150);
                if (this.Opacity == 1)
                {
                    break;
                }
            }
            // Auto-hide runs only for a positive CSZJSHOWTIME on a message that is not must-read.
            // For example, 5 makes this thread sleep 5000 ms before HideForm starts. Must-read
            // messages stay until the user acts.
            if (!(newmsg.CSZJSHOWTIME == null || newmsg.CSZJSHOWTIME <= 0 || newmsg.ISMUSTREAD == "1"))
            {
                Thread.Sleep(Convert.ToInt32(newmsg.CSZJSHOWTIME) * 1000);
                hide = new Thread(new ThreadStart(HideForm));
                hide.IsBackground = true;
                hide.Start();
            }

        }
        /// <summary>
        /// Opacity falls from 1 by 0.1 every 150 ms. On each step the invoked delegate checks the
        /// cursor: if it lies inside the panel or form bounds, opacity returns to 1 and the hide
        /// thread is aborted, so hovering keeps the popup. At 0.01 or below the form is hidden.
        /// </summary>
        private void HideForm()
        {
            try
            {
                double t = 1;
                while (true)
                {
                    if (this.InvokeRequired)
                    {
                        HdForm hf = (double value) =>
                        {
                            if (value <= 0.01)
                            {
                                try { this.Hide(); }
                                catch (Exception ex) { }
                            }
                            this.Opacity = value;
                            if (panel1.Bounds.Contains(this.PointToClient(Cursor.Position)))
                            {
                                this.Opacity = 1;
                                t = 1;
                                hide.Abort();
                            }
                            if (this.Bounds.Contains(this.PointToClient(Cursor.Position)))
                            {
                                this.Opacity = 1;
                                t = 1;
                                hide.Abort();
                            }
                        };
                        this.Invoke(hf, t);
                    }
                    else
                    {
                        this.Opacity = t;
                    }
                    t = t - 0.1;
                    Thread.Sleep(150);
                    if (this.Opacity == 0)
                    {
                        try
                        {
                            // The fade-out is over, so the message is taken out of the global list
                            // of messages on screen.
                            GlobalValue.msgList.Remove(newmsg.Mid);
                        }
                        catch (Exception ex) { }
                        break;
                    }
                }
            }
            catch(Exception ex) { }
            finally { }
            
        }
        /// <summary>
        /// Only hides the form, so OnFormClosing's list removal does not run on this path.
        /// </summary>
        public  void CloseForm()
        {
            try{ this.Hide(); }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Starts the fade-in, then puts the form's bottom-right corner on the bottom-right of the
        /// primary screen's working area. For a 1920x1040 working area and a 295x197 form, the
        /// location is (1625, 843).
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
              
                        show = new Thread(new ThreadStart(ShowForm));
                        show.IsBackground = true;
                        show.Start();
                    
                Point point = new Point(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height);
                this.Location = point;
            }
            catch (Exception ex) { }
            
        }
        /// <summary>
        /// Both delegates carry one opacity value into Invoke.
        /// </summary>
        private delegate void HdForm(double value);
        private delegate void SetForm(double value);

        private void titleControl_MyMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mousePosition.X = e.X;
                mousePosition.Y = e.Y;
            }
        }
        private void titleControl_MyMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Top = System.Windows.Forms.Control.MousePosition.Y - mousePosition.Y;
                this.Left = System.Windows.Forms.Control.MousePosition.X - mousePosition.X;
            }
        }

        /// <summary>
        /// The close button only hides the popup; the form is not closed here.
        /// </summary>
        private void bt_Login_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Marks the record viewed with status "已查看" and stores the current time as yyyy-MM-dd
        /// HH:mm:ss in SOURCEMSGID. The save happens before the link is opened, so it is kept even
        /// if opening fails. A non-empty MSGGLURL is passed to iexplore.exe; without one, a
        /// FrmNewShow owned by this form opens. The popup hides in every case.
        /// </summary>
        private void lbl_MessageContent_Click(object sender, EventArgs e)
        {
            newmsg.MSGSTATUS = "已查看";
            newmsg.SOURCEMSGID = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            bll.Update(newmsg);
            try
            {
                if (!string.IsNullOrEmpty(newmsg.MSGGLURL))
                {
                    Process.Start("iexplore.exe", newmsg.MSGGLURL);
                }
                else
                {
                    try
                    {
                        FrmNewShow frm = new FrmNewShow(_uid);
                        frm.newmsg = newmsg;
                        frm.TopMost = true;
                        frm.Show(this);
                    }
                    catch (Exception ex) { }
                }
            }
            catch (Exception ex) { }
            finally
            {
                this.Hide(); 
            }
        }

        /// <summary>
        /// Does the same as clicking the content label: mark viewed, save, open the link or a
        /// FrmNewShow, then hide.
        /// </summary>
        private void bt_Look_Click(object sender, EventArgs e)
        {
            newmsg.MSGSTATUS = "已查看";
            newmsg.SOURCEMSGID = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            bll.Update(newmsg);
            try
            {
                if (!string.IsNullOrEmpty(newmsg.MSGGLURL))
                {
                    Process.Start("iexplore.exe", newmsg.MSGGLURL);
                }
                else
                {
                    try
                    {
                        FrmNewShow frm = new FrmNewShow(_uid);
                        frm.newmsg = newmsg;
                        frm.TopMost = true;
                        frm.Show(this);
                    }
                    catch (Exception ex) { }
                }
            }
            catch (Exception ex) { }
            finally
            {
                this.Hide();
            }
        }
        /// <summary>
        /// Closing drops the message's Mid from GlobalValue.msgList. Any failure of that removal is
        /// swallowed.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            try { GlobalValue.msgList.Remove(newmsg.Mid); }
            catch (Exception ex) { }
        }
    }
}
