/// <summary>
/// Defines the integer message codes exchanged with the server as public constants in two families:
/// S2C_ codes for incoming messages and C2S_ codes for outgoing ones, plus two unprefixed negative
/// codes. Both families draw on one integer range but give numbers different meanings, so a code
/// means something only together with its direction: 130 is C2S_CARD_STRENGTHEN outgoing but
/// S2C_STAGE_BLOCK incoming. Blocks are grouped by feature, not kept in numeric order, and a
/// request and a reply with the same name often carry different numbers. As const fields, the
/// values are copied into referencing assemblies at compile time, so a changed number needs those
/// callers rebuilt.
/// </summary>
public class ProtoMsgDefine
{
	/// <summary>
	/// The incoming family opens with 1 to 7 for entering the game, login and character errors, the
	/// session and disconnect. The outgoing family reuses 1 and 2 for C2S_LOGIN and C2S_CREATECHAR,
	/// so 2 reads as S2C_LOGINERROR only on a message that came from the server.
	/// </summary>
	public const int S2C_ENTERGAMERET = 1;

	public const int S2C_LOGINERROR = 2;

	public const int S2C_CREATECHARERROR = 3;

	public const int S2C_NOCHARRET = 4;

	public const int S2C_NOTIFICATION = 5;

	public const int S2C_SESSION = 6;

	public const int S2C_DISCONNECT = 7;

	/// <summary>
	/// Incoming values skip 8 and 9 between S2C_DISCONNECT and this code, so nothing in this family
	/// matches those numbers.
	/// </summary>
	public const int S2C_REALTIME = 10;

	/// <summary>
	/// S2C_SERVER_TEST and C2S_SERVER_TEST both use 15. This is one of the places where a name
	/// keeps the same number in both directions.
	/// </summary>
	public const int S2C_SERVER_TEST = 15;

	public const int S2C_INVALID_OPERATION = 20;

	/// <summary>
	/// 30 and 31 stand apart from the session and login codes. C2S_ISADULT also uses 30, which
	/// again only the direction tells apart.
	/// </summary>
	public const int S2C_AA_ALERT_REWARD_HALF = 30;

	public const int S2C_AA_ALERT_REWARD_NONE = 31;

	/// <summary>
	/// SERVER_DISCONNECTED and CLIENT_ERROR are the only negative values and the only constants
	/// without an S2C_ or C2S_ prefix. Every other code in both families is positive, so neither of
	/// these can collide with a message number from either side.
	/// </summary>
	public const int SERVER_DISCONNECTED = -1;

	public const int CLIENT_ERROR = -100;

	/// <summary>
	/// The S2C_LOGIN_ block fills 100 through 109, one code per category. On the outgoing side,
	/// C2S_HEARTBEAT at 103 and C2S_GUIDE_DONE through C2S_SERVER_LOG at 105 to 108 fall inside the
	/// same numbers.
	/// </summary>
	public const int S2C_LOGIN_NEW_CONFIG = 100;

	public const int S2C_LOGIN_RELATION = 101;

	public const int S2C_LOGIN_MAILNUM = 102;

	public const int S2C_LOGIN_INVITATIONNUM = 103;

	public const int S2C_LOGIN_NOTICE = 104;

	public const int S2C_LOGIN_EVENT = 105;

	public const int S2C_LOGIN_BROADCAST = 106;

	public const int S2C_LOGIN_BOSS = 107;

	public const int S2C_LOGIN_PVP = 108;

	public const int S2C_LOGIN_EXTRA = 109;

	/// <summary>
	/// Incoming card codes run from 110 to 118. 119 carries a weapon name but sits straight after
	/// them. Outgoing card requests use 130 to 135, so S2C_CARD_STRENGTHEN is 114 while
	/// C2S_CARD_STRENGTHEN is 130.
	/// </summary>
	public const int S2C_CARD_ADD = 110;

	public const int S2C_CARD_REMOVE = 111;

	public const int S2C_CARD_LEVEL_EXPERIENCE_CHANGE = 112;

	public const int S2C_CARD_AWAKE = 113;

	public const int S2C_CARD_STRENGTHEN = 114;

	public const int S2C_CARD_SOLD = 115;

	public const int S2C_CARD_MARKET_ADD = 116;

	public const int S2C_CARD_MARKET_REMOVE = 117;

	public const int S2C_CARD_ONE_BUTTON_AWAKE = 118;

	public const int S2C_WEAPON_INLAY_ONEKEY = 119;

	/// <summary>
	/// Weapon codes continue from 120 to 128, with S2C_DIAMOND_COMPOSE closing the run at 129.
	/// Outgoing weapon requests sit at 150 to 161, a range where the incoming side holds player
	/// resource changes instead.
	/// </summary>
	public const int S2C_WEAPON_ADD = 120;

	public const int S2C_WEAPON_REMOVE = 121;

	public const int S2C_WEAPON_LEVELUP = 122;

	public const int S2C_WEAPON_EQUIP = 123;

	public const int S2C_WEAPON_UNEQUIP = 124;

	public const int S2C_WEAPON_ABILITY_CHANGE = 125;

	public const int S2C_WEAPON_RANKUP = 126;

	public const int S2C_WEAPON_RAISEUP = 127;

	public const int S2C_WEAPON_INLAY_CHANGE = 128;

	public const int S2C_DIAMOND_COMPOSE = 129;

	/// <summary>
	/// Stage codes take 130 to 149 with 144 left unused, so S2C_STAGE_STEP_STATE is 145 rather than
	/// directly following 143.
	/// </summary>
	public const int S2C_STAGE_BLOCK = 130;

	public const int S2C_STAGE_STATE = 131;

	public const int S2C_STAGE_BRIEF_STATE = 132;

	public const int S2C_STAGE_LEAVE = 133;

	public const int S2C_STAGE_REVIVED = 134;

	public const int S2C_STAGE_COMPLETE = 135;

	public const int S2C_STAGE_CURHPS = 136;

	public const int S2C_STAGE_EXPLORE_REWARD = 137;

	public const int S2C_STAGE_UPDATE_PVP_CONT = 138;

	public const int S2C_STAGE_UPDATE_DAILY_STAGE = 139;

	public const int S2C_STAGE_DAILY_ATTACK = 140;

	public const int S2C_STAGE_DAILY_ATTACK_COMPLETE = 141;

	public const int S2C_STAGE_DAILY_CATCH = 142;

	public const int S2C_STAGE_DAILY_DIFFICULTY_CHANGE = 143;

	public const int S2C_STAGE_STEP_STATE = 145;

	public const int S2C_STAGE_BOSS_INFO = 146;

	public const int S2C_STAGE_BOSS_RESULT = 147;

	public const int S2C_STAGE_BOSS_CLEAR = 148;

	public const int S2C_STAGE_BATTLE_REQUEST = 149;

	/// <summary>
	/// Each S2C_HUMAN_ code from 150 to 157 names one player value. C2S_HUMAN_REBORN is 155, a
	/// number that on the incoming side is the level and experience change, while the incoming
	/// reborn change is 156.
	/// </summary>
	public const int S2C_HUMAN_STAMINA_CHANGE = 150;

	public const int S2C_HUMAN_ENERGY_CHANGE = 151;

	public const int S2C_HUMAN_GOLD_CHANGE = 152;

	public const int S2C_HUMAN_CRYSTAL_CHANGE = 153;

	public const int S2C_HUMAN_DIAMOND_CHANGE = 154;

	public const int S2C_HUMAN_LEVEL_EXPERIENCE_CHANGE = 155;

	public const int S2C_HUMAN_REBORN_CHANGE = 156;

	public const int S2C_HUMAN_UNIONGOLD_CHANGE = 157;

	/// <summary>
	/// Battle results use 170 to 172. Outgoing 170 is C2S_ITEM_USE.
	/// </summary>
	public const int S2C_BATTLE_PVE_RESULT = 170;

	public const int S2C_BATTLE_CATCH_CARD_RESULT = 171;

	public const int S2C_BATTLE_REVIVE_RESULT = 172;

	public const int S2C_FORMATION_INFO = 180;

	/// <summary>
	/// 181 and 182 sit between the formation code at 180 and the social block at 190. Their
	/// mixed-case identifiers are the exact names callers must use.
	/// </summary>
	public const int S2C_UC_CharacterCreateTime = 181;

	public const int S2C_JetLag = 182;

	/// <summary>
	/// Friend codes occupy 190 to 204 and comrade codes 210 to 222. Outgoing friend and comrade
	/// requests use 210 to 218 and 230 to 237, so incoming 210 is a comrade code while outgoing 210
	/// is C2S_SOCIAL_FRIEND_LIST.
	/// </summary>
	public const int S2C_SOCIAL_RELATION = 190;

	public const int S2C_SOCIAL_OTHER_PLAYER_DETAIL = 191;

	public const int S2C_SOCIAL_FRIENDS_LIST = 192;

	public const int S2C_SOCIAL_FRIEND_ADDED = 193;

	public const int S2C_SOCIAL_FRIEND_SEND_REQ = 194;

	public const int S2C_SOCIAL_FRIEND_ACCEPT = 195;

	public const int S2C_SOCIAL_FRIEND_REJECT = 196;

	public const int S2C_SOCIAL_FRIEND_REMOVE = 197;

	public const int S2C_SOCIAL_FRIEND_ENTERED = 198;

	public const int S2C_SOCIAL_FRIEND_LEFT = 199;

	public const int S2C_SOCIAL_FRIEND_LEVEL_CHANGE = 200;

	public const int S2C_SOCIAL_FRIEND_RECOMMEND_LIST = 201;

	public const int S2C_SOCIAL_FRIEND_GET_REQ = 202;

	public const int S2C_SOCIAL_FRIEND_REJECT_ALL = 203;

	public const int S2C_SOCIAL_FRIEND_DELETE = 204;

	public const int S2C_SOCIAL_COMRADE_EVENT_INFOS = 210;

	public const int S2C_SOCIAL_COMRADE_ADDED = 211;

	public const int S2C_SOCIAL_COMRADE_SEND_REQ = 212;

	public const int S2C_SOCIAL_COMRADE_ACCEPT = 213;

	public const int S2C_SOCIAL_COMRADE_REJECT = 214;

	public const int S2C_SOCIAL_COMRADE_REMOVE = 215;

	public const int S2C_SOCIAL_COMRADE_ENTERED = 216;

	public const int S2C_SOCIAL_COMRADE_LEFT = 217;

	public const int S2C_SOCIAL_COMRADE_LEVEL_CHANGE = 218;

