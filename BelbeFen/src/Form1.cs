using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelbeFen
{
    public partial class Form1 : Form
    {
        public Form1(string _dirPath)
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates belbeFenControl1; before that
            // call the field is null.
            belbeFenControl1.dirPath = _dirPath;
        }
    }
}
