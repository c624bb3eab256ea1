/*
 * Carries a sheet index with an event; ToString returns just that index as a decimal string.
 */
using System;

namespace milera.common
{
    public class CellEventArgs : EventArgs
    {

        private int _sheetInx;

        public int SheetInx
        {
            get { return _sheetInx; }
            set { _sheetInx = value; }
        }

        public override string ToString()
        {
            return _sheetInx.ToString();
        }
    }
}
