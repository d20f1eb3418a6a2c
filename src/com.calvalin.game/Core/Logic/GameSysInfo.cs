using UnityEngine;

/// <summary>
/// 获取当前系统信息
/// </summary>
public class GameSysInfo
{
    /// <summary>
    /// 是否初始化
    /// </summary>
    private static bool isInit = false;

    /// <summary>
    /// 获取当前的平台
    /// </summary>
    private static RuntimePlatform mPlatform;
    
    /// <summary>
    /// 手机屏幕宽
    /// </summary>
    private static int mScreenWidth;

    /// <summary>
    /// 手机屏幕高
    /// </summary>
    private static int mScreenHeight;

    /// <summary>
    /// 世界坐标系下的屏幕宽
    /// </summary>
    private static int mScreenWorldWidth;

    /// <summary>
    /// 世界坐标系下的屏幕高
    /// </summary>
    private static int mScreenWorldHeight;

    /// <summary>
    /// 在原始屏幕下的偏移量
    /// </summary>
    private static int mScreenOffset = 0;

    /// <summary>
    /// 左上角坐标
    /// </summary>
    private static Vector3 mScreenLTPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// 左下角坐标
    /// </summary>
    private static Vector3 mScreenLBPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// 右上角坐标
    /// </summary>
    private static Vector3 mScreenRTPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// 右下角坐标
    /// </summary>
    private static Vector3 mScreenRBPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// 左边中间的坐标
    /// </summary>
    private static Vector3 mScreenLeftPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// 右边中间的坐标
    /// </summary>
    private static Vector3 mScreenRightPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// 设备唯一的字符串
    /// </summary>
    private static string m_deviceUniqueIdentifier;

    /// <summary>
    /// 只初始化一次
    /// </summary>
    public static void Init()
    {
        // The flag is set before the steps run, so a second call never re-reads the screen. Sizes
        // and corners stay as first captured even if resolution or orientation changes later.
        // Before the first call, every getter returns 0, null or the default platform.
        if (isInit) return;
        isInit = true;

        PlatformInit();//对平台的初始化
        ScreenInit();//对屏幕大小的初始化
        // ScreenPosInit must run after ScreenInit, because it divides by mScreenHeight. In the
        // other order the height is still 0 and the division throws.
        ScreenPosInit();//对屏幕坐标的初始化
        DeviceUniqueInit();//设备唯一的字符串的初始化
    }

    /// <summary>
    /// 获取当前的平台
    /// </summary>
    public static RuntimePlatform Platform
    {
        get { return mPlatform; }
    }

    /// <summary>
    /// 对平台的初始化
    /// </summary>
    private static void PlatformInit()
    {
        mPlatform = Application.platform;
    }

    /// <summary>
    /// 手机屏幕宽
    /// </summary>
    public static int ScreenWidth
    {
        get { return mScreenWidth; }
    }

    /// <summary>
    /// 手机屏幕高
    /// </summary>
    public static int ScreenHeight
    {
        get { return mScreenHeight; }
    }

    /// <summary>
    /// 对屏幕大小的初始化
    /// </summary>
    private static void ScreenInit()
    {
        mScreenWidth = Screen.width;
        mScreenHeight = Screen.height;
    }

    /// <summary>
    /// 世界坐标系下的屏幕宽
    /// </summary>
    public static int ScreenWorldWidth
    {
        get { return mScreenWorldWidth; }
    }

    /// <summary>
    /// 世界坐标系下的屏幕高
    /// </summary>
    public static int ScreenWorldHeight
    {
        get { return mScreenWorldHeight; }
    }

    /// <summary>
    /// 在原始屏幕下的偏移量
    /// </summary>
    public static int ScreenOffset
    {
        get { return mScreenOffset; }
    }

    /// <summary>
    /// 左上角坐标
    /// </summary>
    public static Vector3 ScreenLTPos
    {
        get { return mScreenLTPos; }
    }

    /// <summary>
    /// 左下角坐标
    /// </summary>
    public static Vector3 ScreenLBPos
    {
        get { return mScreenLBPos; }
    }

    /// <summary>
    /// 右上角坐标
    /// </summary>
    public static Vector3 ScreenRTPos
    {
        get { return mScreenRTPos; }
    }

    /// <summary>
    /// 右下角坐标
    /// </summary>
    public static Vector3 ScreenRBPos
    {
        get { return mScreenRBPos; }
    }

    /// <summary>
    /// 左边中间的坐标
    /// </summary>
    public static Vector3 ScreenLeftPos
    {
        get { return mScreenLeftPos; }
    }

    /// <summary>
    /// 右边中间的坐标
    /// </summary>
    public static Vector3 ScreenRightPos
    {
        get { return mScreenRightPos; }
    }

    /// <summary>
    /// 对屏幕坐标的初始化
    /// </summary>
    private static void ScreenPosInit()
    {
        //换算
        mScreenWorldHeight = 768;
        // Height is fixed at 768 world units and width follows the aspect ratio, using integer
        // division. Example: 1920x1080 gives 1920*768/1080 = 1365. A screen height of 0 throws.
        mScreenWorldWidth = (mScreenWidth * mScreenWorldHeight) / mScreenHeight;
        // This is the width beyond a 1024-wide layout. For 1365 it is 341; it is negative for
        // screens narrower than 4:3.
        mScreenOffset = mScreenWorldWidth - 1024;

        // Odd widths lose one unit here. For 1365, half is 682, so the corners span 1364.
        int half = mScreenWorldWidth / 2;

        // 384 is half of 768 and must change along with it.
        mScreenLTPos = new Vector3(-half, 384, 0);
        mScreenLBPos = new Vector3(-half, -384, 0);
        mScreenRTPos = new Vector3(half, 384, 0);
        mScreenRBPos = new Vector3(half, -384, 0);

        mScreenLeftPos = new Vector3(-half, 0, 0);
        mScreenRightPos = new Vector3(half, 0, 0);
    }

    /// <summary>
    /// 设备唯一的字符串
    /// </summary>
    public static string DeviceUnique
    {
        get { return m_deviceUniqueIdentifier; }
    }

    /// <summary>
    /// 设备唯一的字符串的初始化
    /// </summary>
    private static void DeviceUniqueInit()
    {
        m_deviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;
    }
}
