/*
 * Shows one player's portrait, border, name and eight stats on a PVP card that slides in from off
 * screen.
 */
using UnityEngine;

public class PVPProperty : MonoBehaviour
{

    public UISprite head;
    public UISprite Border;
    public UILabel AR, DR, HR, ER, CR, WR, GP, SR;
    public UILabel playerName;

    public bool isBottom;


    void Start()
    {
        // The card starts past the right bottom edge when isBottom is set, and past the left top
        // edge otherwise.
        Vector3 to = new Vector3((this.isBottom ? 1.5f : -0.5f) * Screen.width,
             this.isBottom ? 0 : Screen.height, 0);

        this.transform.position = UICamera.mainCamera.ScreenToWorldPoint(to);

        // The first tween slides to x=0 at the same y, and the second continues 160 units down for
        // the bottom card or up for the top card.
        TweenPosition[] tp = this.GetComponents<TweenPosition>();
        tp[0].from = this.transform.localPosition;
        tp[0].to = new Vector3(0, tp[0].from.y, 0);

        tp[1].from = tp[0].to;
        tp[1].to = tp[1].from + new Vector3(0, this.isBottom ? -160 : 160, 0);


    }

    public void ApplyInfo(C_PVPHeroResponse response)
    {
        this.head.spriteName = !response.male ? "FemalePortrait" : "MalePortrait";
        // A grade of 0 or less uses the base border name; otherwise the grade is appended, so
        // grade 3 gives "ItemBack3".
        this.Border.spriteName = "ItemBack" + (response.grade <= 0 ? string.Empty : response.grade.ToString());
        this.Border.MakePixelPerfect();

        this.playerName.text = response.name;

        this.AR.text = response.AR.ToString();
        this.DR.text = response.DR.ToString();
        this.HR.text = response.HR.ToString();
        this.ER.text = response.ER.ToString();
        this.CR.text = response.CR.ToString();
        this.WR.text = response.WR.ToString();
        this.GP.text = response.GP.ToString();
        this.SR.text = response.SR.ToString();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
