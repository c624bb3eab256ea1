namespace milera.common
{
    /// <summary>
    /// MsgBox under the name the screens use; the launcher's screens also pass the user ID.
    /// </summary>
    public class MyMessageBox : MsgBox
    {
        public MyMessageBox()
        {
        }

        public MyMessageBox(string uid)
        {
        }
    }
}
