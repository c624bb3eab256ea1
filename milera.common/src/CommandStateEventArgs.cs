/*
 * Carries a BrowserCommands value as event data, set once in the constructor and exposed through a
 * read-only property.
 */
using System;

namespace milera.common
{
    public class CommandStateEventArgs : EventArgs
    {
        private BrowserCommands _commands;
        public CommandStateEventArgs(BrowserCommands commands)
        {
            _commands = commands;
        }

        public BrowserCommands BrowserCommands
        {
            get { return _commands; }
        }
    }
}