	public const int S2C_SOCIAL_COMRADE_RECOMMEND_LIST = 219;

	public const int S2C_SOCIAL_COMRADE_GET_REQ = 220;

	public const int S2C_SOCIAL_COMRADE_REJECT_ALL = 221;

	public const int S2C_SOCIAL_COMRADE_RESET_EVENT_INFO = 222;

	/// <summary>
	/// Incoming mail codes run from 230 to 237, and outgoing mail requests use 250 to 254, where
	/// incoming 250 is S2C_ITEM_NUM_CHANGE. The only outgoing name about opening mail in bulk is
	/// C2S_ONEKEY_OPEN_MAIL, far off at 3031.
	/// </summary>
	public const int S2C_MAIL_NUM_CHANGE = 230;

	public const int S2C_MAIL_LIST = 231;

	public const int S2C_MAIL_INFO = 232;

	public const int S2C_MAIL_GOTTEN = 233;

	public const int S2C_MAIL_REMOVE = 234;

	public const int S2C_MAIL_SEND = 235;

	public const int S2C_MAIL_REMOVE_ALL_READED = 236;

	public const int S2C_MAIL_OPEN_ALL = 237;

	/// <summary>
	/// Incoming store codes run from 240 to 248. The C2S_STORE_ names use 190 to 196 instead.
	/// </summary>
	public const int S2C_STORE_CARDBAG = 240;

	public const int S2C_STORE_ITEM = 241;

	public const int S2C_STORE_CARDBAG_DRAWED = 242;

	public const int S2C_STORE_BUY_ITEM = 243;

	public const int S2C_STORE_EXCHANGE = 244;

	public const int S2C_STORE_REFRESH = 245;

	public const int S2C_STORE_MYSTERY_INFO = 246;

	public const int S2C_STORE_MYSTERY_BUY = 247;

	public const int S2C_STORE_MYSTERY_REFRESH = 248;

	/// <summary>
	/// Item codes at 250 to 252 are followed by coupon and recharge codes at 255 to 258. The
	/// outgoing coupon request is 390, not 255.
	/// </summary>
	public const int S2C_ITEM_NUM_CHANGE = 250;

	public const int S2C_ITEM_USE = 251;

	public const int S2C_ITEM_SOLD = 252;

	public const int S2C_COUPON_REWARD = 255;

	public const int S2C_RECHARGE_INFO = 256;

	public const int S2C_RECHARGE_REWARD = 257;

	public const int S2C_RECHARGE_TOTALRECHARGE_CHANGE = 258;

	/// <summary>
	/// Sign-in uses 260 to 262 and invitation 265 to 268. C2S_CONTSIGN_SIGN is 350, and the
	/// C2S_INVITATION_ names take 330 to 333.
	/// </summary>
	public const int S2C_CONTSIGN = 260;

	public const int S2C_CONTSIGN_SIGN = 261;

	public const int S2C_CONTSIGN_RESET = 262;

	public const int S2C_INVITATION = 265;

	public const int S2C_INVITATION_SET_REFEREE = 266;

	public const int S2C_INVITATION_REWARD = 267;

	public const int S2C_INVITATION_NUM_CHANGE = 268;

	/// <summary>
	/// Market is a block where both families use the same numbers: every value from 270 to 278 has
	/// one S2C_MARKET_ and one C2S_MARKET_ constant. The names still differ: 273 is
	/// S2C_MARKET_OTHERS_STALL_LIST incoming and C2S_MARKET_FRIEND_STALLS outgoing.
	/// </summary>
	public const int S2C_MARKET_STALL_LIST = 270;

	public const int S2C_MARKET_STALL_ADD = 271;

	public const int S2C_MARKET_STALL_REMOVE = 272;

	public const int S2C_MARKET_OTHERS_STALL_LIST = 273;

	public const int S2C_MARKET_SEARCH_USER = 274;

	public const int S2C_MARKET_SEARCH_CARD_RESULT = 275;

	public const int S2C_MARKET_ACCEPT_ORDER = 276;

	public const int S2C_MARKET_HISTORY_LIST = 277;

	public const int S2C_MARKET_SEARCH_STALL_NEW = 278;

	/// <summary>
	/// Notice codes are 280 and 281, and broadcast codes are 285 to 287. The outgoing
	/// C2S_GET_NOTICE is 600, which on the incoming side is S2C_SEASON_SEASON_NOTICE.
	/// </summary>
	public const int S2C_NOTICE = 280;

	public const int S2C_NOTICE_ADD = 281;

	public const int S2C_BROADCAST = 285;

	public const int S2C_BROADCAST_ADD = 286;

	public const int S2C_BROADCAST_REMOVE = 287;

	/// <summary>
	/// Boss codes cover 290 to 296 incoming and 290 to 295 outgoing, but from 292 they are shifted
	/// by one. C2S_BOSS_ATTACK is 292, which incoming would be S2C_BOSS_NOTE, while S2C_BOSS_ATTACK
	/// is 293.
	/// </summary>
	public const int S2C_BOSS_BOSS_INFO = 290;

	public const int S2C_BOSS_BOSS_LIST_BRIEF = 291;

	public const int S2C_BOSS_NOTE = 292;

	public const int S2C_BOSS_ATTACK = 293;

	public const int S2C_BOSS_REWARD = 294;

	public const int S2C_BOSS_BOSS_LIST_DETAIL = 295;

	public const int S2C_BOSS_CLEAR_USELESS = 296;

	/// <summary>
	/// PVP codes are 300 to 303. The C2S_PVP_ requests use 310 to 312, which on the incoming side
	/// are event ranking codes.
	/// </summary>
	public const int S2C_PVP_PVP_INFO = 300;

	public const int S2C_PVP_ATTACK = 301;

	public const int S2C_PVP_ATTACK_COMPLETE = 302;

	public const int S2C_PVP_REWARD = 303;

	/// <summary>
	/// Incoming event codes are grouped by mode: ranking at 310 to 318, endless from 320, scuffle
	/// from 340, hegemony from 360, treasure from 380, raid boss from 400 and raid pvp from 420.
	/// Each mode's outgoing block starts 100 higher, for example endless 320 becomes 420, except
	/// general ranking, where 310 becomes 400.
	/// </summary>
	public const int S2C_EVENT_RANK_BRIEF_INFO = 310;

	public const int S2C_EVENT_RANK_LIST = 311;

	public const int S2C_EVENT_RANK_CHANGE = 312;

	public const int S2C_EVENT_SCORE_RANK_CHANGE = 313;

	public const int S2C_EVENT_REWARD_SCORE = 314;

	public const int S2C_EVENT_STATUS_CHANGE = 315;

	public const int S2C_EVENT_SCOREX_CHANGE = 316;

	public const int S2C_EVENT_TIMEOUT = 317;

	public const int S2C_EVENT_OTHERRANK_CHANGE = 318;

	/// <summary>
	/// Because of that 100 offset, C2S_EVENT_ENDLESS_LEVEL_DOWN is 422. The same number incoming is
	/// S2C_EVENT_RAIDPVP_MAXCONTWIN_CHANGE, not the endless level-down reply at 325.
	/// </summary>
	public const int S2C_EVENT_ENDLESS_STAGE_OPTIONS = 320;

	public const int S2C_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE = 321;

	public const int S2C_EVENT_ENDLESS_DIFFICULTY_RANK_LIST = 322;

	public const int S2C_EVENT_ENDLESS_REWARD_COMPLETE_STAGE = 323;

	public const int S2C_EVENT_ENDLESS_ADD_SCORE_STATISTIC = 324;

	public const int S2C_EVENT_ENDLESS_LEVEL_DOWN = 325;

	/// <summary>
	/// Scuffle uses 340 to 348 incoming. The same numbers outgoing are vitality (340, 341) and
	/// achievement (345 to 347) requests, while the scuffle requests sit at 440 to 443.
	/// </summary>
	public const int S2C_EVENT_SCUFFLE_STAGE_OPTIONS = 340;

	public const int S2C_EVENT_SCUFFLE_CONTWIN_RANK_LIST = 341;

	public const int S2C_EVENT_SCUFFLE_ATTACK = 342;

	public const int S2C_EVENT_SCUFFLE_ATTACK_COMPLETE = 343;

	public const int S2C_EVENT_SCUFFLE_GROUP_LEVEL_UP = 344;

	public const int S2C_EVENT_SCUFFLE_CONTWIN_CHANGE = 345;

	public const int S2C_EVENT_SCUFFLE_CONTWIN_REWARD = 346;

	public const int S2C_EVENT_SCUFFLE_OPPONENT_INFO = 347;

	public const int S2C_EVENT_SCUFFLE_ADD_SCORE_STATISTIC = 348;

	/// <summary>
	/// 352 to 359 are activity codes placed between scuffle and hegemony. 354 to 359 have C2S
	/// constants with identical names and values, but no C2S constant uses 352 or 353.
	/// </summary>
	public const int S2C_ACTIVITY_EQUIP_SPECIAL_TOTAL = 352;

	public const int S2C_ACTIVITY_EQUIP_SPECIAL = 353;

	public const int S2C_ACTIVITY_RANK_INFO = 354;

	public const int S2C_ACTIVITY_EQUIP_INFO = 355;

	public const int S2C_REFRESH_ACTIVITY_EQUIP = 356;

	public const int S2C_DRAW_ACTIVITY_EQUIP = 357;

	public const int S2C_ACTIVITY_RETINUE_INFO = 358;

	public const int S2C_DRAW_ACTIVITY_RETINUE = 359;

	/// <summary>
	/// Hegemony runs from 360 to 372. Outgoing 360 is C2S_ACTIVITY_EXCHANGE_INFO, and the hegemony
	/// requests sit at 460 to 467.
	/// </summary>
	public const int S2C_EVENT_HEGEMONY_EVENT_STATUS = 360;

	public const int S2C_EVENT_HEGEMONY_KINGDOM_RANK_LIST = 361;

	public const int S2C_EVENT_HEGEMONY_OPPONENT_LIST = 362;

	public const int S2C_EVENT_HEGEMONY_ATTACK = 363;

	public const int S2C_EVENT_HEGEMONY_ATTACK_COMPLETE = 364;

	public const int S2C_EVENT_HEGEMONY_LEVEL_UP = 365;

	public const int S2C_EVENT_HEGEMONY_LAND_CHANGE = 366;

	public const int S2C_EVENT_HEGEMONY_TAX_CHANGE = 367;

	public const int S2C_EVENT_HEGEMONY_ATTACK_HISTORY = 368;

	public const int S2C_EVENT_HEGEMONY_GET_TAX = 369;

