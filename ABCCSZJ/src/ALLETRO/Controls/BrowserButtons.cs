/*
 * Turns clicks on three image buttons into back, forward and refresh events, leaving the actual
 * navigation to whichever host subscribes.
 */
using System;
using System.Windows.Forms;

namespace ALLETRO.Controls
{
    public partial class BrowserButtons : UserControl
    {
        public BrowserButtons()
        {
            InitializeComponent();
        }

        public event Action OnForward;
        public event Action OnBack;
        public event Action OnRefurbish;

        private void Btn_Left_Click(object sender, EventArgs e)
        {
            // Each click handler checks for subscribers first, so a click with no handler attached
            // does nothing instead of throwing.
            if (OnBack != null) OnBack();
        }

        private void Btn_Right_Click(object sender, EventArgs e)
        {
            if (OnForward != null) OnForward();
        }

        private void Btn_Ref_Click(object sender, EventArgs e)
        {
            if (OnRefurbish != null) OnRefurbish();
        }

        private void Btn_MouseEnter(object sender, EventArgs e)
        {
        }
        private void Btn_MouseLeave(object sender, EventArgs e)
        {
        }
    }
}
