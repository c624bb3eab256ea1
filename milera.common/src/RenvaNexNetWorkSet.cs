/*
 * Hosts a settings user control that fills a fixed-size dialog, hands it the constructor flag, and
 * at load repaints it with a shared canvas color.
 */
using System;
using System.Windows.Forms;

namespace milera.common
{
    public partial class RenvaNexNetWorkSet : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        public RenvaNexNetWorkSet(bool isCloseForm)
        {
            InitializeComponent();
            renvaNexNetWorkSetUC1.IsCloseFrom = isCloseForm;  
        }

        private void NetWorkSet_Load(object sender, EventArgs e)
        {
            renvaNexNetWorkSetUC1.BackColor = ElvaBex.Common.SOLMERENGlobalValue.CanvasColor;  
        }
    }
}