	public const int S2C_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION = 370;

	public const int S2C_EVENT_HEGEMONY_PROTECTTIME_CHANGE = 371;

	public const int S2C_EVENT_HEGEMONY_ADD_SCORE_STATISTIC = 372;

	/// <summary>
	/// Treasure codes run from 380 to 385. Outgoing 380 is C2S_ENTER_ACTIVITY.
	/// </summary>
	public const int S2C_EVENT_TREASURE_STAGE_OPTIONS = 380;

	public const int S2C_EVENT_TREASURE_LEVEL_RANK_LIST = 381;

	public const int S2C_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE = 382;

	public const int S2C_EVENT_TREASURE_HUNTER_LEVEL_CHANGE = 383;

	public const int S2C_EVENT_TREASURE_REFRESH = 384;

	public const int S2C_EVENT_TREASURE_ADD_SCORE_STATISTIC = 385;

	/// <summary>
	/// Raid boss and raid pvp have only ranking requests on the outgoing side, at 500/501 and
	/// 520/521. Incoming, those same numbers are S2C_ORDER_CREATE and S2C_ACHIEVEMENT_GET_INFO.
	/// </summary>
	public const int S2C_EVENT_RAIDBOSS_KILL_RANK_LIST = 400;

	public const int S2C_EVENT_RAIDBOSS_KILL_SCORE_CHANGE = 401;

	public const int S2C_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC = 402;

	public const int S2C_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST = 420;

	public const int S2C_EVENT_RAIDPVP_ADD_SCORE_STATISTIC = 421;

	public const int S2C_EVENT_RAIDPVP_MAXCONTWIN_CHANGE = 422;

	/// <summary>
	/// Purchase flow replies use 500, 505 and 506. The outgoing C2S_ORDER_CREATE and
	/// C2S_RECEIPT_VALIDATING are 106 and 107.
	/// </summary>
	public const int S2C_ORDER_CREATE = 500;

	public const int S2C_RECEIPT_VALIDATING = 505;

	public const int S2C_FINISH_PURCHASE = 506;

	/// <summary>
	/// Vitality takes 510 to 513, and the seven-day codes take 516 to 519 and 526 to 529, around
	/// achievement at 520 to 524.
	/// </summary>
	public const int S2C_VITALITY_GET_INFO = 510;

	public const int S2C_VITALITY_GET_REWARD = 511;

	public const int S2C_VITALITY_ALERT_NUM = 512;

	public const int S2C_VITALITY_REACH = 513;

	public const int S2C_SEVENDAYSTARGET_DAY = 516;

	public const int S2C_SEVENDAYSSTORE_GET_INFO = 517;

	public const int S2C_SEVENDAYSSTORE_BUY = 518;

	public const int S2C_SEVENDAYSSTORE_ITEMNUM = 519;

	public const int S2C_ACHIEVEMENT_GET_INFO = 520;

	/// <summary>
	/// S2C_ACHIEVEMENT_REACH is 523 but is declared before 521 and 522. Reading order therefore
	/// does not follow value, and a search for a free number has to check the whole family.
	/// </summary>
	public const int S2C_ACHIEVEMENT_REACH = 523;

	public const int S2C_ACHIEVEMENT_GET_REWARD = 521;

	public const int S2C_ACHIEVEMENT_ALERT_NUM = 522;

	public const int S2C_ACHIEVEMENT_POWER_CHANGE = 524;

	public const int S2C_SEVENDAYSTARGET_GET_INFO = 526;

	public const int S2C_SEVENDAYSTARGET_GET_REWARD = 527;

	public const int S2C_SEVENDAYSTARGET_REACH = 528;

	public const int S2C_SEVENDAYS_ALERT_NUM = 529;

	/// <summary>
	/// Activity codes fill 530 to 549. Their outgoing C2S_ACTIVITY_ counterparts by name sit at 360
	/// to 375 and 380 to 381.
	/// </summary>
	public const int S2C_ACTIVITY_EXCHANGE_INFO = 530;

	public const int S2C_ACTIVITY_RECHARGE_INFO = 531;

	public const int S2C_ACTIVITY_SECKILL_INFO = 532;

	public const int S2C_ACTIVITY_EXCHANGE_EXCHANGE = 533;

	public const int S2C_ACTIVITY_RECHARGE_GET_REWARD = 534;

	public const int S2C_ACTIVITY_SECKILL_BUY = 535;

	public const int S2C_ACTIVITY_SECKILL_NUM_CHANGE = 536;

	public const int S2C_ACTIVITY_STATUS = 537;

	public const int S2C_ACTIVITY_SPEND_INFO = 538;

	public const int S2C_ACTIVITY_LOGIN_INFO = 539;

	public const int S2C_ACTIVITY_UPGRADE_INFO = 540;

	public const int S2C_ACTIVITY_SPEND_GET_REWARD = 541;

	public const int S2C_ACTIVITY_LOGIN_GET_REWARD = 542;

	public const int S2C_ACTIVITY_UPGRADE_GET_REWARD = 543;

	public const int S2C_ACTIVITY_CUBE_INFO = 544;

	public const int S2C_ACTIVITY_ALTAR_INFO = 545;

	public const int S2C_ACTIVITY_ALTAR = 546;

	public const int S2C_ACTIVITY_CUBE = 547;

	public const int S2C_ENTER_ACTIVITY = 548;

	public const int S2C_ACTIVITY_ANNOUNCE_INFO = 549;

	/// <summary>
	/// Times-target codes are 550 to 554. The outgoing C2S_TIMESTARGET_ requests are 382 and 383.
	/// </summary>
	public const int S2C_TIMESTARGET_GET_INFO = 550;

	public const int S2C_TIMESTARGET_GET_REWARD = 551;

	public const int S2C_TIMESTARGET_REACH = 552;

	public const int S2C_TIMESTARGET_ALERT_NUM = 553;

	public const int S2C_TIMESTARGET_ID = 554;

	/// <summary>
	/// Both families use 601 for season ranking, but under different names: S2C_SEASON_RANK_LIST
	/// incoming and C2S_SEASON_GET_SEASON_RANK_TOP outgoing.
	/// </summary>
	public const int S2C_SEASON_SEASON_NOTICE = 600;

	public const int S2C_SEASON_RANK_LIST = 601;

	/// <summary>
	/// From 611 to 632, every union code has the same value in both directions. At 625 the incoming
	/// name is spelled APOINT and the outgoing name APPOINT, so matching by value finds both where
	/// matching by name does not.
	/// </summary>
	public const int S2C_UNION_CREATE = 611;

	public const int S2C_UNION_SEARCH = 612;

	public const int S2C_UNION_APPLY = 613;

	/// <summary>
	/// 606 to 610 are incoming union codes declared among the 611+ block. No C2S constant uses any
	/// value from 604 to 610, nor 633 or 634.
	/// </summary>
	public const int S2C_UNION_APPLY_REQUEST = 608;

	public const int S2C_UNION_APPLY_PROCESS = 614;

	public const int S2C_UNION_KICK_MEMBER = 615;

	/// <summary>
	/// The kick notice sits at 607, below the kick reply at 615, so union codes are not contiguous
	/// in value.
	/// </summary>
	public const int S2C_UNION_KICK_MEMBER_INFORM = 607;

	public const int S2C_UNION_RETIRE = 616;

	public const int S2C_UNION_DONATE = 617;

	public const int S2C_UNION_DONATE_GETREWARD = 618;

	public const int S2C_UNION_DONATE_INFO = 619;

	public const int S2C_UNION_BOSS_INFO = 620;

	public const int S2C_UNION_BOSS_SET_TARGET = 621;

	public const int S2C_UNION_BOSS_ATTACK = 622;

	/// <summary>
	/// S2C_UNION_BOSS_CHANGE is 606, outside the 620 to 623 union boss run.
	/// </summary>
	public const int S2C_UNION_BOSS_CHANGE = 606;

	public const int S2C_UNION_BOSS_GETREWARD = 623;

	public const int S2C_UNION_MEMBER_QUIT = 624;

	public const int S2C_UNION_APOINT_VICECHAIREMEN = 625;

	public const int S2C_UNION_IMPEACH_CHAIREMEN = 626;

	public const int S2C_UNION_REMOVE_MEMBER = 627;

	public const int S2C_UNION_CHAIREMEN_DEMISE = 628;

	public const int S2C_UNION_INFO_CHANGE = 629;

	public const int S2C_UNION_LIST = 630;

	public const int S2C_UNION_DETAIL = 631;

	public const int S2C_UNION_LOG = 632;

	public const int S2C_UNION_EXP_CHANGE = 633;

	public const int S2C_UNION_APPLY_PROCESS_CHAIRMAN = 634;

	/// <summary>
	/// 609 and 610 come after 634 in reading order, which confirms that union values are placed out
	/// of sequence.
	/// </summary>
	public const int S2C_UNION_INFO_RESET = 609;

	public const int S2C_UNION_MEMBER_CHANGE = 610;

	/// <summary>
	/// Hard stage codes are 646 to 650. The outgoing hard stage requests are 126 to 128.
	/// C2S_BUY_HARDSTAGEBOSS_TIMES is 959, which incoming is S2C_STAGEBOSSTIMES_RESET.
	/// </summary>
	public const int S2C_HARDSTAGE_BOSS_INFO = 646;

	public const int S2C_HARDSTAGE_BOSS_RESULT = 647;

	public const int S2C_HARDSTAGE_BOSS_CLEAR = 648;

	public const int S2C_BUY_HARDSTAGEBOSS_TIMES = 649;

	public const int S2C_HARDSTAGEBOSS_TIMES_RESET = 650;

	/// <summary>
	/// 700 to 703 are incoming only under these names. Outgoing 700 and 701 are the C2S_YYB_
	/// constants, while 706 is ENDBATTLE_SKILL in both directions.
	/// </summary>
	public const int S2C_TALKING_DATA_ON_REWARD = 700;

	public const int S2C_TALKING_DATA_ON_PURCHASE = 701;

	public const int S2C_TALKING_DATA_CHARGE_SUCCESS = 702;

	public const int S2C_TALKING_DATA_ON_EVENT = 703;

	public const int S2C_ENDBATTLE_SKILL = 706;

	/// <summary>
	/// 721 to 724 have identical names and values in both directions.
	/// </summary>
	public const int S2C_WISH_ITEM = 721;

	public const int S2C_WISH_RANK = 722;

	public const int S2C_RULE_UP = 723;

	public const int S2C_REALM_UP = 724;

