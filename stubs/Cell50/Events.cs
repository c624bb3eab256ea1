// Stand-in for the Cell 5.0 spreadsheet ActiveX, written from the project's calls: the event
// arguments and handlers of AxCell. Columns and rows count from 1, sheets from 0.
namespace AxCELL50Lib
{
    /// <summary>Raised when the current cell moved (by the user, MoveToCell or StartEdit).</summary>
    public class _DCell2000Events_SelChangedEvent
    {
        public int oldcol;
        public int oldrow;
        public int newcol;
        public int newrow;

        public _DCell2000Events_SelChangedEvent(int oldcol, int oldrow, int newcol, int newrow)
        {
            this.oldcol = oldcol;
            this.oldrow = oldrow;
            this.newcol = newcol;
            this.newrow = newrow;
        }
    }

    public delegate void _DCell2000Events_SelChangedEventHandler(object sender, _DCell2000Events_SelChangedEvent e);

    /// <summary>Raised when another sheet became the current one.</summary>
    public class _DCell2000Events_SheetChangedEvent
    {
        public int oldsheet;
        public int newsheet;

        public _DCell2000Events_SheetChangedEvent(int oldsheet, int newsheet)
        {
            this.oldsheet = oldsheet;
            this.newsheet = newsheet;
        }
    }

    public delegate void _DCell2000Events_SheetChangedEventHandler(object sender, _DCell2000Events_SheetChangedEvent e);

    /// <summary>Raised when the user ticked or cleared a check-box cell.</summary>
    public class _DCell2000Events_CheckCellChangedEvent
    {
        public int col;
        public int row;

        public _DCell2000Events_CheckCellChangedEvent(int col, int row)
        {
            this.col = col;
            this.row = row;
        }
    }

    public delegate void _DCell2000Events_CheckCellChangedEventHandler(object sender, _DCell2000Events_CheckCellChangedEvent e);

    /// <summary>Raised when the user picked an item of a drop-list cell.</summary>
    public class _DCell2000Events_DropCellSelectedEvent
    {
        public int col;
        public int row;

        public _DCell2000Events_DropCellSelectedEvent(int col, int row)
        {
            this.col = col;
            this.row = row;
        }
    }

    public delegate void _DCell2000Events_DropCellSelectedEventHandler(object sender, _DCell2000Events_DropCellSelectedEvent e);

    /// <summary>Raised when the user changed the content of a cell.</summary>
    public class _DCell2000Events_ChangeCellEvent
    {
        public int col;
        public int row;
        public int sheet;

        public _DCell2000Events_ChangeCellEvent(int col, int row, int sheet)
        {
            this.col = col;
            this.row = row;
            this.sheet = sheet;
        }
    }

    public delegate void _DCell2000Events_ChangeCellEventHandler(object sender, _DCell2000Events_ChangeCellEvent e);

    /// <summary>Raised when the user clicked a button cell.</summary>
    public class _DCell2000Events_ButtonCellClickedEvent
    {
        public int col;
        public int row;
        public int sheetindex;

        public _DCell2000Events_ButtonCellClickedEvent(int col, int row, int sheetindex)
        {
            this.col = col;
            this.row = row;
            this.sheetindex = sheetindex;
        }
    }

    public delegate void _DCell2000Events_ButtonCellClickedEventHandler(object sender, _DCell2000Events_ButtonCellClickedEvent e);

    /// <summary>Raised when left click on a cell, after it became current.</summary>
    public class _DCell2000Events_MouseLClickEvent
    {
        public int col;
        public int row;

        public _DCell2000Events_MouseLClickEvent(int col, int row)
        {
            this.col = col;
            this.row = row;
        }
    }

    public delegate void _DCell2000Events_MouseLClickEventHandler(object sender, _DCell2000Events_MouseLClickEvent e);

    /// <summary>Raised when double click on a cell.</summary>
    public class _DCell2000Events_MouseDClickEvent
    {
        public int col;
        public int row;

        public _DCell2000Events_MouseDClickEvent(int col, int row)
        {
            this.col = col;
            this.row = row;
        }
    }

    public delegate void _DCell2000Events_MouseDClickEventHandler(object sender, _DCell2000Events_MouseDClickEvent e);

    /// <summary>Raised when the user ends an edit; text may be changed, approve 0 drops the edit.</summary>
    public class _DCell2000Events_EditFinishEvent
    {
        public string text;
        public int approve;

