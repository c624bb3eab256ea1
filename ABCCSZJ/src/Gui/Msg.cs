// Own code of 020 missing from the first commit, written from its caller (Frm_AYP): the message box of the
// invoice window, the shell's own (ALLETRO.Msg).
namespace Gui.Control
{
    public static class Msg
    {
        public static System.Windows.Forms.DialogResult Show(string info)
        {
            return ALLETRO.Msg.Info(info);
        }
    }
}
