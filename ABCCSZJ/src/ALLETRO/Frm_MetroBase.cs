/*
 * Borderless base form with header and body panels; pressing the mouse on the header panel passes
 * the form to Win32.MoveWindow.
 */
using DevComponents.DotNetBar;
using SOLMEREN.Tools;
using System.Windows.Forms;

namespace ALLETRO
{
    public partial class Frm_MetroBase : Form
    {
        public Frm_MetroBase()
        {
            InitializeComponent();
        }

        private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
        {
            Win32.MoveWindow(this);
        }
    }
}
