/*
 * Sizes a skill tooltip to its text. The config overloads build the description, with "|" replaced
 * by a value and an optional peak section, then call ApplyInfo(string, string), which lays out the
 * title and frame from the label's printed height.
 */
using UnityEngine;

public class SkillSmallDetailPanel : MonoBehaviour {

    public UILabel skillNameLabel;

    public UILabel skillDescriptionLabel;

    public UISprite sizableFrame;

    public void PopUp()
    {
        gameObject.SetActive(true);
    }

    public void ApplyInfo(string inputTitle, string inputContent)
    {
        // A fixed suffix is appended to every title.
        skillNameLabel.text = inputTitle + "（最大等级时）";
        skillDescriptionLabel.text = inputContent;
        // Layout follows the description's printed height; a 100-unit-tall text puts the title at
        // y = 123 and makes the frame 163 high.
        float temp = skillDescriptionLabel.printedSize.y;
        Vector3 titleLabelLocalPos = skillNameLabel.transform.localPosition;
        skillNameLabel.transform.localPosition = new Vector3(titleLabelLocalPos.x, temp + 23, titleLabelLocalPos.z);
        sizableFrame.height = (int)temp + 63;
    }

    public void ApplyInfo(RetinueSkillConfigManager.RetinueActiveSkillConfig activeSkillConfig, PeakConfigManager.PeakActiveSkillConfig peakActiveSkillConfig = null)
    {
        string temp = activeSkillConfig.skillDescription;
        
        if (peakActiveSkillConfig != null)
        {
            // The peak section is added under a colored, localized heading, with "|" in its text
            // replaced by the probability.
            temp += "\n[B400FF]" + LSCManager.GetLS(LSInfo.巅峰) + "：[-]\n" + peakActiveSkillConfig.desc.Replace("|", peakActiveSkillConfig.probability.ToString());
        }
        
        ApplyInfo(activeSkillConfig.skillName, temp);
    }

    public void ApplyInfo(RetinueSkillConfigManager.RetinuePassiveSkillConfig passiveSkillConfig, PeakConfigManager.PeakPassiveSkillConfig peakPassiveSkillConfig = null)
    {
        // For passive skills the base description takes advancedValue in place of "|"; the peak
        // text is appended unchanged.
        string temp = passiveSkillConfig.description.Replace("|", passiveSkillConfig.advancedValue.ToString());
        if (peakPassiveSkillConfig != null)
        {
            temp += "\n[B400FF]" + LSCManager.GetLS(LSInfo.巅峰) + "：[-]\n" + peakPassiveSkillConfig.desc;
        }
        
        ApplyInfo(passiveSkillConfig.name, temp);
    }
}
