/*
 * Holds DotNetBar Command objects as settable properties, so one object can carry the app's
 * command handlers. RenvaNexCommands groups the theme and app-button commands with a
 * DocumentCommands set for login. DocumentCommands groups New, Save, Close and WebDomCompelet.
 * Neither class creates or runs any command; callers assign them.
 */
using DevComponents.DotNetBar;

namespace RenvaNex
{
    public class RenvaNexCommands
    {
        private Command _ChangeMetroTheme;
        /// <summary>
        /// Created up front, so LoginCommands returns an object before any caller assigns one; the
        /// other Command fields stay null until set.
        /// </summary>
        private DocumentCommands _LoginCommands = new DocumentCommands();
        private Command _AppButtonClick;
        private Command _AppSettingClick;
        private Command _AppManagerClick;

        public DocumentCommands LoginCommands
        {
            get { return _LoginCommands; }
            // Assigning swaps out the whole set, along with the commands stored in the old
            // instance.
            set { _LoginCommands = value; }
        }

        public Command ChangeMetroTheme
        {
            get { return _ChangeMetroTheme; }
            set { _ChangeMetroTheme = value; }
        }

        public Command AppButtonClick
        {
            get { return _AppButtonClick; }
            set { _AppButtonClick = value; }
        }

        public Command AppSettingClick
        {
            get { return _AppSettingClick; }
            set { _AppSettingClick = value; }
        }

        public Command AppManagerClick
        {
            get { return _AppManagerClick; }
            set { _AppManagerClick = value; }
        }
    }

    /// <summary>
    /// Every Command here starts null until a caller assigns it.
    /// </summary>
    public class DocumentCommands
    {
        private Command _New;
        private Command _Save;
        private Command _Close;
        private Command _WebDomCompelet;

        public Command New
        {
            get { return _New; }
            set { _New = value; }
        }

        public Command Save
        {
            get { return _Save; }
            set { _Save = value; }
        }

        public Command Close
        {
            get { return _Close; }
            set { _Close = value; }
        }

        public Command WebDomCompelet
        {
            get { return _WebDomCompelet; }
            set { _WebDomCompelet = value; }
        }
    }
}
