// Stands in for the game's servers: the game socket server (this file) and the login web server
// (LoginWeb.cs), both on 127.0.0.1. The socket side speaks ProjectL.ProtoMessage framing with the
// project's lanmetia messages and answers the login handshake with a player built from the requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using ProtoBuf;

namespace GameServer
{
	public partial class StandInServer
	{
		public const int ServerId = 1;
		public const string ServerName = "Local (127.0.0.1)";

		public int WebPort;
		public int SocketPort;
		// != 0: the next login is answered with S2C_LOGINERROR carrying this code (then it is cleared).
		public int LoginErrorCode;
		public string Notice = "Welcome";
		// The login's relations (friends, requests received, the friend limit); empty where null.
		public RelationProto Relation;
		// The login's stage progress (the stage opened, the small stages fought: their stars and times); a new player's where null.
		public NormalStageProto NormalStage;
		public BossInfoProto BossInfo;
		// The login's month cards (id, last day, last daily reward); none where null.
		public VipMonthProto MonthCards;
		// What the client(s) sent, in order. Lock it to read.
		public List<ProtoMessage> Received = new List<ProtoMessage>();

		TcpListener mListener;
		readonly List<Stream> mClients = new List<Stream>();
		// the characters, by the user id they logged in with
		readonly Dictionary<string, EnterGameCharProto> mPlayers = new Dictionary<string, EnterGameCharProto>();
		int mNextCid = 1001;

		public void Start()
		{
			mListener = new TcpListener(IPAddress.Loopback, SocketPort);
			mListener.Start();
			SocketPort = ((IPEndPoint)mListener.LocalEndpoint).Port;
			StartWeb();
			Thread thread = new Thread(AcceptLoop);
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			mListener.Stop();
			StopWeb();
			lock (mClients)
			{
				foreach (Stream stream in mClients)
					stream.Close();
				mClients.Clear();
			}
		}

		// Sends a server message to every connected client (message null: an empty body).
		public void Send(int messageType, object message)
		{
			lock (mClients)
			{
				foreach (Stream stream in mClients)
					Write(stream, messageType, message);
			}
		}

		// The first message with this id the client sent, waiting up to timeoutMs; null if none came.
		public ProtoMessage WaitFor(int protocalId, int timeoutMs)
		{
			DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
			lock (Received)
			{
				while (true)
				{
					foreach (ProtoMessage msg in Received)
					{
						if (msg.Type == protocalId)
							return msg;
					}
					int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
					if (left <= 0)
						return null;
					Monitor.Wait(Received, left);
				}
			}
		}

		public static T Read<T>(ProtoMessage msg)
		{
			return Serializer.Deserialize<T>(new MemoryStream(msg.Body.ToArray(), false));
		}