	/// <summary>
	/// Retinue codes run from 797 to 811, with weapon and rune compose at 807 and 808 inside the
	/// run. The outgoing retinue requests are 707 to 717, and C2S_WEAPON_COMPOSE and
	/// C2S_RUNE_COMPOSE are 159 and 160.
	/// </summary>
	public const int S2C_RETINUE_MYRETINUE_ON = 797;

	public const int S2C_RETINUE_MYRETINUE_OFF = 798;

	public const int S2C_RETINUE_MYWEAPON_ON = 799;

	public const int S2C_RETINUE_MYWEAPON_OFF = 800;

	public const int S2C_RETINUE_RANKUP = 801;

	public const int S2C_RETINUE_RUNESINLAY = 802;

	public const int S2C_RETINUE_STARUP = 803;

	public const int S2C_RETINUE_LEVELUP = 804;

	public const int S2C_RETINUE_INBATTLE = 805;

	public const int S2C_RETINUE_COMPOSE = 806;

	public const int S2C_WEAPON_COMPOSE = 807;

	public const int S2C_RUNE_COMPOSE = 808;

	public const int S2C_RETINUE_LEVEL_EXPERIENCE_CHANGE = 809;

	public const int S2C_RETINUE_INLAY_ONEKEY = 810;

	public const int S2C_RETINUE_DRAWCARD = 811;

	/// <summary>
	/// 900 to 904 match by value in both directions. 905 splits: it is S2C_DIAMOND_CHANGE incoming
	/// and C2S_TALENT_LOCK outgoing, while the incoming talent lock is 911. No S2C constant uses
	/// 910.
	/// </summary>
	public const int S2C_DRAWCARD = 900;

	public const int S2C_STOREENTER = 901;

	public const int S2C_TALENT_CREATE = 902;

	public const int S2C_TALENT_LEVELUP = 903;

	public const int S2C_TALENT_REMOVE = 904;

	public const int S2C_DIAMOND_CHANGE = 905;

	public const int S2C_ARENAATOKEN = 906;

	public const int S2C_DAMAGETOKEN = 907;

	public const int S2C_TALENT = 908;

	public const int S2C_MYSTERYSTONEORIGINAL = 909;

	public const int S2C_TALENTLOCK = 911;

	/// <summary>
	/// The incoming tab change is 912, but C2S_CHANGE_TALENT_TAB is 1275.
	/// </summary>
	public const int S2C_CHANGE_TALENT_TAB = 912;

	public const int S2C_TAlENT_CHANGE = 913;

	/// <summary>
	/// Arena codes 950 to 954 match in both directions. From 955 they drift:
	/// C2S_ARENA_FORMATION_CHANGE is 955 against S2C 956, C2S_BUY_STAGEBOSS_TIMES is 956 against
	/// S2C 957, and no incoming code uses 955 or 960.
	/// </summary>
	public const int S2C_START_ARENA = 950;

	public const int S2C_END_ARENA = 951;

	public const int S2C_REFRESH_SHOP = 952;

	public const int S2C_BUY_TIMES = 953;

	public const int S2C_REFRESH_OPPONENT = 954;

	public const int S2C_ARENA_FORMATION_CHANGE = 956;

	public const int S2C_BUY_STAGEBOSS_TIMES = 957;

	public const int S2C_TOTALTIMES_RESET = 958;

	public const int S2C_STAGEBOSSTIMES_RESET = 959;

	public const int S2C_CURRENT_OPPONENT = 961;

	public const int S2C_DIAMONDBUY_COMMODITY = 962;

	/// <summary>
	/// 1000, 1001 and 1010 to 1013 keep the same names and values in both directions.
	/// </summary>
	public const int S2C_START_GBL = 1000;

	public const int S2C_END_GBL = 1001;

	public const int S2C_ENTER_DAMAGE = 1010;

	public const int S2C_START_DAMAGE = 1011;

	public const int S2C_END_DAMAGE = 1012;

	public const int S2C_RANKLIST = 1013;

	/// <summary>
	/// 1021, 1022 and 1026 match in both directions. 1023 is SOUL_CHANGE incoming but
	/// FIRSTRECHARGE_REWARD outgoing, and 1025 is the incoming first-recharge reward but
	/// C2S_PLAYER_DEAD outgoing.
	/// </summary>
	public const int S2C_BUY_MONTHCARD = 1021;

	public const int S2C_BUY_DIAMOND = 1022;

	public const int S2C_SOUL_CHANGE = 1023;

	public const int S2C_VIP_CHANGE = 1024;

	public const int S2C_FIRSTRECHARGE_REWARD = 1025;

	public const int S2C_PLAYER_ALIVE = 1026;

	/// <summary>
	/// 1050 to 1054 match by value in both directions. The outgoing end code is named
	/// C2S_ENDAUTO_UP, without the underscore the incoming name has.
	/// </summary>
	public const int S2C_BEGIN_SECRETPLACE_FIGHT = 1050;

	public const int S2C_END_SECRETPLACE_FIHGT = 1051;

	public const int S2C_RESET_SECRETPLACE = 1052;

	public const int S2C_BEGIN_AUTO_UP = 1053;

	public const int S2C_END_AUTO_UP = 1054;

	/// <summary>
	/// C2S_RESET_MINER is 1066, which incoming is S2C_RULEMANA_CHANGE, while the incoming miner
	/// reset is 1059. 1061 to 1065 match in both directions even though 1062 is declared before
	/// 1061.
	/// </summary>
	public const int S2C_MINER_MANULRESET = 1058;

	public const int S2C_MINER_RESET = 1059;

	public const int S2C_RANK_CHANGE = 1060;

	public const int S2C_SECRETSTORE_BUY = 1062;

	public const int S2C_SECRETSTORE_REFRESH_ITEM = 1061;

	public const int S2C_MINER_RESPONSE = 1063;

	public const int S2C_BlackSmith_Melt = 1064;

	public const int S2C_BlackSmith_Rebirth = 1065;

	public const int S2C_RULEMANA_CHANGE = 1066;

	/// <summary>
	/// Hang-up begin, end and receive share 1067 to 1069 in both directions. 1070 to 1073 exist
	/// only as incoming codes.
	/// </summary>
	public const int S2C_HANGUP_BEGIN = 1067;

	public const int S2C_HANGUP_END = 1068;

	public const int S2C_HANGUP_RECEIVE = 1069;

	public const int S2C_HANGUP_ITEMNUM_CHANGE = 1070;

	public const int S2C_HANGUP_GOLD_CHANGE = 1071;

	public const int S2C_HANGUP_EXP_CHANGE = 1072;

	public const int S2C_HANGUP_MONSTERNUM_CHANGE = 1073;

	/// <summary>
	/// 1080 to 1082 have matching names and values in both directions.
	/// </summary>
	public const int S2C_FUNCTION_LOCK_CHANGE = 1080;

	public const int S2C_ACHIEVEMENT_BOSS_GET_REWARD = 1081;

	public const int S2C_FIX_SOUL = 1082;

	/// <summary>
	/// Between 1085 and 1116, outgoing requests sit below their incoming names.
	/// C2S_REFRESH_BLACKMARKET is 1085 against S2C 1090, and C2S_UPTOOL_LEVEL is 1090, which
	/// incoming is the black market refresh. C2S_OPERATION_MYSTERYSTONE is 1100, which incoming is
	/// the tool level reply.
	/// </summary>
	public const int S2C_REFRESH_BLACKMARKET = 1090;

	public const int S2C_HIT_POT = 1091;

	public const int S2C_CAPTURE_POT = 1092;

	public const int S2C_UPTOOL_LEVEL = 1100;

	public const int S2C_MYSTERYCAVE = 1101;

	public const int S2C_MYSTERYCAVE_GETITEM = 1102;

	public const int S2C_OPERATION_MYSTERYSTONE = 1110;

	public const int S2C_SUMMON_CAIN = 1111;

	public const int S2C_GAMBLE_STONE = 1112;

	public const int S2C_RESET_GREATESP = 1113;

	public const int S2C_BATTLE_GREATESP = 1114;

	public const int S2C_GSP_FORMATION_CHANGE = 1115;

	public const int S2C_GSP_AUTOUP = 1116;

	/// <summary>
	/// C2S_ONEKEY_APART at 1105 and S2C_ONKEY_APRAT at 1121 are spelled differently. They have to
	/// be looked up by their exact identifiers.
	/// </summary>
	public const int S2C_MYSTERYSTONE_CHANGE = 1120;

	public const int S2C_ONKEY_APRAT = 1121;

	/// <summary>
	/// Wanted codes are 1125 to 1132 incoming and 1120 to 1125 outgoing. Number 1125 is
	/// S2C_REFRESH_WANTEDLIST incoming but C2S_WANTED_DAMAGEREWARD outgoing.
	/// </summary>
	public const int S2C_REFRESH_WANTEDLIST = 1125;

	public const int S2C_BEGIN_WANTEDBOSS = 1126;

	public const int S2C_END_WANTEDBOSS = 1127;

	public const int S2C_SHARE_WANTED = 1128;

	public const int S2C_BOSS_OPERATE = 1129;

	public const int S2C_BOSSINFO_CHANGE = 1130;

	public const int S2C_WANTED_DAMAGEREWARD = 1131;

	public const int S2C_WANTED_CHALLENGETIMES = 1132;

	/// <summary>
	/// 1140 to 1147 cover store alerts, the midnight refresh and gift codes. Outgoing gift requests
	/// are 1130 to 1135, and outgoing 1140 is C2S_GUILDBOSS_BEGIN.
	/// </summary>
	public const int S2C_STORE_REFRESH_ALERT = 1140;

	public const int S2C_ZERO_OCLOCK_REFRESH = 1141;

	public const int S2C_WEEKLYGIFT = 1142;

	public const int S2C_WEEKLYGIFT_SHOW = 1143;

	public const int S2C_DAILYGIFT = 1144;

	public const int S2C_DAILYGIFT_SHOW = 1145;

	public const int S2C_ONCEGIFT = 1146;

	public const int S2C_ONCEGIFT_SHOW = 1147;

	/// <summary>
	/// Guild boss and weapon enchant use 1150 to 1155 incoming but 1140 to 1144 outgoing. Outgoing
	/// 1150 to 1157 is taken by survival and skill requests.
	/// </summary>
	public const int S2C_GUILDBOSS_BEGIN = 1150;

	public const int S2C_GUILDBOSS_END = 1151;

	public const int S2C_GUILDBOSS_REWARDINFO = 1152;

	public const int S2C_WEAPONENCHANT_REFRESH = 1153;

