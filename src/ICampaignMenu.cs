/// <summary>
/// The open, close, toggle and query contract for a campaign menu, plus byte-sized menu states with
/// Closed at zero.
/// </summary>
public interface ICampaignMenu
{
    void Toggle();
    void Open();
    void Close();
    bool IsOpen();
}

public enum CampaignMenuState : byte
{
    Closed,
    SaveLayout,
    SaveBattle,
    Load,
    Campaign,
    Upload
}
