/*
 * Three brush modes: paint, precision placement and sampling a reference vector.
 */
namespace MeshBrush
{
    public enum BrushMode
    {
        Paint,
        PrecisionPlacement,
        SampleReferenceVector
    }
}
