// Stand-in for the Cell 5.0 spreadsheet ActiveX, written from the project's calls: the constants the
// forms name next to AxCell.
namespace AxCELL50Lib
{
    /// <summary>Where SetCellImage places a picture in its cell.</summary>
    public enum EDcellImagePosition
    {
        DcellImage_Position_Cell_Center_Middle = 3,
    }

    /// <summary>Where an AddPopMenu item shows.</summary>
    public enum POPMENU_AREA
    {
        Normal = 0,
    }

    /// <summary>Input states for SetCellInput (below 5 the user may edit, 5 is read-only).</summary>
    public enum CellInputTypeRequired
    {
        cxValueRequire = 2,
        cxReadOnly = 5,
    }
}
