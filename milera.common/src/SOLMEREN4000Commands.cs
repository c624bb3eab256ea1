/*
 * Holds two DotNetBar Command objects as plain read-write properties, with no logic of its own.
 */
using System.Linq;
using DevComponents.DotNetBar;

namespace milera.common
{
    /// <summary>
    /// Commands exposed from this application.
    /// </summary>
    public class SOLMEREN4000Commands
    {
        /// <summary>
        /// Both fields stay null until assigned, and the getters return whatever was last set, null
        /// included.
        /// </summary>
        private Command _ChangeMetroTheme;
        private Command _ButtonClick;
        public Command ChangeMetroTheme
        {
            get { return _ChangeMetroTheme; }
            set { _ChangeMetroTheme = value; }
        }
        public Command ButtonClick
        {
            get { return _ButtonClick; }
            set { _ButtonClick = value; }
        }
    }
}
