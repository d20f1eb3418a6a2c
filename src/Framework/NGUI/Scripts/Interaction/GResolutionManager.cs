/*
 * Exposes two compile-time constants for other code; Start is empty.
 */
using UnityEngine;

public class GResolutionManager : MonoBehaviour
{
    //顶部及底部UIMain要占据的高度
    public const int UIMainTopPartHeight = 164;
    public const int UIMainBottomPartHeight = 150;

    void Start()
    {
    }
}
