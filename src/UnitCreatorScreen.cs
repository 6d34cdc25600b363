/// <summary>
/// Byte-sized unit creator screens, with None at zero, then Load, Save and Faction.
/// </summary>
public enum UnitCreatorScreen : byte
{
    None,
    Load,
    Save,
    Faction
}
