/*
 * Serializable campaign text: a description, a thank-you title, and a thank-you body edited as a
 * multi-line text area.
 */
using UnityEngine;

[System.Serializable]
public struct CampaignInfo
{
    public string m_description;
    public string m_thankYouTitle;
    [TextArea]
    public string m_thankYouText;
}
