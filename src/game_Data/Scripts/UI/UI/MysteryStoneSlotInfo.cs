/*
 * Shows one refine slot as either a stone icon or a plus marker and plays that slot's share of the
 * compose animation. Its particle plays slowly at the slot, pauses, travels to the end marker and
 * then plays again.
 */
using UnityEngine;
using System.Collections;

public class MysteryStoneSlotInfo : MonoBehaviour {

    public UISprite stoneIcon;

    public GameObject plusGO;

    public ParticleSystem theParticle;

    public GameObject endPosGO;

    private Vector3 startPos;

    private Vector3 endPos;


	// Use this for initialization
	void Start () {
        // Positions are captured once here, so moving the slot or end marker later does not change
        // the path.
        startPos = this.transform.position;
        endPos = endPosGO.transform.position;
	}

    public void ApplyInfo(C_MysteryStoneInfo inputInfo)
    {
        if (inputInfo == null)
        {
            stoneIcon.gameObject.SetActive(false);
            plusGO.SetActive(true);
            theParticle.Stop();
        }
        else
        {
            stoneIcon.spriteName = ItemConfigManager.GetItemConfig(inputInfo.stoneID).icon;
            stoneIcon.gameObject.SetActive(true);
            plusGO.SetActive(false);
            theParticle.Stop();
        }
    }

    public void StartToComposeStone()
    {
        StartCoroutine(StartComposeStone());
    }

    /// <summary>
    /// After 0.9 seconds the icon hides and the move starts; speed is reset to 1 before the final
    /// Play in MoveStone.
    /// </summary>
    private IEnumerator StartComposeStone()
    {
        plusGO.SetActive(false);
        theParticle.transform.position = startPos;
        theParticle.playbackSpeed = 0.2f;
        theParticle.Play();
        yield return new WaitForSeconds(0.4f);
        theParticle.Pause();
        yield return new WaitForSeconds(0.5f);
        theParticle.playbackSpeed = 1f;
        stoneIcon.gameObject.SetActive(false);

        StartCoroutine(MoveStone());
    }

    private IEnumerator MoveStone()
    {
        float accumulatedTime = 0;
        // Time runs up to π/2, so Sin eases from 0 to 1; the clamp puts the last frame exactly on
        // endPos after about 1.57 seconds.
        while (accumulatedTime * 2 < Mathf.PI)
        {
            yield return 0;
            accumulatedTime += Time.deltaTime;
            if (accumulatedTime * 2 > Mathf.PI)
            {
                accumulatedTime = Mathf.PI / 2;
            }
            theParticle.transform.position = Vector3.Lerp(startPos, endPos, Mathf.Sin(accumulatedTime));
        }
        theParticle.Play();
    }
}
