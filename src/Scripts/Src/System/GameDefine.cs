/*
 * Holds the client's shared settings as public constants and static fields: resource folder
 * prefixes, millisecond time spans, equipment type ids, build and server settings, a scene list,
 * stamina values and reborn counts for unlocking slots. Nothing here runs any logic; other code
 * reads these values directly. The const members are fixed at compile time. The static fields are
 * set when the class is first used and can be reassigned at run time. Each server address is built
 * once from HOST and PORT when the class is initialized.
 */
using System.Collections.Generic;
//暂时先定义在这里
public class GameDefine
{
		/// <summary>
		/// Each folder prefix ends in "/", so an asset name can be appended directly, e.g.
		/// HeroModelPath + "X" gives "CharacterPrefab/X".
		/// </summary>
		public const string HeroModelPath = "CharacterPrefab/";
		public const string MasterModelPath = "MasterPrefab/";
		public const string SceneObjPath = "ScenePrefab/";
		public const string EquipObjPath = "WeaponPrefab/";
		public const string SkillParticlePath = "SkillParticlePrefab/";
		public const string BuffParticlePath = "BuffParticle_new/";
		public const string UIParticlePath = "UI_ParticlePrefab/";
		
		
		public const string UIPrefabPath = "UIPrefab/UI/";
		public const string UIIconPath = "UIPrefab/Icon/";
		public const string UIChapterMapPath = "UIPrefab/ChapterUI/";
		public const string UIGuidePath = "UIPrefab/GuideUI/";
	
		public const string StageScenePath = 	"Map/";
    

		public const string ProtoPath = "Config/ClientProto/";
     
		public const string SystemPath = "System/";          //系统文件路径

		/// <summary>
		/// Each span is built on the one before: 60 × 1000 = 60000, 60 × 60000 = 3600000, 24 ×
		/// 3600000 = 86400000, 7 × 86400000 = 604800000. The week value still fits in an int, whose
		/// maximum is 2147483647.
		/// </summary>
		public const int MILSECOND_1SECOND = 1000;      //1秒的毫秒数
	 	public const int MILSECOND_1MINITE = 60000;     //1分钟的毫秒数
    public const int MILSECOND_1HOUR = 3600000;     //1小时的毫秒数
    public const int MILSECOND_ONE_DAY = 86400000;   //一天的毫秒数
    public const int MILSECOND_ONE_WEEK = 604800000; //一周的毫秒数
    public const int SYSTEM_TIMESTAMP_ONESEC = MILSECOND_1SECOND;
    public const int SYSTEM_TIMESTAMP_ONEMIN = MILSECOND_1MINITE;
    /// <summary>
    /// 10 × 60000 = 600000 ms. The other SYSTEM_TIMESTAMP values simply alias the MILSECOND
    /// constants.
    /// </summary>
    public const int SYSTEM_TIMESTAMP_ONE_10MINS = 10 * MILSECOND_1MINITE;
    public const int SYSTEM_TIMESTAMP_ONEHOUR = MILSECOND_1HOUR;
    public const int SYSTEM_TIMESTAMP_ONEDAY = MILSECOND_ONE_DAY;

    /// <summary>
    /// Equipment slot type ids run from 1 to 10 with no gaps. Code that matches on these numbers
    /// has to change along with them.
    /// </summary>
    public const int EQUIPMENT_TYPE_FIRSTWEAPON = 1;
    public const int EQUIPMENT_TYPE_RING = 2;
    public const int EQUIPMENT_TYPE_NECKLACE = 3;
    public const int EQUIPMENT_TYPE_GLOVES = 4;
    public const int EQUIPMENT_TYPE_SECONDWEAPON = 5;
    public const int EQUIPMENT_TYPE_ARMOUR = 6;
    public const int EQUIPMENT_TYPE_PANTS = 7;
    public const int EQUIPMENT_TYPE_SHOES = 8;
    public const int EQUIPMENT_TYPE_HAT = 9;
    public const int EQUIPMENT_TYPE_SHOULDER = 10;

		
		
		public static string EDITOR_CHANNEL_NAME = "ANDROID_DRANELIA(台湾CX)";//apk文件打包出来命名
    public static int THIRD_PARTY_ID = 119;//第三方渠道的编号
    public static string GAME_NAME = "創世之指";    //游戏名称
    public static string BUNDLE_IDENTIFIER = "com.example.gameclient";   //游戏唯一的包名
    public static string VERSION = "2.1.2";                     //游戏版本
    public static int VERSION_CODE = 2;                          //游戏Bundle version code
    public static string HOST = "gameserver.example";    //游戏服务器IP
    public static int PORT = 8088;              //游戏服务端口号特别注意:ligin端口
    /// <summary>
    /// Static initializers run in textual order, so HOST and PORT are set before these strings are
    /// built. Assigning a new HOST or PORT later does not rebuild any address that was already
    /// built.
    /// </summary>
    public static string LOGIN_ADDRESS = "http://" + HOST + ":" + PORT + "/projectg_login/pc";
    public static string COLLECT_ADDRESS = "http://" + HOST + ":" + PORT + "/projectg_info";

