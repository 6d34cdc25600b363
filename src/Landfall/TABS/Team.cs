/*
 * Two teams, Red and Blue; ThanosSnap targets whichever team differs from its own.
 */
namespace Landfall.TABS
{
    public enum Team
    {
        Red,
        Blue
    }
}
