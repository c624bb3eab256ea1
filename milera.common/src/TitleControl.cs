/*
 * Draws a title bar for its parent form: it shows titlestr in a label, closes or hides the parent
 * from two buttons, and lets the user drag the parent with the mouse. MouseDown stores where the
 * left button was pressed, and MouseMove uses that offset to move the parent while the button
 * stays held.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace milera.common
{
    public partial class TitleControl : DevComponents.DotNetBar.Controls.SlidePanel
    {
        public string titlestr = "";
        public TitleControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the point of the left-button press, relative to whichever control raised
        /// MouseDown; both the label and this control feed it.
        /// </summary>
        Point this_MousePosition = new Point(0, 0);


        private void TitleControl_Load(object sender, EventArgs e)
        {
            lab_Title.Text = titlestr;
           
        }

        /// <summary>
        /// Call this after changing titlestr once the control has loaded, because Load copies the
        /// text only once.
        /// </summary>
        public void SetTitle()
        {
            lab_Title.Text = titlestr; 
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form t = this.Parent as Form;
            t.Close();
        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form t = this.Parent as Form;
            t.Hide();
        }


        private void TitleControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this_MousePosition.X = e.X;
                this_MousePosition.Y = e.Y;
            }
        }

        private void TitleControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // For example, a press at (10,5) and a cursor at screen (400,300) set the parent's
                // Top to 295 and Left to 390.
                this.Parent.Top = System.Windows.Forms.Control.MousePosition.Y - this_MousePosition.Y;
                this.Parent.Left = System.Windows.Forms.Control.MousePosition.X - this_MousePosition.X;
            }
        }
    }
}