    public static  string REGISTER_ADDRESS = "http://" + HOST + ":" + PORT + "/register/tryRegister";//游客账号转成正式账号(没有参数)
    public static string BINDING_ADDRESS = "http://" + HOST + ":" + PORT + "/register/tryRegisterAndBind";//游客账号转成正式账号(有参数code，phoneNum)
    public static string START_SCENE = "StartScene"; //登录场景
    public static string LOADING_SCENE = "LoadingScene"; //加载场景
    public static string TDGA_Prefix = "DRANELIA";

    /// <summary>
    /// Per the comment, iOS is 1 and Android is 2.
    /// </summary>
    public static int ClientTypeForAssetBundle = 1;//标记是IOS还是安卓 ios1 安卓2

    public static string ResVersion_ADDRESS = "http://" + HOST + ":" + PORT + "/ResVersion";//获取ResVersion.txt内容的地址
    public static string ResList_ADDRESS = "http://" + HOST + ":" + PORT + "/ResList";//获取顺水号文件的地址
   
    public static string CHANGEPW_ADDRESS = "http://" + HOST + ":" + PORT + "/register/resetPwd";//修改密码地址和端口(没有参数)
   
    public static string IOS_ShuaBangStateADDRESS = "http://" + HOST + ":" + PORT + "/SBZB";//IOS刷榜状态获取地址
    public static int ZBID = 1;
    /// <summary>
    /// The starting value of -1 is neither of the two documented states.
    /// </summary>
    public static int ZBState = -1;//0为不刷榜，1为刷榜（包含监控模式和纯粹刷榜模式）

		/// <summary>
		/// The "Map/" entries begin with the same prefix as StageScenePath. Because the list is
		/// public and mutable, callers can change it at run time.
		/// </summary>
		public static List<string> BUILD_SECENE_LIST = new List<string>()
        {
            "MainScene/BattleScene",
            "MainScene/MainScene",
            "MainScene/MainScene_Empty",
            "MainScene/RestartScene",
            "MainScene/PeakScene",
            "Map/Stage001",
            "Map/Stage01",
            "Map/Stage001_2",
            "Map/Stage002",
            "Map/Stage003",
            "Map/Stage004",
            "Map/Stage005",
            "Map/Stage006",
            "Map/Stage007",
            "Map/Stage008",
			"Map/Stage009",
        	"Map/Stage010",
            "Map/Stage011",
            "Map/Stage012",
            "Map/Stage013",
		};
		
		//参数值  可以根据项目需求 修改!
		public static bool DEBUG_MODE = false;
		public static bool assetbundleMode = false;//这个打包必须针对渠道！！！
		
		public static bool haveLocalAssets = true;//是否包含本地AB包(若否，将视为第一次玩游戏)

		/// <summary>
		/// These stay at their defaults, 0 and null, until some other code assigns them.
		/// </summary>
		public static int SERVER_ID;
		public static string SERVER_NAME;

    // 体力相关
		public static int FULL_STAMINA = 200;         //玩家体力满值
        /// <summary>
        /// 6 × 60 × 1000 = 360000 ms, i.e. six minutes, the same as 6 × MILSECOND_1MINITE. The
        /// product is computed as an int and then widened to long.
        /// </summary>
        public static long STAMINA_TIME = 6 * 60 * 1000;     //玩家体力恢复间隔

        // 武将栏相关
        /// <summary>
        /// 不同转生次数解锁武将栏位，前4个栏位改变不会引起变动
        /// </summary>
        public static int[] rebornTimesNeededToUnlockMainForceSlot = new int[] { 0, 0, 1, 4, 7 };
         /// <summary>
         /// 副将栏不同转生次数解锁武将栏位，前5个栏位改变不会引起变动
         /// </summary>
        public static int[] rebornTimesNeededToUnlockAuxForceSlot = new int[] { 10, 12, 14, 17, 20 };
        /// <summary>
        /// This array holds the main-slot array followed by the auxiliary-slot array, but it is a
        /// separate copy. Editing either source array does not update it. Index i is the slot and
        /// the value is the reborn count required, e.g. slot 2 needs 1.
        /// </summary>
        public static int[] rebornTimesNeededToUnlockSlot = new int[] { 0, 0, 1, 4, 7, 10, 12, 14, 17, 20 };
}
