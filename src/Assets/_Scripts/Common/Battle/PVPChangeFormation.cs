/*
 * Lets the player rearrange up to six retinue models on a formation by dragging with one finger. A
 * touch that begins on a filled slot records how far the raycast hit point is from that slot's
 * model. While the finger moves, the model follows and the panel's removal zone is shown or
 * highlighted. When the touch ends, the source and target slots go to ChangeFormation. That method
 * removes, swaps or snaps the model back, then asks the panel to refresh and send the formation.
 * Each slot's model is expected at child index 1 of its formation point, and ApplyInfo must run
 * first so retinueIDs is filled.
 */
using UnityEngine;

/// <summary>
/// Wraps a bool in a class so several holders can share one value by reference.
/// </summary>
public class BoolRef
{
    public bool value;
}


public class PVPChangeFormation : MonoBehaviour
{
    void Start()
    {
        // -1 marks that no slot is being dragged.
        changingIndex = -1;
        modelLocalPos = new UnityEngine.Vector3(0.0f, 0.0f, 0.0f);
    }

    void OnDisable()
    {
        formationPanel.downFormation.SetActive(false);
    }

    void OnEnable()
    {

    }

    void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                this.inputPosition = (Vector3)Input.GetTouch(0).position;
                this.startPosition = this.inputPosition;
                Vector3 pos = GetQuadPointByScreenPoint(inputPosition);
                // The panel returns a slot index, -1 for no slot, or -2 for the removal zone, as
                // ChangeFormation treats it.
                changingIndex = formationPanel.GetFormationIndexByScreenPoint(inputPosition);
                // Only slots holding a positive ID can be dragged, and resetting to -1 makes the
                // later Moved and Ended branches do nothing.
                if (changingIndex >= 0 && retinueIDs[changingIndex] > 0)
                {
                    formationPanel.battlepowerLabels[changingIndex].gameObject.SetActive(false);

                    // Keeps the grab offset so the model does not jump to the finger. For example,
                    // a hit at (2,0,5) on a model at (1.5,0,5) gives a delta of (0.5,0,0), so a
                    // later hit at (3,0,5) places it at (2.5,0,5).
                    this.mouseDeltaPos = pos - this.formationPoints[changingIndex].transform.GetChild(1).position;
                }
                else
                {
                    changingIndex = -1;
                }
            }   
        }

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                this.inputPosition = (Vector3)Input.GetTouch(0).position;

                if (changingIndex >= 0)
                {
                    Vector3 pos = GetQuadPointByScreenPoint(inputPosition);

                    this.formationPoints[changingIndex].transform.GetChild(1).position = pos - this.mouseDeltaPos;

                    // The removal zone appears only with more than one retinue placed and after
                    // the finger has moved at least 30 screen pixels from where it began.
                    if (formationPanel.GetCurrentInFormationRetinueNum() > 1
                        && Vector3.Distance(inputPosition, startPosition) >= 30.0f)
                    {
                        formationPanel.downFormation.SetActive(true);
                    }
                   
                    if (formationPanel.GetFormationIndexByScreenPoint(inputPosition) == -2)
                    {
                        formationPanel.ChangeDFFlashSpriteToHighlight();
                    }
                    else
                    {
                        formationPanel.ChangeDFFlashSpriteToNormal();
                    }
                }
            }
        }

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                this.inputPosition = (Vector3)Input.GetTouch(0).position;
                // The zone is hidden on every touch end, even when nothing was dragged.
                formationPanel.downFormation.SetActive(false);

                if (changingIndex >= 0)
                {
                    formationPanel.battlepowerLabels[changingIndex].gameObject.SetActive(true);
                }

                if (changingIndex >= 0)
                {
                    Vector3 pos = GetQuadPointByScreenPoint(inputPosition);

                    // Kept in a field so the public ChangeFormation() can replay this drop.
                    targetIndex = formationPanel.GetFormationIndexByScreenPoint(inputPosition);

                    ChangeFormation(changingIndex, targetIndex);
                }
            }
        }          
    }

    public void SetFormationPosition(int index, Vector3 pos)
    {
        // A raycast miss yields Vector3.zero, so the point then ends at (0,-1.5,0).
        pos = GetQuadPointByScreenPoint(pos);
        this.formationPoints[index].transform.position = pos + new Vector3(0.0f, -1.5f, 0.0f);
    }

    public Vector3 GetFormationPostionInScreen(int index)
    {
        return this.lookCamera.WorldToScreenPoint(this.formationPoints[index].transform.position);
    }

    public void ApplyInfo()
    {
        this.retinueIDs = formationPanel.formationRetinueIDs;

        // retinueIDs and formationPoints must each hold at least formationCount entries.
        for (int i = 0; i < formationCount; ++i)
        {
            ApplyInfo(i);
        }
    }

    public void ApplyInfo(int index)
    {
        if (this.formationPoints[index].transform.childCount > 1)
        {
            // The removal is immediate so that the new model becomes child 1 within this same
            // call, rather than sitting beside the old one until the frame ends.
            DestroyImmediate(this.formationPoints[index].transform.GetChild(1).gameObject);
        }

        if (this.retinueIDs[index] <= 0)
        {
            return;
        }

        RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(this.retinueIDs[index]);

        GameObject retinueObject = HelperTools.NewHero(config.relatedPrefabName);
        Animation ani = retinueObject.GetComponent<Animation>();

        // Falls back to an "Idle1" clip when the prefab has no "Idle" clip.
        if (ani.GetClip("Idle") != null)
        {
            ani.clip = ani.GetClip("Idle");
            ani.playAutomatically = true;
            ani.Play();
        }
        else
        {
            ani.clip = ani.GetClip("Idle1");
            ani.playAutomatically = true;
            ani.Play();
        }

        PlayAnimNAT playAnimNAT = retinueObject.AddComponent<PlayAnimNAT>();
        playAnimNAT.ApplyInfo("Attack", 10.0f, 4.0f);

        // Parenting happens first so that the local position and rotation are relative to the
        // slot.
        retinueObject.transform.parent = this.formationPoints[index].transform;
        retinueObject.transform.localPosition = this.modelLocalPos;
        retinueObject.transform.localRotation = Quaternion.identity;
    }

    private Vector3 GetQuadPointByScreenPoint(Vector3 inputPos)
    {
        Ray ray = lookCamera.ScreenPointToRay(inputPos);
        RaycastHit hitInfo;

        // Only colliders within 100 units are hit, and any miss returns Vector3.zero.
        if (Physics.Raycast(ray, out hitInfo, 100.0f))
        {
            return hitInfo.point;
        }

        return Vector3.zero;
    }

    public void ChangeFormation()
    {
        ChangeFormation(this.changingIndex, this.targetIndex);
    }

    private void ChangeFormation(int index1, int index2)
    {
        // Dropping on the removal zone destroys the dragged model, clears its ID to 0 and pushes
        // the change through the panel.
        if (index2 == -2)
        {
            Destroy(this.formationPoints[index1].transform.GetChild(1).gameObject);
            this.retinueIDs[index1] = 0;

            formationPanel.RefreshRetinueBattlePower();
            formationPanel.RefreshPluss();
            formationPanel.RefreshSetInfoLabel();
            formationPanel.SendFormationToServer();
            return;
        }

        // A drop on no slot (-1) or on the slot the drag started from falls to the else branch,
        // which snaps the model back.
        if (index2 != -1
            && index2 != index1)
        {
            Transform trans1 = this.formationPoints[index1].transform.GetChild(1);
            Transform trans2 = null;
            // An empty target has no child 1, so only the dragged model moves. The IDs are still
            // swapped: slot 0 with ID 12 dropped on an empty slot 3 leaves slot 0 at 0 and slot 3
            // at 12.
            if (this.formationPoints[index2].transform.childCount > 1)
            {
                trans2 = this.formationPoints[index2].transform.GetChild(1);
                trans2.transform.parent = this.formationPoints[index1].transform;
                trans2.transform.localPosition = this.modelLocalPos;
            }

            trans1.transform.parent = this.formationPoints[index2].transform;
            trans1.transform.localPosition = this.modelLocalPos;

            int retinueID1 = this.retinueIDs[index1];
            this.retinueIDs[index1] = this.retinueIDs[index2];
            this.retinueIDs[index2] = retinueID1;

            formationPanel.RefreshRetinueBattlePower();
            formationPanel.RefreshPluss();
            formationPanel.RefreshSetInfoLabel();
            formationPanel.SendFormationToServer();
        }
        else
        {
            this.formationPoints[index1].transform.GetChild(1).localPosition = this.modelLocalPos;
        }
    }

    #region MemberVariables

    public const int formationCount = 6;

    public GameObject[] formationPoints;
    public Camera lookCamera;
    public int[] retinueIDs;
    /// <summary>
    /// The local offset every model gets under its slot.
    /// </summary>
    public Vector3 modelLocalPos = new UnityEngine.Vector3(0.0f, 0.0f, 0.0f);

    public PVPFormationPanel formationPanel;

    public int changingIndex;
    public int targetIndex;
    private Vector3 mouseDeltaPos;

    private Vector3 inputPosition;
    private Vector3 startPosition;
    #endregion
}
