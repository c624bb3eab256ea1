// Stand-in for DevComponents DotNetBar, written from the project's calls: a wizard control that
// shows one page at a time under a header (page title and description) and above a row of
// Back / Next / Finish / Cancel / Help buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Pages added to WizardPages are docked hidden into the body panel, and a page added while
    /// none is shown becomes the shown page; removing the shown page falls back to the first page
    /// left, or to none. Back and Next first raise their cancelable click event. If the
    /// neighbouring index exists, they then raise WizardPageChanging and show the new page unless a
    /// handler cancels. After each show, UpdateChrome sets the buttons from the page's states,
    /// where Auto enables Back past the first page, Next before the last and Finish on the last.
    /// Finish, Cancel and Help only raise their events.
    /// </summary>
    public enum eWizardPageChangeSource { BackButton, NextButton, Code }

    public class WizardCancelPageChangeEventArgs : CancelEventArgs
    {
        public WizardCancelPageChangeEventArgs(WizardPage oldPage, WizardPage newPage, eWizardPageChangeSource source)
        {
            OldPage = oldPage; NewPage = newPage; PageChangeSource = source;
        }

        public WizardPage OldPage { get; private set; }
        internal WizardPage NewPage { get; private set; }
        public eWizardPageChangeSource PageChangeSource { get; private set; }
    }

    public delegate void WizardCancelPageChangeEventHandler(object sender, WizardCancelPageChangeEventArgs e);

    /// <summary>A page of a Wizard, with the state of the wizard's buttons while it shows.</summary>
    public class WizardPage : Panel
    {
        private eWizardButtonState backEnabled, backVisible, nextEnabled, nextVisible, finishEnabled, cancelEnabled, cancelVisible;
        private string title = "", description = "";

        public WizardPage()
        {
            Style = new ElementStyle(); StyleMouseDown = new ElementStyle(); StyleMouseOver = new ElementStyle();
        }

        public ElementStyle Style { get; private set; }
        public ElementStyle StyleMouseDown { get; private set; }
        public ElementStyle StyleMouseOver { get; private set; }
        public bool AntiAlias { get; set; }

        public string PageTitle { get { return title; } set { title = value; Changed(); } }
        public string PageDescription { get { return description; } set { description = value; Changed(); } }
        public eWizardButtonState BackButtonEnabled { get { return backEnabled; } set { backEnabled = value; Changed(); } }
        public eWizardButtonState BackButtonVisible { get { return backVisible; } set { backVisible = value; Changed(); } }
        public eWizardButtonState NextButtonEnabled { get { return nextEnabled; } set { nextEnabled = value; Changed(); } }
        public eWizardButtonState NextButtonVisible { get { return nextVisible; } set { nextVisible = value; Changed(); } }
        public eWizardButtonState FinishButtonEnabled { get { return finishEnabled; } set { finishEnabled = value; Changed(); } }
        public eWizardButtonState CancelButtonEnabled { get { return cancelEnabled; } set { cancelEnabled = value; Changed(); } }
        public eWizardButtonState CancelButtonVisible { get { return cancelVisible; } set { cancelVisible = value; Changed(); } }

        private void Changed() { (Parent as Wizard)?.UpdateChrome(); }
    }

    /// <summary>The pages of a Wizard.</summary>
    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard owner;
        internal WizardPageCollection(Wizard owner) { this.owner = owner; }

        public void AddRange(WizardPage[] pages) { foreach (WizardPage p in pages) Add(p); }

        protected override void InsertItem(int index, WizardPage item) { base.InsertItem(index, item); owner.PageAdded(item); }
        protected override void RemoveItem(int index) { WizardPage p = this[index]; base.RemoveItem(index); owner.PageRemoved(p); }
    }

    /// <summary>Steps through its WizardPages with Back and Next; Finish, Cancel and Help raise their events.</summary>
    public class Wizard : UserControl
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 60 };
        private readonly FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };
        private readonly Button back = new Button { Text = "< Back", AutoSize = true };
        private readonly Button next = new Button { Text = "Next >", AutoSize = true };
        private readonly Button finish = new Button { Text = "Finish", AutoSize = true };
        private readonly Button cancel = new Button { Text = "Cancel", AutoSize = true };
        private readonly Button help = new Button { Text = "Help", AutoSize = true };
        private WizardPage selected;

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            HeaderStyle = new ElementStyle(); FooterStyle = new ElementStyle();
            HeaderCaptionFont = new Font(Font, FontStyle.Bold);
            HeaderDescriptionFont = Font;
            HeaderDescriptionIndent = 16;
            header.Paint += PaintHeader;
            footer.Controls.AddRange(new Control[] { help, cancel, finish, next, back });
            Controls.Add(body);
            Controls.Add(footer);
            Controls.Add(header);
            back.Click += (s, e) => Step(-1);
            next.Click += (s, e) => Step(1);
            finish.Click += (s, e) => Raise(FinishButtonClick);
            cancel.Click += (s, e) => Raise(CancelButtonClick);
            help.Click += (s, e) => Raise(HelpButtonClick);
        }

        public WizardPageCollection WizardPages { get; private set; }
        public ElementStyle HeaderStyle { get; private set; }
        public ElementStyle FooterStyle { get; private set; }
        public eWizardStyle ButtonStyle { get; set; }
        public Font HeaderCaptionFont { get; set; }
        public Font HeaderDescriptionFont { get; set; }
        public int HeaderDescriptionIndent { get; set; }
        public Image HeaderImage { get; set; }
        public Size HeaderImageSize { get; set; }
        public bool HeaderImageVisible { get; set; }
        public string LicenseKey { get; set; }
        public int HeaderHeight { get { return header.Height; } set { header.Height = value; } }
        public string BackButtonText { get { return back.Text; } set { back.Text = value; } }
        public string NextButtonText { get { return next.Text; } set { next.Text = value; } }
        public string FinishButtonText { get { return finish.Text; } set { finish.Text = value; } }
        public string CancelButtonText { get { return cancel.Text; } set { cancel.Text = value; } }
        public string HelpButtonText { get { return help.Text; } set { help.Text = value; } }
        public bool HelpButtonVisible { get { return help.Visible; } set { help.Visible = value; } }
        public int FinishButtonTabIndex { get { return finish.TabIndex; } set { finish.TabIndex = value; } }

        public event CancelEventHandler BackButtonClick;
        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event CancelEventHandler CancelButtonClick;
        public event CancelEventHandler HelpButtonClick;
        public event WizardCancelPageChangeEventHandler WizardPageChanging;

        internal void PageAdded(WizardPage page)
        {
            page.Visible = false;
            page.Dock = DockStyle.Fill;
            body.Controls.Add(page);
            if (selected == null) Show(page); else UpdateChrome();
        }

        internal void PageRemoved(WizardPage page)
        {
            body.Controls.Remove(page);
            if (selected == page) Show(WizardPages.Count > 0 ? WizardPages[0] : null); else UpdateChrome();
        }

        private bool Raise(CancelEventHandler handler)
        {
            var e = new CancelEventArgs();
            handler?.Invoke(this, e);
            return !e.Cancel;
        }

        private void Step(int delta)
        {
            if (!Raise(delta < 0 ? BackButtonClick : NextButtonClick)) return;
            int i = WizardPages.IndexOf(selected) + delta;
            if (i < 0 || i >= WizardPages.Count) return;
            var e = new WizardCancelPageChangeEventArgs(selected, WizardPages[i], delta < 0 ? eWizardPageChangeSource.BackButton : eWizardPageChangeSource.NextButton);
            WizardPageChanging?.Invoke(this, e);
            if (!e.Cancel) Show(e.NewPage);
        }

        private void Show(WizardPage page)
        {
            if (selected != null && selected != page) selected.Visible = false;
            selected = page;
            if (page != null) { page.Visible = true; page.BringToFront(); }
            UpdateChrome();
        }

        private static bool State(eWizardButtonState s, bool auto) { return s == eWizardButtonState.Auto ? auto : s == eWizardButtonState.True; }

        /// <summary>Sets the buttons from the page on show and repaints the header.</summary>
        internal void UpdateChrome()
        {
            int i = WizardPages.IndexOf(selected), last = WizardPages.Count - 1;
            if (selected != null)
            {
                back.Visible = State(selected.BackButtonVisible, true);
                back.Enabled = State(selected.BackButtonEnabled, i > 0);
                next.Visible = State(selected.NextButtonVisible, true);
                next.Enabled = State(selected.NextButtonEnabled, i < last);
                finish.Enabled = State(selected.FinishButtonEnabled, i == last);
                cancel.Visible = State(selected.CancelButtonVisible, true);
                cancel.Enabled = State(selected.CancelButtonEnabled, true);
            }
            header.Invalidate();
        }

        private void PaintHeader(object sender, PaintEventArgs e)
        {
            HeaderStyle.Paint(e.Graphics, header.ClientRectangle);
            int x = 8;
            if (HeaderImageVisible && HeaderImage != null)
            {
                Size s = HeaderImageSize.IsEmpty ? HeaderImage.Size : HeaderImageSize;
                e.Graphics.DrawImage(HeaderImage, header.Width - s.Width - 8, (header.Height - s.Height) / 2, s.Width, s.Height);
            }
            if (selected == null) return;
            Color c = HeaderStyle.ResolvedTextColor(ForeColor);
            TextRenderer.DrawText(e.Graphics, selected.PageTitle, HeaderCaptionFont, new Point(x, 4), c);
            TextRenderer.DrawText(e.Graphics, selected.PageDescription, HeaderDescriptionFont, new Point(x + HeaderDescriptionIndent, 6 + HeaderCaptionFont.Height), c);
        }
    }
}