	public const int S2C_WEAPONENCHANT_CHANGE = 1154;

	public const int S2C_WEAPONENCHANT_ALLREFRESH = 1155;

	/// <summary>
	/// The five incoming create-order codes are 1501 to 1505. Their outgoing namesakes sit at 699
	/// and 702 to 705, in a different order.
	/// </summary>
	public const int S2C_JL_CREATE_ORDER = 1501;

	public const int S2C_MZ_CREATE_ORDER = 1502;

	public const int S2C_VIVO_CREATE_ORDER = 1503;

	public const int S2C_JZ_CREATE_ORDER = 1504;

	public const int S2C_NUBIA_CREATE_ORDER = 1505;

	/// <summary>
	/// 2000 to 2007 cover awakening, the guild shop, the hang-up talent page and extra weapon
	/// slots. Only 2000, 2001, 2004 and 2005 have outgoing constants with the same value.
	/// </summary>
	public const int S2C_WEAPONAWAKE = 2000;

	public const int S2C_RETINUEAWAKE = 2001;

	public const int S2C_GUILD_ENTERSHOP = 2002;

	public const int S2C_GUILD_BUYITEM = 2003;

	public const int S2C_SETHANGUPTALENTPAGE_RESULT = 2004;

	public const int S2C_WEAPON_EQUIP_EXTRA_RESULT = 2005;

	public const int S2C_WEAPON_UNEQUIP_EXTRA_RESULT = 2006;

	public const int S2C_WEAPON_EXTRA_INIT = 2007;

	/// <summary>
	/// Survival takes 2010 to 2014, skill 2015 to 2017 and chat 2019 to 2021. C2S_RANKLIST_SURVIVOR
	/// is 2013, which incoming is S2C_SURVIVAL_RESET, and C2S_SEND_CHAT is 1161.
	/// </summary>
	public const int S2C_SURVIVAL_ENTER = 2010;

	public const int S2C_SURVIVAL_BATTLE_BEGIN = 2011;

	public const int S2C_SURVIVAL_BATTLE_END = 2012;

	public const int S2C_SURVIVAL_RESET = 2013;

	public const int S2C_SURVIVAL_FAIL_BATTLE = 2014;

	public const int S2C_SKILL_ENTER = 2015;

	public const int S2C_SKILL_BATTLE_BEGIN = 2016;

	public const int S2C_SKILL_BATTLE_END = 2017;

	public const int S2C_SEND_CHAT = 2019;

	public const int S2C_NEW_CHAT = 2020;

	public const int S2C_TRUMPET_CHANGE = 2021;

	/// <summary>
	/// Relic codes fill 2030 to 2039. The outgoing relic values line up with incoming names only at
	/// 2031, 2033 and 2038; for example, outgoing 2035 is decomposition while incoming 2035 is the
	/// palace reset.
	/// </summary>
	public const int S2C_RELIC_CHANGE = 2030;

	public const int S2C_RELIC_ENHANCE_RESULT = 2031;

	public const int S2C_RELIC_SPIRIT_CHANGE = 2032;

	public const int S2C_RELIC_INLAY = 2033;

	public const int S2C_RELIC_DECOMPOSITION_RESULT = 2034;

	public const int S2C_RELIC_PALACE_RESET = 2035;

	public const int S2C_RELIC_EXCHANGE = 2036;

	public const int S2C_RELIC_PALACE_STATUE_INFO_CHANGE = 2037;

	public const int S2C_RELIC_PALACE_CHANGE_STATUE = 2038;

	public const int S2C_RELIC_PALACE_RESET_TIMES = 2039;

	/// <summary>
	/// 2050 and 2062 have outgoing namesakes at 1200 and 1207. 2070, 2080 and 2081 have no C2S
	/// constant of the same value.
	/// </summary>
	public const int S2C_ENTER_MYSTERYCAVE = 2050;

	public const int S2C_COMPOSE_STONE = 2062;

	public const int S2C_GUILD_STATUS = 2070;

	public const int S2C_FUNCTION_LOCK = 2080;

	public const int S2C_FUNCTION_VERSION = 2081;

	/// <summary>
	/// Dial codes are 2090 to 2094 and contract codes 2100 to 2105. The outgoing dial requests are
	/// 1220 and 1221, and the contract requests are 1230 to 1234.
	/// </summary>
	public const int S2C_ACTIVITY_DIAL_INFO = 2090;

	public const int S2C_DIAL_LUCKY_INFO_CHANGE = 2091;

	public const int S2C_DIAL_SERVERNUM_CHANGE = 2092;

	public const int S2C_DIAL_REMAINTIMES_CHANGE = 2093;

	public const int S2C_DIAL_DRAW = 2094;

	public const int S2C_ACTIVITY_CONTRACT_QUERRY = 2100;

	public const int S2C_ACTIVITY_CONTRACT_APPROVE = 2101;

	public const int S2C_ACTIVITY_CONTRACT_CANCEL = 2102;

	public const int S2C_ACTIVITY_CONTRACTINFO_CHANGE = 2103;

	public const int S2C_ACTIVITY_CONTRACT_INFO = 2104;

	public const int S2C_ACTIVITY_SIGN_APPLY = 2105;

	/// <summary>
	/// Backyard mine (2110s), cliff mountain (2120s), alchemy (2140s) and the new cube and one-time
	/// recharge (2160s) each have an outgoing block in the 1240s to 1280s. None share a value with
	/// their incoming names.
	/// </summary>
	public const int S2C_ENTER_BACKYARDMINE = 2110;

	public const int S2C_UPGRADE_BACKYARDMINE = 2111;

	public const int S2C_SHOW_BACKYARDMINE_REWARD = 2112;

	public const int S2C_GET_BACKYARDMINE_REWARD = 2113;

	public const int S2C_ENTER_CLIFFMOUNTAIN = 2120;

	public const int S2C_OPEN_CLIFFMOUNTAIN = 2121;

	public const int S2C_ROB_CLIFFMOUNTAIN = 2122;

	public const int S2C_TAKEorGIVEUP_CLIFFMOUNTAIN = 2123;

	public const int S2C_SHOW_CLIFFMOUNTAIN_REWARD = 2124;

	public const int S2C_GET_CLIFFMOUNTAIN_REWARD = 2125;

	public const int S2C_REFREASH_CLIFFMOUNTAIN = 2126;

	public const int S2C_CLIFFMOUNTAIN_INFO_CHANGE = 2127;

	public const int S2C_ENTER_ALCHEMY = 2140;

	public const int S2C_ALCHEMY = 2141;

	public const int S2C_ALCHEMY_BREAK = 2142;

	public const int S2C_ALCHEMY_REFRESH = 2143;

	public const int S2C_ACTIVITY_NEWCUBE_INFO = 2160;

	public const int S2C_ACTIVITY_NEWCUBE_DRAW = 2161;

	public const int S2C_ACTIVITY_ONCERECHARGE_INFO = 2162;

	public const int S2C_ACTIVITY_ONCERECHARGE_GETREWARD = 2163;

	/// <summary>
	/// Planes codes come in two runs, 2200 to 2202 and 2210 to 2221. All outgoing planes requests
	/// sit at 1400 to 1406.
	/// </summary>
	public const int S2C_PLANES_ENTER = 2200;

	public const int S2C_PLANES_VOTE = 2201;

	public const int S2C_PLANES_REFRESH_VOTE = 2202;

	public const int S2C_PLANES_ENTER_MAPS = 2210;

	public const int S2C_PLANES_MOVE = 2211;

	public const int S2C_PLANES_LANDING_CHANGE = 2212;

	public const int S2C_PLANES_SYNCHRONIZE_MAP = 2213;

	public const int S2C_PLANES_STATION = 2214;

	public const int S2C_PLANES_EXPLORE_TREASURE = 2215;

	public const int S2C_PLANES_EXPLORE_TREASURECAVE_BROADCAST = 2216;

	public const int S2C_PLANES_TRANSFER = 2217;

	public const int S2C_PLANES_COMPETED_BUILDING = 2218;

	public const int S2C_PLANES_MISSION_COMMIT = 2219;

	public const int S2C_PLANES_END_BATTLE = 2220;

	public const int S2C_PLANES_SP_CHANGE = 2221;

	/// <summary>
	/// Belief codes match in both directions up to 3003 and then shift. Outgoing 3004 is the dice
	/// purchase, which incoming is S2C_BELIEF_BELIEFVALUE_CHANGE, and the travel request is 3005
	/// against the incoming 3006.
	/// </summary>
	public const int S2C_BELIEF_INFO = 3000;

	public const int S2C_BELIEF_GO = 3001;

	public const int S2C_BELIEF_BUILD = 3002;

	public const int S2C_BELIEF_FIGHT_END = 3003;

	public const int S2C_BELIEF_BELIEFVALUE_CHANGE = 3004;

	public const int S2C_BELIEF_BUY_DICE = 3005;

	public const int S2C_BELIEF_TRAVEL = 3006;

	/// <summary>
	/// 3010 to 3012 match in both directions. 3013 is incoming only.
	/// </summary>
	public const int S2C_GodHood_Set = 3010;

	public const int S2C_GodHood_Refresh = 3011;

	public const int S2C_GodHood_Refresh_Confirm = 3012;

	public const int S2C_GodHood_Change = 3013;

	/// <summary>
	/// 3030 and 3050 carry the same names and values in both directions.
	/// </summary>
	public const int S2C_OnKey_Item_Num_Change = 3030;

	public const int S2C_SOUL_CONVERT = 3050;

	/// <summary>
	/// 3150 is declared before the 3100 peak codes. 3150 to 3155 match by name and value in both
	/// directions, though the C2S side declares 3155 before 3154.
	/// </summary>
	public const int S2C_ACTIVITY_GET_RANK_INFO = 3150;

	public const int S2C_PEAK_FIGHT = 3100;

	public const int S2C_PEAK_SET_FORMATION = 3101;

	public const int S2C_ACTIVITY_GET_FOUNDATION_INFO = 3151;

	public const int S2C_ACTIVITY_GET_FOUNDATIONNUM_INFO = 3152;

	public const int S2C_ACTIVITY_FOUNDATION_GET_REWARD = 3153;

	public const int S2C_ACTIVITY_FOUNDATIONNUM_GET_REWARD = 3154;

	public const int S2C_ACTIVITY_FOUNDATION_BUY = 3155;

	/// <summary>
	/// Peak arena 3200 to 3202 match in both directions. From 3203 the outgoing reward, shop and
	/// boss requests sit one or more below their incoming names: C2S_PA_BOSS_BATTLE is 3205, while
	/// S2C_PA_BOSS_BATTLE is 3209.
	/// </summary>
	public const int S2C_PEAK_ARENA_ENTER = 3200;

