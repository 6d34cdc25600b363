/*
 * Byte-sized tutorial steps in order, starting with None at zero.
 */
namespace Landfall.TABS_Input
{
    public enum TutorialSteps : byte
    {
        None,
        Movement,
        UpDown,
        Look
    }
}
