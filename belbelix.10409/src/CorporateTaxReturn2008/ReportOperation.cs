/*
 * Extends the partial ReportOperation class with four static fields, each shared across every
 * instance: a form reference, a config helper and two strings.
 */
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using System.Data.SQLite;

namespace belbelix._10409
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Starts null, so it holds no form until something assigns it.
        /// </summary>
        static FrmSelRefType SelType = null;
        /// <summary>
        /// Created once, when the type is initialized.
        /// </summary>
        static milera.common.ConfigHelper config = new milera.common.ConfigHelper();
        /// <summary>
        /// Both strings start empty rather than null.
        /// </summary>
        static string refnames = string.Empty;
        static string refnames_inter = string.Empty;
    }
}
