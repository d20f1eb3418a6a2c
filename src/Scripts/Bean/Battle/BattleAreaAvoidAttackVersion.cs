/*
 * Runs a timed minigame in which the player drags through numbered areas in order. Init places
 * between 1 and 9 areas at shuffled cells of a 3x3 grid and builds one connecting line fewer than
 * there are areas. Pressing area 1 calls StartAvoid, each drag over the next area in order calls
 * DragOverGrid, and releasing calls CancelAvoid. recentWaitingDragOverNum is the state these calls
 * share: it holds the number of the next area expected, and 1 means no drag is in progress. Update
 * stretches the open line toward the pointer and, outside the tutorial, reports failure once the
 * duration runs out.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BattleAreaAvoidAttackVersion : MonoBehaviour
{
    public GameObject clickingAreaTemplate;
    public GameObject avoidAttackGridRoot;
    public List<BattleAreaAvoidAttackVersionClickingArea> avoidAttackGridList;

    public GameObject gridLineTemplate;
    public GameObject gridLineRoot;
    public List<GridLine> gridLineList;

    public int gridNum = 5;
    /// <summary>
    /// Number of the area the drag must reach next; 1 means idle, and it becomes gridNum + 1 once
    /// the chain is complete.
    /// </summary>
    private int recentWaitingDragOverNum = 1;

    private Vector3[] gridLocalPosition = new Vector3[9];

    private AvoidGridRandom avoidGridRandom = new AvoidGridRandom();

    public BattleAreaAvoidAttackVersionTutorialManager theTutorialManager;

    public UISlider countDownSlider;
    float duration;
    float accumulatedTime;

    private bool inTutorial;

    /// <summary>
    /// Returns the numbers 0 to num-1 reordered by swapping each slot with one picked by
    /// Random.Range.
    /// </summary>
    public int[] numRand(int num)
    {
        int[] numS = new int[num];

        // initialize array.
        for (int i = 0; i < numS.Length; i++)
        {
            numS[i] = i;
        }
        // randomize
        for (int i = 0; i < numS.Length - 1; i++)
        {
            int j = Random.Range(i, numS.Length - 1);
            int temp = numS[i];
            numS[i] = numS[j];
            numS[j] = temp;
        }
        return numS;
    }


    /// <summary>
    /// Set when the chain completes, so the timeout stops reporting failure during the half-second
    /// wait before success is reported.
    /// </summary>
    private bool isAlreadySuccess;
    public void Init(float inputDuration, int inputGridNum)
    {
        // Clamps to 1..9 because only nine cell positions exist; for example, 12 becomes 9 and 0
        // becomes 1.
        inputGridNum = Mathf.Min(inputGridNum, 9);
        inputGridNum = Mathf.Max(inputGridNum, 1);

        // If guide 100 is missing, this is the first play and the run becomes a tutorial; the
        // guide is sent and recorded at once, so later runs skip the tutorial.
        if (!GameData.Instance.playerInfo.GuideList.Contains(100))
        {
            inTutorial = true;
            NetSender.instance.SEND_GUIDE_DONE(100);
            GameData.Instance.playerInfo.GuideList.Add(100);
        }
        else
        {
            inTutorial = false;
        }

        duration = inputDuration;
        accumulatedTime = 0;

        //Destroy Children.
        gridNum = inputGridNum;

        for (int i = 0; i < avoidAttackGridList.Count; i++)
        {
            Destroy(avoidAttackGridList[i].gameObject);
        }
        avoidAttackGridList.Clear();

        // The template is active only while it is cloned, so the copies start active.
        clickingAreaTemplate.SetActive(true);
        for (int i = 0; i < 9; i++)
        {
            // Column is i % 3 and row is i / 3, in steps of 150 from -150; for example, i = 4
            // gives (0, 0) and i = 7 gives (-150, 150).
            gridLocalPosition[i] = new Vector3(-150 + 150 * (i % 3), -150 + 150 * (i / 3));
        }

        List<int> randomOrder = this.avoidGridRandom.numRandKai(gridNum);

        for (int i = 0; i < gridNum; i++)
        {
            GameObject clickingArea = NGUITools.AddChild(avoidAttackGridRoot, clickingAreaTemplate);
            BattleAreaAvoidAttackVersionClickingArea clickingAreaInfo = clickingArea.GetComponent<BattleAreaAvoidAttackVersionClickingArea>();

            clickingArea.name = "Grid" + (i + 1);
            clickingAreaInfo.Init(i + 1, this);

            // randomOrder values are used as 1-based cell numbers, so areas keep their numbering
            // in list order while their positions are shuffled.
            clickingArea.transform.localPosition = gridLocalPosition[randomOrder[i] - 1];
            avoidAttackGridList.Add(clickingAreaInfo);
        }
        clickingAreaTemplate.SetActive(false);


        for (int i = 0; i < gridLineList.Count; i++)
        {
            Destroy(gridLineList[i].gameObject);
        }
        gridLineList.Clear();

        gridLineTemplate.SetActive(true);

        // There is one line per gap between consecutive areas, so gridNum 5 gives 4 lines, each
        // hidden until the drag reaches it.
        for (int i = 0; i < gridNum - 1; i++)
        {
            GameObject gridLine = NGUITools.AddChild(gridLineRoot, gridLineTemplate);
            GridLine gridLineInfo = gridLine.GetComponent<GridLine>();

            gridLine.name = "GridLine" + (i + 1);

            gridLineList.Add(gridLineInfo);
            gridLine.SetActive(false);
        }
        gridLineTemplate.SetActive(false);

        recentWaitingDragOverNum = 1;


        if (inTutorial)
        {
            theTutorialManager.StartTutorial();
        }
        else
        {
            theTutorialManager.HideTutorial();
        }

        isAlreadySuccess = false;
    }

    void Update()
    {
        if (recentWaitingDragOverNum == 1)
        {

        }
        else if (recentWaitingDragOverNum == 2)
        {
            // Subtracting half the screen size moves the pointer's origin to the screen centre,
            // the frame the area positions are placed in.
            this.gridLineList[0].SetLine(avoidAttackGridList[0].transform.localPosition, Input.mousePosition - new Vector3(Screen.width / 2, Screen.height / 2, 0));
        }
        else if (recentWaitingDragOverNum <= gridNum)
        {
            this.gridLineList[recentWaitingDragOverNum - 2].SetLine(avoidAttackGridList[recentWaitingDragOverNum - 2].transform.localPosition, Input.mousePosition - new Vector3(Screen.width / 2, Screen.height / 2, 0));
        }

        // Tutorial runs have no time limit.
        if (inTutorial)
        {
            return;
        }

        if (BattleManager.Instance.IsPause() == false)
        {
            accumulatedTime += Time.deltaTime;
            // AvoidAttackFailed is called on every unpaused frame past the duration, unless
            // success was already reached.
            if (accumulatedTime > duration)
            {
                if (!isAlreadySuccess)
                {
                    BattleManager.Instance.AvoidAttackFailed();
                }
            }
            // Falls from 1 toward 0 and goes below 0 after the duration.
            countDownSlider.value = (duration - accumulatedTime) / duration;
        }
    }

    /// <summary>
    /// Called when area 1 is pressed; it lights that area and aims the first line at the pointer,
    /// then waits for area 2.
    /// </summary>
    public void StartAvoid()
    {
        recentWaitingDragOverNum = 2;
        this.avoidAttackGridList[0].SetToActivatedVersion();
        this.gridLineList[0].gameObject.SetActive(true);
        this.gridLineList[0].SetLine(avoidAttackGridList[0].transform.localPosition, Input.mousePosition - new Vector3(Screen.width / 2, Screen.height / 2, 0));
    }

    /// <summary>
    /// Called on release; it unlights every area and hides every line, so a broken chain has to
    /// restart from area 1.
    /// </summary>
    public void CancelAvoid()
    {
        recentWaitingDragOverNum = 1;
        for (int i = 0; i < avoidAttackGridList.Count; i++)
        {
            this.avoidAttackGridList[i].SetToNotActivatedVersion();
        }
        for (int i = 0; i < gridLineList.Count; i++)
        {
            this.gridLineList[i].gameObject.SetActive(false);
        }
    }

    public void DragOverGrid(int no)
    {
        // Drags over any area other than the one expected next are ignored.
        if (recentWaitingDragOverNum == no)
        {
            try
            {
                this.avoidAttackGridList[recentWaitingDragOverNum - 1].SetToActivatedVersion();
                this.gridLineList[recentWaitingDragOverNum - 2].SetLine(avoidAttackGridList[recentWaitingDragOverNum - 2].transform.localPosition, avoidAttackGridList[recentWaitingDragOverNum - 1].transform.localPosition);
            }
            catch
            {
                Debug.Log("Argument is out of range");
            }

            // Opens line n-1 from area n toward the pointer; the last area has no further line.
            if (recentWaitingDragOverNum <= gridLineList.Count)
            {
                this.gridLineList[recentWaitingDragOverNum - 1].gameObject.SetActive(true);
                this.gridLineList[recentWaitingDragOverNum - 1].SetLine(avoidAttackGridList[recentWaitingDragOverNum - 1].transform.localPosition, Input.mousePosition - new Vector3(Screen.width / 2, Screen.height / 2, 0));
            }
            else
            {
                Debug.LogWarning("recentWaitingDragOverNum > gridLineList.Count");
            }

            recentWaitingDragOverNum = no + 1;

            if (no == gridNum)
            {
                //Success!
                for (int i = 0; i < avoidAttackGridList.Count; i++)
                {
                    this.avoidAttackGridList[i].PlayBurstEffect();
                }
                for (int i = 0; i < gridLineList.Count; i++)
                {
                    this.gridLineList[i].SetLineToBrightVersion();
                }

                isAlreadySuccess = true;
                StartCoroutine(isSuccess());
            }
        }
    }
    /// <summary>
    /// Waits half a second so the burst effects and bright lines can show before success is
    /// reported.
    /// </summary>
    IEnumerator isSuccess()
    {
        yield return new WaitForSeconds(0.5f);
        BattleManager.Instance.AvoidAttackSuccess();
    }
}
