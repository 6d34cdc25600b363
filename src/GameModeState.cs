/// <summary>
/// Byte-sized game modes, with None at zero, then Menu through Test.
/// </summary>
public enum GameModeState : byte
{
    None,
    Menu,
    Sandbox,
    BattleCreator,
    Campaign,
    Test

}