		void AcceptLoop()
		{
			try
			{
				while (true)
				{
					TcpClient tcp = mListener.AcceptTcpClient();
					Thread thread = new Thread(ClientLoop);
					thread.IsBackground = true;
					thread.Start(tcp);
				}
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}

		void ClientLoop(object state)
		{
			TcpClient tcp = (TcpClient)state;
			Stream stream = tcp.GetStream();
			lock (mClients)
				mClients.Add(stream);
			try
			{
				string userId = null;
				ProtoMessage msg;
				while ((msg = ProtoMessage.Read(stream)) != null)
				{
					lock (Received)
					{
						Received.Add(msg);
						Monitor.PulseAll(Received);
					}
					Answer(stream, msg, ref userId);
				}
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			finally
			{
				lock (mClients)
					mClients.Remove(stream);
				tcp.Close();
			}
		}

		void Answer(Stream stream, ProtoMessage msg, ref string userId)
		{
			switch (msg.Type)
			{
				case (int)Protocal.C2S_LOGIN:
					userId = Login(stream, Read<LoginProto>(msg));
					break;
				case (int)Protocal.C2S_CREATECHAR:
					CreateChar(stream, userId, Read<CreateCharProto>(msg));
					break;
				case (int)Protocal.C2S_TEST:
					Write(stream, MessageType.S2C_SERVER_TEST, Read<IntValueProto>(msg));
					break;
			}
		}

		// Answers a login; gives the user id it logged in, or null.
		string Login(Stream stream, LoginProto login)
		{
			if (LoginErrorCode != 0)
			{
				IntValueProto error = new IntValueProto();
				error.value = LoginErrorCode;
				LoginErrorCode = 0;
				Write(stream, MessageType.S2C_LOGINERROR, error);
				return null;
			}
			LoginUserInfoProto session = new LoginUserInfoProto();
			session.session = "session-" + login.userid;
			Write(stream, MessageType.S2C_SESSION, session);
			EnterGameCharProto player;
			lock (mPlayers)
				mPlayers.TryGetValue(login.userid, out player);
			if (player == null)
				Write(stream, MessageType.S2C_NOCHARRET, null);
			else
				EnterGame(stream, player);
			return login.userid;
		}

		void CreateChar(Stream stream, string userId, CreateCharProto create)
		{
			EnterGameCharProto player;
			lock (mPlayers)
			{
				foreach (EnterGameCharProto other in mPlayers.Values)
				{
					if (other.name == create.name)
					{
						IntValueProto error = new IntValueProto();
						error.value = 0;	// the name is taken
						Write(stream, MessageType.S2C_CREATECHARERROR, error);
						return;
					}
				}
				player = NewPlayer(create.name, create.isMale);
				mPlayers[userId] = player;
			}
			EnterGame(stream, player);
		}

		EnterGameCharProto NewPlayer(string name, bool isMale)
		{
			EnterGameCharProto player = Fill(new EnterGameCharProto(), 0);
			player.cid = mNextCid++;
			player.name = name;
			player.isMale = isMale;
			player.lv = 1;
			player.stamina = GameDefine.FULL_STAMINA;
			player.TDServerID = ServerId;
			player.TDPlayerID = player.cid;
			for (int i = 0; i < 10; i++)
			{
				RetinueFormationProto slot = new RetinueFormationProto();	// an empty retinue slot
				slot.formationId = i;
				player.retinueFormation.Add(slot);
			}
			for (int tab = 1; tab <= 2; tab++)	// the two talent pages, the first in use, no talent yet
				player.talentSkillSystem.Add(new TalentSystemProto { tabId = tab, isEnabled = tab == 1 });
			return player;
		}

		// The character, then the login data GameMain waits for (one message per LoginWaitInfoType flag).
		void EnterGame(Stream stream, EnterGameCharProto player)
		{
			long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
			player.currentTime = now;
			player.normalstage = NormalStage != null ? Fill(NormalStage, 1) : player.normalstage;
			player.bossInfo = BossInfo != null ? Fill(BossInfo, 1) : player.bossInfo;
			if (MonthCards != null)
				player.vipMonth = MonthCards;
			player.lastStaminaUseTime = now;
			MemoryStream data = new MemoryStream();
			Serializer.Serialize(data, player);
			EnterGameRetProto ret = new EnterGameRetProto();
			ret.data = data.ToArray();
			Write(stream, MessageType.S2C_ENTERGAMERET, ret);

			StringValueProto newConfig = new StringValueProto();
			newConfig.value = "";
			Write(stream, MessageType.S2C_LOGIN_NEW_CONFIG, newConfig);
			Write(stream, MessageType.S2C_LOGIN_RELATION, Fill(Relation ?? new RelationProto(), 0));
			Write(stream, MessageType.S2C_LOGIN_MAILNUM, Fill(new MailNumProto(), 0));
			Write(stream, MessageType.S2C_LOGIN_INVITATIONNUM, Fill(new InvitationNumProto(), 0));
			StringValueProto notice = new StringValueProto();
			notice.value = Notice;
			Write(stream, MessageType.S2C_LOGIN_NOTICE, notice);
			Write(stream, MessageType.S2C_LOGIN_EVENT, Fill(new EventBriefInfoProto(), 0));
			Write(stream, MessageType.S2C_LOGIN_BROADCAST, Fill(new WorldBroadcastProto(), 0));
			Write(stream, MessageType.S2C_LOGIN_BOSS, Fill(new BossListDetailProto(), 0));
			Write(stream, MessageType.S2C_LOGIN_PVP, Fill(new PvPBriefProto(), 0));
			Write(stream, MessageType.S2C_LOGIN_EXTRA, Fill(new EnterGameCharExtraProto(), 0));
		}

		// Gives every unset string and byte array an empty one and every unset sub-message an (also filled) empty one,
		// as the client reads the sub-messages of a fresh player without checking for null.
		static T Fill<T>(T msg, int depth)
		{
			foreach (PropertyInfo p in msg.GetType().GetProperties())
			{
				if (!p.CanWrite || p.GetCustomAttribute<ProtoMemberAttribute>() == null || p.GetValue(msg) != null)
					continue;
				if (p.PropertyType == typeof(string))
					p.SetValue(msg, "");
				else if (p.PropertyType == typeof(byte[]))
					p.SetValue(msg, new byte[0]);
				else if (depth < 4 && p.PropertyType.GetCustomAttribute<ProtoContractAttribute>() != null)
					p.SetValue(msg, Fill(Activator.CreateInstance(p.PropertyType), depth + 1));
			}
			return msg;
		}

		static void Write(Stream stream, int type, object message)
		{
			MemoryStream body = new MemoryStream();
			if (message != null)
				Serializer.NonGeneric.Serialize(body, message);
			try
			{
				lock (stream)
					new ProtoMessage(type, body).Write(stream);
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}
	}
}