        public _DCell2000Events_EditFinishEvent(string text, int approve)
        {
            this.text = text;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_EditFinishEventHandler(object sender, _DCell2000Events_EditFinishEvent e);

    /// <summary>Raised when a key is pressed on a cell or in its editor; approve 0 swallows it.</summary>
    public class _DCell2000Events_KeyDown2Event
    {
        public int keycode;
        public int col;
        public int row;
        public int sheet;
        public int approve;

        public _DCell2000Events_KeyDown2Event(int keycode, int col, int row, int sheet, int approve)
        {
            this.keycode = keycode;
            this.col = col;
            this.row = row;
            this.sheet = sheet;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_KeyDown2EventHandler(object sender, _DCell2000Events_KeyDown2Event e);

    /// <summary>Raised when a key is pressed on the grid, before the grid acts on it.</summary>
    public class _DCell2000Events_KeyDownEvent
    {
        public int keycode;

        public _DCell2000Events_KeyDownEvent(int keycode)
        {
            this.keycode = keycode;
        }
    }

    public delegate void _DCell2000Events_KeyDownEventHandler(object sender, _DCell2000Events_KeyDownEvent e);

    /// <summary>Raised when the user typed a formula (text starting with '='); approve 0 keeps it out.</summary>
    public class _DCell2000Events_AllowInputFormulaEvent
    {
        public int col;
        public int row;
        public int approve;

        public _DCell2000Events_AllowInputFormulaEvent(int col, int row, int approve)
        {
            this.col = col;
            this.row = row;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_AllowInputFormulaEventHandler(object sender, _DCell2000Events_AllowInputFormulaEvent e);

    /// <summary>Raised when the user asks to rename a sheet; approve 0 refuses.</summary>
    public class _DCell2000Events_AllowEditSheetLabelEvent
    {
        public int sheet;
        public int approve;

        public _DCell2000Events_AllowEditSheetLabelEvent(int sheet, int approve)
        {
            this.sheet = sheet;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_AllowEditSheetLabelEventHandler(object sender, _DCell2000Events_AllowEditSheetLabelEvent e);

    /// <summary>Raised when an edit of a cell starts; approve 0 refuses.</summary>
    public class _DCell2000Events_AllowEditCellEvent
    {
        public int col;
        public int row;
        public int approve;

        public _DCell2000Events_AllowEditCellEvent(int col, int row, int approve)
        {
            this.col = col;
            this.row = row;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_AllowEditCellEventHandler(object sender, _DCell2000Events_AllowEditCellEvent e);

    /// <summary>Raised when text is dropped on a cell; approve 0 refuses.</summary>
    public class _DCell2000Events_AllowDropEvent
    {
        public int col;
        public int row;
        public int approve;

        public _DCell2000Events_AllowDropEvent(int col, int row, int approve)
        {
            this.col = col;
            this.row = row;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_AllowDropEventHandler(object sender, _DCell2000Events_AllowDropEvent e);

    /// <summary>Raised when the Delete key is about to clear the selected cells; approve 0 refuses.</summary>
    public class _DCell2000Events_AllowDelCellEvent
    {
        public int col;
        public int row;
        public int approve;

        public _DCell2000Events_AllowDelCellEvent(int col, int row, int approve)
        {
            this.col = col;
            this.row = row;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_AllowDelCellEventHandler(object sender, _DCell2000Events_AllowDelCellEvent e);

    /// <summary>Raised when the current cell is about to move; approve 0 keeps it.</summary>
    public class _DCell2000Events_AllowMoveEvent
    {
        public int oldcol;
        public int oldrow;
        public int newcol;
        public int newrow;
        public int approve;

        public _DCell2000Events_AllowMoveEvent(int oldcol, int oldrow, int newcol, int newrow, int approve)
        {
            this.oldcol = oldcol;
            this.oldrow = oldrow;
            this.newcol = newcol;
            this.newrow = newrow;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_AllowMoveEventHandler(object sender, _DCell2000Events_AllowMoveEvent e);

    /// <summary>Raised when right click: handlers add items with AddPopMenu; section 1 is the cell area.</summary>
    public class _DCell2000Events_MenuStartEvent
    {
        public int col;
        public int row;
        public int section;

        public _DCell2000Events_MenuStartEvent(int col, int row, int section)
        {
            this.col = col;
            this.row = row;
            this.section = section;
        }
    }

    public delegate void _DCell2000Events_MenuStartEventHandler(object sender, _DCell2000Events_MenuStartEvent e);

    /// <summary>Raised when the user chose an item added with AddPopMenu.</summary>
    public class _DCell2000Events_MenuCommandEvent
    {
        public int itemid;
        public int col;
        public int row;

        public _DCell2000Events_MenuCommandEvent(int itemid, int col, int row)
        {
            this.itemid = itemid;
            this.col = col;
            this.row = row;
        }
    }

    public delegate void _DCell2000Events_MenuCommandEventHandler(object sender, _DCell2000Events_MenuCommandEvent e);

    /// <summary>Raised when Ctrl+V is about to paste text at the current cell; approve 0 refuses.</summary>
    public class _DCell2000Events_OnPasteEvent
    {
        public int col;
        public int row;
        public int approve;

        public _DCell2000Events_OnPasteEvent(int col, int row, int approve)
        {
            this.col = col;
            this.row = row;
            this.approve = approve;
        }
    }

    public delegate void _DCell2000Events_OnPasteEventHandler(object sender, _DCell2000Events_OnPasteEvent e);
}
