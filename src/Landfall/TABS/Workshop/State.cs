/*
 * Two workshop states, with Opening at zero as the default and Closing after it.
 */
namespace Landfall.TABS.Workshop
{
    public enum State
    {
        Opening,
        Closing
    }
}