	public const int S2C_PEAK_ARENA_BATTLE = 3201;

	public const int S2C_PEAK_ARENA_REFRESH_OPPONENT = 3202;

	public const int S2C_PA_REFRESH_TIMES_CHANGE = 3203;

	public const int S2C_PA_GET_REWARD = 3204;

	public const int S2C_PA_SHOP_BUY = 3205;

	public const int S2C_PA_WARRIORGOLD_CHANGE = 3206;

	public const int S2C_PA_CHALLENGETIME_CHANGE = 3207;

	public const int S2C_PA_BUYTIME_CHANGE = 3208;

	public const int S2C_PA_BOSS_BATTLE = 3209;

	public const int S2C_PA_NEW_SEASON = 3210;

	public const int S2C_ENTER_CROSS_SERV = 3250;

	/// <summary>
	/// S2C_Error_String is declared near the end, but its value 666 falls in an otherwise unused
	/// gap between 650 and 700. No C2S constant uses 666.
	/// </summary>
	public const int S2C_Error_String = 666;

	/// <summary>
	/// 4000 is used by both families under the same name.
	/// </summary>
	public const int S2C_ServerForceAction = 4000;

	/// <summary>
	/// The outgoing family starts here and reuses numbers already taken by the incoming family.
	/// Values are compared only against other C2S_ names when building a request.
	/// </summary>
	public const int C2S_LOGIN = 1;

	public const int C2S_CREATECHAR = 2;

	public const int C2S_SERVER_TEST = 15;

	public const int C2S_ISADULT = 30;

	public const int C2S_HEARTBEAT = 103;

	public const int C2S_GUIDE_DONE = 105;

	public const int C2S_ORDER_CREATE = 106;

	public const int C2S_RECEIPT_VALIDATING = 107;

	public const int C2S_SERVER_LOG = 108;

	/// <summary>
	/// Stage requests take 110 to 128 with 122 left out. The incoming side puts card codes at 110
	/// to 118.
	/// </summary>
	public const int C2S_STAGE_ENTER = 110;

	public const int C2S_STAGE_CONTINUE = 111;

	public const int C2S_STAGE_LEAVE = 112;

	public const int C2S_STAGE_REVIVE = 113;

	public const int C2S_STAGE_COMPLETE = 114;

	public const int C2S_PVE_BATTLE_REQUEST = 115;

	public const int C2S_BATTLE_CATCH_CARD_REQUEST = 116;

	public const int C2S_STAGE_EXPLORE_REWARD = 117;

	public const int C2S_STAGE_DAILY_ATTACK = 118;

	public const int C2S_STAGE_DAILY_ATTACK_COMPLETE = 119;

	public const int C2S_STAGE_DAILY_ATTACK_CATCH = 120;

	public const int C2S_STAGE_BATTLE_AUTO = 121;

	public const int C2S_STAGE_BATTLEBEGIN = 123;

	public const int C2S_STAGE_BATTLEEND = 124;

	public const int C2S_STAGE_BOSSCLEAR = 125;

	public const int C2S_HARDSTAGE_BATTLEBOSSBEGIN = 126;

	public const int C2S_HARDSTAGE_BATTLEBOSSEND = 127;

	public const int C2S_HARDSTAGE_BOSSCLEAR = 128;

	public const int C2S_CARD_STRENGTHEN = 130;

	public const int C2S_CARD_AWAKE = 131;

	public const int C2S_CARD_SOLD = 132;

	public const int C2S_CARD_DRAW = 133;

	public const int C2S_CARD_CHANGE_FORMATION = 134;

	public const int C2S_CARD_ONE_BUTTON_AWAKE = 135;

	/// <summary>
	/// Weapon requests run from 150 to 161, with 155 taken by C2S_HUMAN_REBORN inside the run.
	/// </summary>
	public const int C2S_WEAPON_EQUIP = 150;

	public const int C2S_WEAPON_UNEQUIP = 151;

	public const int C2S_WEAPON_STRENGTHEN = 152;

	public const int C2S_WEAPON_RANKUP = 153;

	public const int C2S_WEAPON_RAISEUP = 154;

	public const int C2S_HUMAN_REBORN = 155;

	public const int C2S_WEAPON_DIAMOND_INLAY = 156;

	public const int C2S_WEAPON_DIAMOND_DETACH = 157;

	public const int C2S_DIAMOND_COMPOSE = 158;

	public const int C2S_WEAPON_COMPOSE = 159;

	public const int C2S_RUNE_COMPOSE = 160;

	public const int C2S_WEAPON_INLAY_ONEKEY = 161;

	/// <summary>
	/// Item requests are 169 and 170. The incoming item codes are 250 to 252.
	/// </summary>
	public const int C2S_ITEM_SOLD = 169;

	public const int C2S_ITEM_USE = 170;

	public const int C2S_STORE_CARDBAG = 190;

	public const int C2S_STORE_ITEM = 191;

	public const int C2S_STORE_BUY = 192;

	public const int C2S_STORE_EXCHANGE = 193;

	public const int C2S_STORE_MYSTERY_INFO = 194;

	public const int C2S_STORE_MYSTERY_BUY = 195;

	public const int C2S_STORE_MYSTERY_REFRESH = 196;

	/// <summary>
	/// Friend requests are 210 to 218 and comrade requests 230 to 237. These are the values the
	/// incoming side uses for comrade and mail codes.
	/// </summary>
	public const int C2S_SOCIAL_FRIEND_LIST = 210;

	public const int C2S_SOCIAL_FRIEND_SEND_REQ = 211;

	public const int C2S_SOCIAL_FRIEND_ACCEPT = 212;

	public const int C2S_SOCIAL_FRIEND_REJECT = 213;

	public const int C2S_SOCIAL_FRIEND_REMOVE = 214;

	public const int C2S_SOCIAL_FRIEND_SEND_MSG = 215;

	public const int C2S_SOCIAL_FRIEND_REJECT_ALL = 216;

	public const int C2S_SOCIAL_FRIEND_RECOMMEND_LIST = 217;

	public const int C2S_SOCIAL_FRIEND_DETAIL = 218;

	public const int C2S_SOCIAL_COMRADE_EVENT_INFOS = 230;

	public const int C2S_SOCIAL_COMRADE_SEND_REQ = 231;

	public const int C2S_SOCIAL_COMRADE_ACCEPT = 232;

	public const int C2S_SOCIAL_COMRADE_REJECT = 233;

	public const int C2S_SOCIAL_COMRADE_REMOVE = 234;

	public const int C2S_SOCIAL_COMRADE_SEND_MSG = 235;

	public const int C2S_SOCIAL_COMRADE_REJECT_ALL = 236;

	public const int C2S_SOCIAL_COMRADE_RECOMMEND_LIST = 237;

	/// <summary>
	/// Mail requests run from 250 to 254 and have no read-single or send code at the incoming
	/// values 232 or 235.
	/// </summary>
	public const int C2S_MAIL_GET_LIST = 250;

	public const int C2S_MAIL_GET_INFO = 251;

	public const int C2S_MAIL_GET_REWARD = 252;

	public const int C2S_MAIL_REMOVE = 253;

	public const int C2S_MAIL_REMOVE_ALL_READED = 254;

	public const int C2S_MARKET_GET_STALLS = 270;

	public const int C2S_MARKET_STALL_ADD = 271;

	public const int C2S_MARKET_STALL_REMOVE = 272;

	public const int C2S_MARKET_FRIEND_STALLS = 273;

	public const int C2S_MARKET_SEARCH_BY_USER = 274;

	public const int C2S_MARKET_SEARCH_BY_CARD = 275;

	public const int C2S_MARKET_ACCEPT_ORDER = 276;

	public const int C2S_MARKET_GET_HISTORIES = 277;

	public const int C2S_MARKET_SEARCH_STALL_NEW = 278;

	public const int C2S_BOSS_GET_BOSS_INFO = 290;

	public const int C2S_BOSS_GET_BOSS_LIST = 291;

	public const int C2S_BOSS_ATTACK = 292;

	public const int C2S_BOSS_GET_REWARD = 293;

	public const int C2S_BOSS_GET_BOSS_LIST_DETAIL = 294;

	public const int C2S_BOSS_CLEAR_USELESS = 295;

	/// <summary>
	/// PVP requests are 310 to 312, then invitation 330 to 333, vitality 340 and 341, and
	/// achievement 345 to 347.
	/// </summary>
	public const int C2S_PVP_GET_PVP_INFO = 310;

	public const int C2S_PVP_ATTACK = 311;

	public const int C2S_PVP_ATTACK_COMPLETE = 312;

	public const int C2S_INVITATION_GET_INFO = 330;

	public const int C2S_INVITATION_SET_REFREE = 331;

	public const int C2S_INVITATION_GET_REWARD = 332;

	public const int C2S_INVITATION_FB_SHARE = 333;

	public const int C2S_VITALITY_GET_INFO = 340;

	public const int C2S_VITALITY_GET_REWARD = 341;

	public const int C2S_ACHIEVEMENT_GET_INFO = 345;

	public const int C2S_ACHIEVEMENT_GET_REWARD = 346;

	public const int C2S_ACHIEVEMENT_POWER_CHANGE = 347;

	public const int C2S_CONTSIGN_SIGN = 350;

	public const int C2S_ACTIVITY_RANK_INFO = 354;

	public const int C2S_ACTIVITY_EQUIP_INFO = 355;

	public const int C2S_REFRESH_ACTIVITY_EQUIP = 356;

	public const int C2S_DRAW_ACTIVITY_EQUIP = 357;

	public const int C2S_ACTIVITY_RETINUE_INFO = 358;

	public const int C2S_DRAW_ACTIVITY_RETINUE = 359;

	/// <summary>
	/// Activity requests run from 360 to 375, continuing the 354 to 359 codes shared with the
	/// incoming side, and then seven-day requests take 376 to 379.
	/// </summary>
	public const int C2S_ACTIVITY_EXCHANGE_INFO = 360;

	public const int C2S_ACTIVITY_RECHARGE_INFO = 361;

	public const int C2S_ACTIVITY_SECKILL_INFO = 362;

	public const int C2S_ACTIVITY_EXCHANGE_EXCHANGE = 363;

	public const int C2S_ACTIVITY_RECHARGE_GET_REWARD = 364;

	public const int C2S_ACTIVITY_SECKILL_BUY = 365;

