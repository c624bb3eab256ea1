namespace milera.common
{
    // Values as the Cell control gives them (see stubs/Cell50/FORMAT.md).

    /// <summary>GetCellDataType</summary>
    public enum CellDataType
    {
        General = 0,
        Text = 1,
        Numeric = 2,
        Date = 3
    }

    /// <summary>GetCellInput/SetCellInput：5 以下可录入</summary>
    public enum CellInputState
    {
        Normal = 0,
        InputFieldSys = 1,
        InputField = 2,
        ReadOnly = 5
    }

    /// <summary>GetCellNumType</summary>
    public enum CellNumType
    {
        Normal = 0,
        Thousands = 1,
        AmountArabic = 2,
        AmountCapital = 3,
        Percent = 4
    }

    /// <summary>GetCellDigital：小数位数</summary>
    public enum CellDecNumState
    {
        Six = 6
    }

    /// <summary>GetCellInput：锁定的单元格</summary>
    public enum CellKind
    {
        CELL_LOCKED = 5
    }

    /// <summary>GetCellInput as the validation compares it: a cell that takes no value (locked)</summary>
    public static class ValidateDataType
    {
        public const int noValue = 5;
    }
}
