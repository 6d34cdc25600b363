/*
 * Grid snap units from meter to parsec, with Meter at zero.
 */
namespace ProGrids
{
    public enum SnapUnit
    {
        Meter,
        Centimeter,
        Millimeter,
        Inch,
        Foot,
        Yard,
        Parsec
    }
}