	public const int C2S_ACTIVITY_SPEND_INFO = 366;

	public const int C2S_ACTIVITY_LOGIN_INFO = 367;

	public const int C2S_ACTIVITY_UPGRADE_INFO = 368;

	public const int C2S_ACTIVITY_SPEND_GET_REWARD = 369;

	public const int C2S_ACTIVITY_LOGIN_GET_REWARD = 370;

	public const int C2S_ACTIVITY_UPGRADE_GET_REWARD = 371;

	public const int C2S_ACTIVITY_CUBE_INFO = 372;

	public const int C2S_ACTIVITY_ALTAR_INFO = 373;

	public const int C2S_ACTIVITY_ALTAR = 374;

	public const int C2S_ACTIVITY_CUBE = 375;

	public const int C2S_SEVENDAYSTARGET_GET_INFO = 376;

	public const int C2S_SEVENDAYSTARGET_GET_REWARD = 377;

	public const int C2S_SEVENDAYSSTORE_GET_INFO = 378;

	public const int C2S_SEVENDAYSSTORE_BUY = 379;

	public const int C2S_ENTER_ACTIVITY = 380;

	public const int C2S_ACTIVITY_ANNOUNCE_INFO = 381;

	public const int C2S_RECHARGE_GET_REWARD = 381;

	public const int C2S_TIMESTARGET_GET_INFO = 382;

	public const int C2S_TIMESTARGET_GET_REWARD = 383;

	public const int C2S_COUPON_GET_REWARD = 390;

	/// <summary>
	/// General event requests take 400 to 409. Each mode's own block follows at 420, 440, 460, 480,
	/// 500 and 520.
	/// </summary>
	public const int C2S_EVENT_GET_RANK_FRIEND = 400;

	public const int C2S_EVENT_GET_RANK_TOP = 401;

	public const int C2S_EVENT_STAGE_LIST = 402;

	public const int C2S_EVENT_STAGE_ENTER = 403;

	public const int C2S_EVENT_STAGE_CONTINUE = 404;

	public const int C2S_EVENT_STAGE_LEAVE = 405;

	public const int C2S_EVENT_STAGE_REVIVE = 406;

	public const int C2S_EVENT_STAGE_COMPLETE = 407;

	public const int C2S_EVENT_BATTLE_REQUEST = 408;

	public const int C2S_EVENT_GET_SCORE_REWARD = 409;

	public const int C2S_EVENT_ENDLESS_GET_DIFFICULTY_RANK_FRIEND = 420;

	public const int C2S_EVENT_ENDLESS_GET_DIFFICULTY_RANK_TOP = 421;

	public const int C2S_EVENT_ENDLESS_LEVEL_DOWN = 422;

	public const int C2S_EVENT_SCUFFLE_ATTACK = 440;

	public const int C2S_EVENT_SCUFFLE_ATTACK_COMPLETE = 441;

	public const int C2S_EVENT_SCUFFLE_GET_CONTWIN_RANK_FRIEND = 442;

	public const int C2S_EVENT_SCUFFLE_GET_CONTWIN_RANK_TOP = 443;

	public const int C2S_EVENT_HEGEMONY_ATTACK = 460;

	public const int C2S_EVENT_HEGEMONY_ATTACK_COMPLETE = 461;

	public const int C2S_EVENT_HEGEMONY_GET_KINGDOM_RANK_FRIEND = 462;

	public const int C2S_EVENT_HEGEMONY_GET_KINGDOM_RANK_TOP = 463;

	public const int C2S_EVENT_HEGEMONY_GET_TAX = 464;

	public const int C2S_EVENT_HEGEMONY_REFRESH_NEIBOURS = 465;

	public const int C2S_EVENT_HEGEMONY_GET_HISTORY = 466;

	public const int C2S_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION = 467;

	public const int C2S_EVENT_TREASURE_GET_TREASURE_RANK_FRIEND = 480;

	public const int C2S_EVENT_TREASURE_GET_TREASURE_RANK_TOP = 481;

	public const int C2S_EVENT_TREASURE_REFRESH_STAGE_OPTIONS = 482;

	public const int C2S_EVENT_RAIDBOSS_GET_KILL_RANK_FRIEND = 500;

	public const int C2S_EVENT_RAIDBOSS_GET_KILL_RANK_TOP = 501;

	public const int C2S_EVENT_RAIDPVP_GET_MAXCONTWIN_RANK_FRIEND = 520;

	public const int C2S_EVENT_RAIDPVP_GET_MAXCONTWIN_RANK_TOP = 521;

	/// <summary>
	/// Notice and season requests take 600 to 603, just below the union block.
	/// </summary>
	public const int C2S_GET_NOTICE = 600;

	public const int C2S_SEASON_GET_SEASON_RANK_TOP = 601;

	public const int C2S_SEASON_GET_EVENT_RANK_TOP = 602;

	public const int C2S_SEASON_GET_EVENT_ANOTHER_RANK_TOP = 603;

	public const int C2S_UNION_CREATE = 611;

	public const int C2S_UNION_SEARCH = 612;

	public const int C2S_UNION_APPLY = 613;

	public const int C2S_UNION_APPLY_PROCESS = 614;

	public const int C2S_UNION_KICK_MEMBER = 615;

	public const int C2S_UNION_RETIRE = 616;

	public const int C2S_UNION_DONATE = 617;

	public const int C2S_UNION_DONATE_GETREWARD = 618;

	public const int C2S_UNION_DONATE_INFO = 619;

	public const int C2S_UNION_BOSS_INFO = 620;

	public const int C2S_UNION_BOSS_SET_TARGET = 621;

	public const int C2S_UNION_BOSS_ATTACK = 622;

	public const int C2S_UNION_BOSS_GETREWARD = 623;

	public const int C2S_UNION_MEMBER_QUIT = 624;

	public const int C2S_UNION_APPOINT_VICECHAIREMEN = 625;

	public const int C2S_UNION_IMPEACH_CHAIREMEN = 626;

	public const int C2S_UNION_REMOVE_MEMBER = 627;

	public const int C2S_UNION_CHAIREMEN_DEMISE = 628;

	public const int C2S_UNION_INFO_CHANGE = 629;

	public const int C2S_UNION_LIST = 630;

	public const int C2S_UNION_DETAIL = 631;

	public const int C2S_UNION_LOG = 632;

	/// <summary>
	/// The create-order requests and C2S_YYB_ codes fill 699 to 705. Retinue requests follow
	/// directly at 707 after the shared 706.
	/// </summary>
	public const int C2S_NUBIA_CREATE_ORDER = 699;

	public const int C2S_YYB_PAY_M = 700;

	public const int C2S_YYB_LOGIN_INFO = 701;

	public const int C2S_JL_CREATE_ORDER = 702;

	public const int C2S_MZ_CREATE_ORDER = 703;

	public const int C2S_VIVO_CREATE_ORDER = 704;

	public const int C2S_JZ_CREATE_ORDER = 705;

	public const int C2S_ENDBATTLE_SKILL = 706;

	public const int C2S_RETINUE_MYRETINUE_ON = 707;

	public const int C2S_RETINUE_MYRETINUE_OFF = 708;

	public const int C2S_RETINUE_MYWEAPON_ON = 709;

	public const int C2S_RETINUE_MYWEAPON_OFF = 710;

	public const int C2S_RETINUE_RANKUP = 711;

	public const int C2S_RETINUE_RUNESINLY = 712;

	public const int C2S_RETINUE_STARUP = 713;

	public const int C2S_RETINUE_LEVELUP = 714;

	public const int C2S_RETINUE_INBATTLE = 715;

	public const int C2S_RETINUE_COMPOSE = 716;

	public const int C2S_RETINUE_INLAY_ONEKEY = 717;

	public const int C2S_WISH_ITEM = 721;

	public const int C2S_WISH_RANK = 722;

	public const int C2S_RULE_UP = 723;

	public const int C2S_REALM_UP = 724;

	/// <summary>
	/// Draw, store entry and talent requests use 900 to 905. Only 905 differs in meaning from the
	/// incoming code of the same number.
	/// </summary>
	public const int C2S_DRAWCARD = 900;

	public const int C2S_STORE_ENTER = 901;

	public const int C2S_TALENT_CREATE = 902;

	public const int C2S_TALENT_LEVELUP = 903;

	public const int C2S_TALENT_REMOVE = 904;

	public const int C2S_TALENT_LOCK = 905;

	/// <summary>
	/// Arena requests run from 950 to 959 without gaps. The incoming side leaves 955 and 960 unused
	/// and extends to 962.
	/// </summary>
	public const int C2S_START_ARENA = 950;

	public const int C2S_END_ARENA = 951;

	public const int C2S_REFRESH_SHOP = 952;

	public const int C2S_BUY_TIMES = 953;

	public const int C2S_REFRESH_OPPONENT = 954;

	public const int C2S_ARENA_FORMATION_CHANGE = 955;

	public const int C2S_BUY_STAGEBOSS_TIMES = 956;

	public const int C2S_CURRENT_OPPONENT = 957;

	public const int C2S_DIAMONDBUY_COMMODITY = 958;

	public const int C2S_BUY_HARDSTAGEBOSS_TIMES = 959;

	public const int C2S_START_GBL = 1000;

	public const int C2S_END_GBL = 1001;

	public const int C2S_ENTER_DAMAGE = 1010;

	public const int C2S_START_DAMAGE = 1011;

	public const int C2S_END_DAMAGE = 1012;

	public const int C2S_RANKLIST = 1013;

	/// <summary>
	/// Chat and dial requests are declared among the 1000s but their values are 1161, 1220 and
	/// 1221.
	/// </summary>
	public const int C2S_SEND_CHAT = 1161;

	public const int C2S_ACTIVITY_DIAL_INFO = 1220;

	public const int C2S_ACTIVITY_DIAL_GET_REWARD = 1221;

	public const int C2S_BUY_MONTHCARD = 1021;

	public const int C2S_BUY_DIAMOND = 1022;

	public const int C2S_FIRSTRECHARGE_REWARD = 1023;

	public const int C2S_PLAYER_DEAD = 1025;

	public const int C2S_PLAYER_ALIVE = 1026;

	public const int C2S_BEGIN_SECRETPLACE_FIGHT = 1050;

	public const int C2S_END_SECRETPLACE_FIHGT = 1051;

	public const int C2S_RESET_SECRETPLACE = 1052;

	public const int C2S_BEGIN_AUTO_UP = 1053;

	public const int C2S_ENDAUTO_UP = 1054;

