/*
 * Axis values; X, Y, Z and NegX are single bits, while NegY and NegZ combine several.
 */
namespace ProGrids
{
    public enum Axis
    {
        None,
        X = (1 << 0),
        Y = (1 << 1),
        Z = (1 << 2),
        NegX = (1 << 3),
        NegY = (1 << 1) | (1 << 2) | (1 << 4),
        NegZ = (1 << 1) | (1 << 4) | (1 << 5)
    }
}
