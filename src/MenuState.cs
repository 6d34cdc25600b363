/// <summary>
/// Serializable menu screens, with Main at zero and Roadmap last.
/// </summary>
[System.Serializable]
public enum MenuState
{
    Main,
    CampaignSelect,
    CampaignLevels,
    Settings,
    LevelSelection,
    ThanksScreen,
    Roadmap
}
