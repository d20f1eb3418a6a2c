/*
 * Keeps one TCP connection to the game server through a lazily created singleton. Connect starts a
 * background reader that parses whole frames with ProtoMessage.Read and queues them. Callers poll
 * Receive to take them one at a time. The mReceived lock guards the queue, mTcp and mStream
 * together. Send writes under its own lock. When the link ends, Lost queues one
 * SERVER_DISCONNECTED or CLIENT_ERROR notice behind the messages already received.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;

namespace ProjectL.Network
{
	// The game socket client: one TCP connection to the game server. A receive thread queues
	// whole messages; NetReceiver drains them on the main thread through Receive.
	public class Client
	{
		static Client sInstance;

		public static Client Instance
		{
			get
			{
				if (sInstance == null)
					sInstance = new Client();
				return sInstance;
			}
		}

		TcpClient mTcp;
		NetworkStream mStream;
		readonly object mSendLock = new object();
		readonly Queue<ProtoMessage> mReceived = new Queue<ProtoMessage>();

		public bool Connect(string host, int port)
		{
			TcpClient tcp = new TcpClient();
			try
			{
				tcp.Connect(host, port);
			}
			catch (SocketException)
			{
				tcp.Close();
				return false;
			}
			mTcp = tcp;
			mStream = tcp.GetStream();
			Thread thread = new Thread(ReceiveLoop);
			thread.IsBackground = true;
			// The reader gets its own TcpClient so it can tell whether it still owns mTcp; after
			// Close or a newer Connect it stops queuing.
			thread.Start(tcp);
			return true;
		}

		public void Close()
		{
			TcpClient tcp;
			lock (mReceived)
			{
				// mTcp is nulled first, so the reader's later failure finds tcp != mTcp and queues
				// no notice; unread messages are dropped.
				tcp = mTcp;
				mTcp = null;
				mStream = null;
				mReceived.Clear();
			}
			if (tcp != null)
				tcp.Close();
		}

		public void Send(ProtoMessage msg)
		{
			NetworkStream stream = mStream;
			if (stream == null)
				return;
			try
			{
				lock (mSendLock)
				{
					msg.Write(stream);
				}
			}
			catch (IOException)
			{
				Lost(mTcp, MessageType.CLIENT_ERROR);
			}
			catch (ObjectDisposedException)
			{
				Lost(mTcp, MessageType.CLIENT_ERROR);
			}
		}

		public ProtoMessage SerializeMsg(int type, object msg)
		{
			MemoryStream body = new MemoryStream();
			Serializer.NonGeneric.Serialize(body, msg);
			body.Position = 0;
			return new ProtoMessage(type, body);
		}

		public T DeserializeMsg<T>(ProtoMessage msg)
		{
			// Reads a copy of the whole body, so the Body stream's position neither matters nor
			// moves.
			return Serializer.Deserialize<T>(new MemoryStream(msg.Body.ToArray(), false));
		}

		// The next received message, or null when none waits.
		public ProtoMessage Receive()
		{
			lock (mReceived)
			{
				if (mReceived.Count == 0)
					return null;
				return mReceived.Dequeue();
			}
		}

		void ReceiveLoop(object state)
		{
			TcpClient tcp = (TcpClient)state;
			try
			{
				Stream stream = tcp.GetStream();
				ProtoMessage msg;
				while ((msg = ProtoMessage.Read(stream)) != null)
				{
					lock (mReceived)
					{
						if (tcp != mTcp)
							return;
						mReceived.Enqueue(msg);
					}
				}
				// A null from Read means the server closed the stream between frames.
				Lost(tcp, MessageType.SERVER_DISCONNECTED);
			}
			catch (Exception)
			{
				// A frame cut short or a socket shut by Close lands here; Lost ignores a
				// connection that is no longer current.
				Lost(tcp, MessageType.CLIENT_ERROR);
			}
		}

		// The connection tcp is gone: queue the given notice (once) and close it.
		void Lost(TcpClient tcp, int notice)
		{
			lock (mReceived)
			{
				// Only the first report for the current connection passes, and its notice sits
				// behind every message already queued.
				if (tcp == null || tcp != mTcp)
					return;
				mTcp = null;
				mStream = null;
				mReceived.Enqueue(new ProtoMessage(notice, new MemoryStream()));
			}
			tcp.Close();
		}
	}
}
