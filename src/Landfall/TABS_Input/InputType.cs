/*
 * Byte-sized input source: controller, keyboard or any, with Controller at zero.
 */
namespace Landfall.TABS_Input
{
    public enum InputType : byte
    {
        Controller,
        Keyboard,
        Any
    }
}