	/// <summary>
	/// 1062 is declared before 1061 here as on the incoming side, and both names keep the same
	/// values across directions.
	/// </summary>
	public const int C2S_SECRETSTORE_BUY_ITEM = 1062;

	public const int C2S_SECRETSTORE_REFRESH = 1061;

	public const int C2S_MINER_REQUEST = 1063;

	public const int C2S_BlackSmith_Melt = 1064;

	public const int C2S_BlackSmith_Rebirth = 1065;

	public const int C2S_RESET_MINER = 1066;

	public const int C2S_HANGUP_BEGIN = 1067;

	public const int C2S_HANGUP_END = 1068;

	public const int C2S_HANGUP_RECEIVE = 1069;

	public const int C2S_FUNCTION_LOCK_CHANGE = 1080;

	public const int C2S_ACHIEVEMENT_BOSS_GET_REWARD = 1081;

	public const int C2S_FIX_SOUL = 1082;

	/// <summary>
	/// Black market through auto-up requests occupy 1085 to 1111, each below the incoming code of
	/// the same name.
	/// </summary>
	public const int C2S_REFRESH_BLACKMARKET = 1085;

	public const int C2S_HITPOT = 1086;

	public const int C2S_CAPTURE_POT = 1087;

	public const int C2S_UPTOOL_LEVEL = 1090;

	public const int C2S_MYSTERYCAVE = 1091;

	public const int C2S_GETITEM = 1092;

	public const int C2S_OPERATION_MYSTERYSTONE = 1100;

	public const int C2S_SUMMON_CAIN = 1101;

	public const int C2S_GAMBLESTONE = 1102;

	public const int C2S_RESET_GREATESP = 1103;

	public const int C2S_BATTLE_GREATESP = 1104;

	public const int C2S_ONEKEY_APART = 1105;

	public const int C2S_GSP_FORMATION_CHANGE = 1110;

	public const int C2S_GSP_AUTOUP = 1111;

	public const int C2S_REFRESH_WANTEDLIST = 1120;

	public const int C2S_BEGIN_WANTEDBOSS = 1121;

	public const int C2S_END_WANTEDBOSS = 1122;

	public const int C2S_SHARE_WANTED = 1123;

	public const int C2S_BOSS_OPERATE = 1124;

	public const int C2S_WANTED_DAMAGEREWARD = 1125;

	/// <summary>
	/// Gift requests take 1130 to 1135, and guild boss, enchant and guild shop requests take 1140
	/// to 1146.
	/// </summary>
	public const int C2S_WEEKLYGIFT = 1130;

	public const int C2S_WEEKLYGIFT_SHOW = 1131;

	public const int C2S_DAILYGIFT = 1132;

	public const int C2S_DAILYGIFT_SHOW = 1133;

	public const int C2S_ONCEGIFT = 1134;

	public const int C2S_ONCEGIFT_SHOW = 1135;

	public const int C2S_GUILDBOSS_BEGIN = 1140;

	public const int C2S_GUILDBOSS_END = 1141;

	public const int C2S_GUILDBOSS_REWARDINFO = 1142;

	public const int C2S_WEAPONENCHANT_REFRESH = 1143;

	public const int C2S_WEAPONENCHANT_ALLREFRESH = 1144;

	public const int C2S_GUILD_ENTERSHOP = 1145;

	public const int C2S_GUILD_BUYITEM = 1146;

	/// <summary>
	/// Survival and skill requests fill 1150 to 1157 in sequence. C2S_RANKLIST_SURVIVOR, declared
	/// among them, is 2013.
	/// </summary>
	public const int C2S_SURVIVAL_ENTER = 1150;

	public const int C2S_SURVIVAL_BATTLE_BEGIN = 1151;

	public const int C2S_SURVIVAL_BATTLE_END = 1152;

	public const int C2S_SURVIVAL_RESET = 1153;

	public const int C2S_SURVIVAL_FAIL_BATTLE = 1154;

	public const int C2S_RANKLIST_SURVIVOR = 2013;

	public const int C2S_SKILL_ENTER = 1155;

	public const int C2S_SKILL_BATTLE_BEGIN = 1156;

	public const int C2S_SKILL_BATTLE_END = 1157;

	/// <summary>
	/// Mystery cave, stone, contract, backyard and cliff requests fill the 1200s in blocks of ten.
	/// </summary>
	public const int C2S_ENTER_MYSTERYCAVE = 1200;

	public const int C2S_COMPOSE_STONE = 1207;

	public const int C2S_ACTIVITY_CONTRACT_QUERRY = 1230;

	public const int C2S_ACTIVITY_CONTRACT_APPROVE = 1231;

	public const int C2S_ACTIVITY_CONTRACT_CANCEL = 1232;

	public const int C2S_ACTIVITY_CONTRACT_INFO = 1233;

	public const int C2S_ACTIVITY_CONTRACT_SIGN_APPLY = 1234;

	public const int C2S_ENTER_BACKYARDMINE = 1240;

	public const int C2S_UPGRADE_BACKYARDMINE = 1241;

	public const int C2S_SHOW_BACKYARDMINE_REWARD = 1242;

	public const int C2S_GET_BACKYARD_REWARD = 1243;

	public const int C2S_ENTER_CLIFFMOUNTAIN = 1250;

	public const int C2S_OPEN_CLIFFMOUNTAIN = 1251;

	public const int C2S_ROB_CLIFFMOUNTAIN = 1252;

	public const int C2S_TAKEorGIVEUP_CLIFFMOUNTAIN = 1253;

	public const int C2S_SHOW_CLIFFMOUNTAIN_REWARD = 1254;

	public const int C2S_GET_CLIFFMOUNTAIN_REWARD = 1255;

	public const int C2S_REFREASH_CLIFFMOUNTAIN = 1256;

	public const int C2S_CHANGE_TALENT_TAB = 1275;

	public const int C2S_ACTIVITY_NEWCUBE_INFO = 1280;

	public const int C2S_ACTIVITY_NEWCUBE_DRAW = 1281;

	public const int C2S_ACTIVITY_ONCECHARGE_INFO = 1283;

	public const int C2S_ACTIVITY_ONCECHARGE_DRAW = 1284;

	/// <summary>
	/// Alchemy requests are declared after the 1280s but use 1260, 1261, 1263 and 1264, leaving
	/// 1262 unused.
	/// </summary>
	public const int C2S_ENTER_ALCHEMY = 1260;

	public const int C2S_ALCHEMY = 1261;

	public const int C2S_ALCHEMY_BREAK = 1263;

	public const int C2S_ALCHEMY_REFRESH = 1264;

	/// <summary>
	/// Planes requests run from 1400 to 1406, and the move request is spelled PALNES.
	/// </summary>
	public const int C2S_PLANES_ENTER = 1400;

	public const int C2S_PLANES_VOTE = 1401;

	public const int C2S_PALNES_MOVE = 1402;

	public const int C2S_PLANES_SYNCHRONIZE_MAP = 1403;

	public const int C2S_PLANES_STATION = 1404;

	public const int C2S_PLANES_EXPLORE_TREASURE = 1405;

	public const int C2S_PLANES_TRANSFER = 1406;

	/// <summary>
	/// 2000, 2001, 2004 and 2005 match incoming values. The C2S relic values then run from 2031 to
	/// 2038 with 2032 unused.
	/// </summary>
	public const int C2S_WEAPONAWAKE = 2000;

	public const int C2S_RETINUEAWAKE = 2001;

	public const int C2S_SetHangUpTalentPage = 2004;

	public const int C2S_WeaponEquipExtra = 2005;

	public const int C2S_RELIC_ENHANCE = 2031;

	public const int C2S_RELIC_INLAY_RESULT = 2033;

	public const int C2S_RELIC_GENERATE = 2034;

	public const int C2S_Relic_DECOMPSITION = 2035;

	public const int C2S_RELIC_PALACE_RESET = 2036;

	public const int C2S_RELIC_PALACE_EXCHANGE = 2037;

	public const int C2S_RELIC_PALACE_CHANGE_STATUE = 2038;

	/// <summary>
	/// Belief requests run from 3000 to 3005 with no gaps. GodHood, item and mail bulk requests
	/// follow at 3010 to 3031.
	/// </summary>
	public const int C2S_BELIEF_INFO = 3000;

	public const int C2S_BELIEF_GO = 3001;

	public const int C2S_BELIEF_BUILD = 3002;

	public const int C2S_BELIEF_FIGHT_END = 3003;

	public const int C2S_BELIEF_BUY_DICE = 3004;

	public const int C2S_BELIEF_TRAVEL = 3005;

	public const int C2S_GodHood_Set = 3010;

	public const int C2S_GodHood_Refresh = 3011;

	public const int C2S_GodHood_Refresh_Confirm = 3012;

	public const int C2S_OnKey_Item_Num_Change = 3030;

	public const int C2S_ONEKEY_OPEN_MAIL = 3031;

	public const int C2S_SOUL_CONVERT = 3050;

	/// <summary>
	/// Peak requests take 3100 to 3102. 3102 has no incoming constant.
	/// </summary>
	public const int C2S_PEAK_FIGHT = 3100;

	public const int C2S_PEAK_SET_FORMATION = 3101;

	public const int C2S_PEAK_REPLAY = 3102;

	public const int C2S_ACTIVITY_GET_RANK_INFO = 3150;

	/// <summary>
	/// C2S_PEAK_ARENA_ENTER at 3200 is declared among the 3150s. The remaining peak arena requests
	/// follow at 3201 to 3205.
	/// </summary>
	public const int C2S_PEAK_ARENA_ENTER = 3200;

	public const int C2S_ACTIVITY_GET_FOUNDATION_INFO = 3151;

	public const int C2S_ACTIVITY_GET_FOUNDATIONNUM_INFO = 3152;

	public const int C2S_ACTIVITY_FOUNDATION_GET_REWARD = 3153;

	public const int C2S_ACTIVITY_FOUNDATION_BUY = 3155;

	public const int C2S_ACTIVITY_FOUNDATIONNUM_GET_REWARD = 3154;

	public const int C2S_PEAK_ARENA_BATTLE = 3201;

	public const int C2S_PEAK_ARENA_REFRESH_OPPONENT = 3202;

	public const int C2S_PA_GET_REWARD = 3203;

	public const int C2S_PA_SHOP_BUY = 3204;

	public const int C2S_PA_BOSS_BATTLE = 3205;

	public const int C2S_ENTER_CROSS_SERV = 3250;

	/// <summary>
	/// The outgoing family ends with the same 4000 value the incoming family uses.
	/// </summary>
	public const int C2S_ServerForceAction = 4000;
}
