/*
 * Shows modal message boxes through Frm_Message. Each static method builds a new Frm_Message with
 * the text, a flag and an icon, shows it with ShowDialog and returns the DialogResult it closed
 * with. The three *Cancel variants differ from Info, Error and Warn only in passing true instead
 * of false as the flag.
 */
namespace ALLETRO
{
    public class Msg
    {
        public static System.Windows.Forms.DialogResult Info(string info)
        {
            Frm_Message frm = new Frm_Message(info, false, System.Windows.Forms.MessageBoxIcon.Information);
            return frm.ShowDialog();
        }
        public static System.Windows.Forms.DialogResult Error(string error)
        {
            Frm_Message frm = new Frm_Message(error, false, System.Windows.Forms.MessageBoxIcon.Error);
            return frm.ShowDialog();
        }
        public static System.Windows.Forms.DialogResult Warn(string warn)
        {
            Frm_Message frm = new Frm_Message(warn, false, System.Windows.Forms.MessageBoxIcon.Warning);
            return frm.ShowDialog();
        }
        /// <summary>
        /// Same as Info except that it passes true as the second constructor argument, so callers
        /// should check the returned DialogResult.
        /// </summary>
        public static System.Windows.Forms.DialogResult InfoCancel(string info)
        {
            Frm_Message frm = new Frm_Message(info, true, System.Windows.Forms.MessageBoxIcon.Information);
            return frm.ShowDialog();
        }
        public static System.Windows.Forms.DialogResult ErrorCancel(string error)
        {
            Frm_Message frm = new Frm_Message(error, true, System.Windows.Forms.MessageBoxIcon.Error);
            return frm.ShowDialog();
        }
        public static System.Windows.Forms.DialogResult WarnCancel(string warn)
        {
            Frm_Message frm = new Frm_Message(warn, true, System.Windows.Forms.MessageBoxIcon.Warning);
            return frm.ShowDialog();
        }
    }
}
