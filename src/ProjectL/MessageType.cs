namespace ProjectL.Network
{
	// Ids of the messages the client receives (S2C): the project's own ProtoMsgDefine, plus the names
	// NetReceiver uses that ProtoMsgDefine writes otherwise or lacks (these last numbered after its last id).
	// SERVER_DISCONNECTED and CLIENT_ERROR never come from the server: Client queues them when the connection ends.
	public class MessageType : ProtoMsgDefine
	{
		public const int S2C_HANGUP_ITEM_NUM_CHANGE = S2C_HANGUP_ITEMNUM_CHANGE;
		public const int S2C_HANGUP_MONSTER_NUM_CHANGE = S2C_HANGUP_MONSTERNUM_CHANGE;
		public const int S2C_HUMAN_EXPERIENCE_CHANGE = S2C_HUMAN_LEVEL_EXPERIENCE_CHANGE;
		public const int S2C_SERVER_FORCE_ACTION = S2C_ServerForceAction;
		public const int S2C_TATLENT_LEVELUP = S2C_TALENT_LEVELUP;
		public const int S2C_ACHIVEMENT_BOSS_GETREWARD = 4001;
		public const int S2C_DEATHTOKEN = 4002;
		public const int S2C_ERROR_STRING = 4003;
		public const int S2C_GUILD_GETLIST = 4004;
		public const int S2C_GUILD_INFO_CHANGE = 4005;
		public const int S2C_HANGUP_BAG_RECEIVE = 4006;
		public const int S2C_SOCIAL_RECENTLY_PLAYED = 4007;
		public const int S2C_STAGE_UPDATE_CURRENT_STAGE = 4008;
		public const int S2C_SetHangUpTalentPage = 4009;
		public const int S2C_TAlENT_CHANGe = 4010;
	}
}
