/*
 * Handles a tappable floating shield whose activation flag also sets its visibility. ApplyInfo
 * caches a FloatingShieldInfo and shows its click count, and RandomShift moves the shield to a
 * random point in a fixed rectangle. While the cached count is positive, each press replays the
 * hit animation and passes the shield ID to the battle area manager. The count itself is not
 * lowered here.
 */
using UnityEngine;

public class BattleAreaNormalVersionFloatingShield : MonoBehaviour
{
    public FloatingShieldInfo infoCache = new FloatingShieldInfo();
    bool _isActivated;
    public UILabel restClickTimesLabel;

    float leftBorder = -260f;
    float rightBorder = 260f;
    float topBorder = 100f;
    float bottomBorder = -70f;

    public UnityEngine.Animation theHitAnimation;

    public bool IsActivated
    {
        get
        {
            return _isActivated;
        }
        // Setting the flag also activates or deactivates the GameObject, so false hides the
        // shield.
        set
        {
            _isActivated = value;
            this.gameObject.SetActive(_isActivated);
        }
    }
    public void Start()
    {
        // The shield starts hidden until something activates it.
        IsActivated = false;
    }
    public void ApplyInfo(FloatingShieldInfo inputInfo)
    {
        infoCache = inputInfo;
        restClickTimesLabel.text = inputInfo.clickTimes.ToString();
    }
    public void RandomShift()
    {
        // x ranges from -260 to 260 and y from -70 to 100 in local coordinates.
        float randomShiftX = Random.Range(leftBorder, rightBorder);
        float randomShiftY = Random.Range(bottomBorder, topBorder);
        this.gameObject.transform.localPosition = new Vector3(randomShiftX, randomShiftY);
    }

    void OnPress(bool isDown)
    {
        if (isDown && infoCache != null)
        {
            if (infoCache.clickTimes > 0)
            {
                // Stopping before playing restarts the hit animation on rapid taps.
                theHitAnimation.Stop();
                theHitAnimation.Play();
                BattleManager.Instance.theBattleAreaManager.OnFloatingShieldClicked(infoCache.ID);
            }
        }
    }
}
