// Stand-in for the Cell 5.0 spreadsheet ActiveX, written from the project's calls: the COM class the
// repair tool creates to see that the component is there.
namespace CELL50Lib
{
    public class Cell
    {
    }
}
