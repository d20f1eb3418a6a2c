using UnityEngine;

public class FriendItem5 : MonoBehaviour
{
    public UILabel ApplyNum;

    public void Init(int num)
    {
        ApplyNum.text = num.ToString();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void RefreshNum(int num)
    {
        ApplyNum.text = num.ToString();
    }
}
