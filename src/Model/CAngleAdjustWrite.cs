/*
 * Declares the callback that reports a hovered cell's two angles as text, and the kinds of grid
 * cell.
 */
namespace ProbeAngleOperate.Model
{
    public delegate void Deg_SetDisplayAngle(string AAngleValue, string BAngleValue);
    public enum eSquareProper
    {
        NU = 0,
        OriginPoint = 1,
        RowTitle = 2,
        ColumnTitle = 3,
        Data = 4
    }
}
