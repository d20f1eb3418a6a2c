/*
 * Keeps a singleton that survives scene loads and spawns scrolling broadcast props from GameData.
 * recentInAnimationNum counts the props still running. While it is zero, a timer asks for a new
 * broadcast every 5 seconds. While it is above zero, the dark backing is shown and the timer is
 * held at zero.
 */
using UnityEngine;
public class BroadCastManager : MonoBehaviour
{
    //*** meta ***//
    //*** public ***//
    public GameObject blackBack;
    public GameObject broadCastContentRoot;
    public GameObject broadCastPropTemplate;

    //*** private ***//
    private int recentInAnimationNum;
    //*** cache ***//
    //*** life circle ***//
    private static BroadCastManager instance;
    private float accumulatedTime;
    private float timeTreshold = 5.0f;//用于进入第二次调用的时间变量 原因：当刚刚获取到一个预约时间

    public static BroadCastManager Instance
    {
        get
        {
            return instance;
        }
    }

    private void Awake()
    {
        instance = this;
    }
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }
    public void Update()
    {
        if (recentInAnimationNum == 0)
        {
            accumulatedTime += Time.deltaTime;
            if(accumulatedTime>timeTreshold)
            {
                accumulatedTime = 0.0f;
                AskForNewBroadCast();
            }
        }
        else {
            accumulatedTime = 0.0f;
        }

        if (recentInAnimationNum == 0)
        {
            blackBack.SetActive(false);
        }
        else {
            blackBack.SetActive(true);
        }
    }

    void OnGUI() { 
        
        
    
    }

    public void AskForNewBroadCast()
    {
      
        // A null result means nothing is queued. The count rises only when a prop is actually
        // spawned, so it stays paired with the OnBroadCastFinished calls.
        C_Broadcast tempBroadCast = GameData.Instance.GetNewBroadCast();
        if (tempBroadCast != null)
        {
            GameObject tempObj = NGUITools.AddChild(broadCastContentRoot, broadCastPropTemplate);
            tempObj.SetActive(true);
            tempObj.GetComponent<BroadCastProp>().ApplyInfo(tempBroadCast);
            recentInAnimationNum++;
        }
    }

    /// <summary>
    /// Each prop calls this when its scroll ends. When the last one ends, a new broadcast is
    /// requested at once rather than after the 5-second wait.
    /// </summary>
    public void OnBroadCastFinished() {
        recentInAnimationNum --;
        if (recentInAnimationNum == 0)
        {
          
            AskForNewBroadCast();
        }
    }

   
}
