/*
 * Loading overlay: on construction it starts a spinning progress indicator and sets a white panel
 * color. On each resize it centres the panel horizontally and raises it 50 pixels above the
 * vertical centre.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace milera.common
{
    public partial class Mask : UserControl
    {
        public Mask()
        {
            InitializeComponent();
            circularProgress1.IsRunning = true;
            panelEx1.BackColor =Color.White;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Integer division, e.g. a 978×529 overlay with a 201×36 panel gives Left 388 and Top
            // (493/2)-50 = 196.
            panelEx1.Left=(this.Width-panelEx1.Width)/2;
            panelEx1.Top = (this. Height - panelEx1.Height) / 2-50; 
        }

        private void Mask_Load(object sender, EventArgs e)
        {
        }
    }
}
