/*
 * Anything that exposes a DatabaseEntity through a read-only Entity property.
 */
namespace Landfall.TABS
{
    public interface IDatabaseEntity
    {
        DatabaseEntity Entity { get; }
    }
}
