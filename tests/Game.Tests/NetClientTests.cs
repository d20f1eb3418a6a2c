/*
 * Checks the client's message framing over a real loopback TCP socket in both directions, and that
 * connecting to a port with no listener fails. The first test plays the server on a TcpListener:
 * it reads the frame that the shared Client.Instance sends, writes one back and polls Receive
 * until it arrives, then hangs up to see the disconnect reported. Both tests bind port 0 so the
 * system picks a free port.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using ProtoBuf;
using Xunit;

public class NetClientTests
{
	/// <summary>
	/// Polls Receive every 10 ms up to 500 times, so it gives up with null after about five
	/// seconds.
	/// </summary>
	static ProtoMessage WaitReceive()
	{
		for (int i = 0; i < 500; i++)
		{
			ProtoMessage msg = Client.Instance.Receive();
			if (msg != null)
				return msg;
			Thread.Sleep(10);
		}
		return null;
	}

	static byte[] ReadExactly(Stream stream, int count)
	{
		byte[] buffer = new byte[count];
		int got = 0;
		// A single Read may return fewer bytes than asked, so the call repeats until count bytes
		// have arrived.
		while (got < count)
			got += stream.Read(buffer, got, count - got);
		return buffer;
	}

	static int BigEndian(byte[] b, int offset)
	{
		// Reads four bytes as a big-endian int: the bytes 0, 0, 1, 2 give 258.
		return (b[offset] << 24) | (b[offset + 1] << 16) | (b[offset + 2] << 8) | b[offset + 3];
	}

	[Fact]
	public void MessagesCrossTheSocketWholeBothWays()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		try
		{
			// Closes any connection the shared client still holds before connecting again.
			Client.Instance.Close();
			Assert.True(Client.Instance.Connect("127.0.0.1", port));
			using (TcpClient server = listener.AcceptTcpClient())
			{
				NetworkStream stream = server.GetStream();

				// client -> server: [length of id+body][id][protobuf body], big-endian
				BoolValueProto sent = new BoolValueProto();
				sent.value = true;
				Client.Instance.Send(Client.Instance.SerializeMsg((int)Protocal.C2S_ADULT, sent));
				byte[] head = ReadExactly(stream, 8);
				// The first int counts the id and the body together, so the body is that length
				// minus the id's four bytes.
				byte[] body = ReadExactly(stream, BigEndian(head, 0) - 4);
				Assert.Equal((int)Protocal.C2S_ADULT, BigEndian(head, 4));
				Assert.True(Serializer.Deserialize<BoolValueProto>(new MemoryStream(body)).value);

				// server -> client: a frame comes out of Receive, decoded by DeserializeMsg
				DoubleValueProto gold = new DoubleValueProto();
				gold.value = 1234.5;
				MemoryStream goldBody = new MemoryStream();
				Serializer.Serialize(goldBody, gold);
				new ProtoMessage(MessageType.S2C_HUMAN_GOLD_CHANGE, goldBody).Write(stream);
				ProtoMessage got = WaitReceive();
				Assert.Equal(MessageType.S2C_HUMAN_GOLD_CHANGE, got.Type);
				Assert.Equal(1234.5, Client.Instance.DeserializeMsg<DoubleValueProto>(got).value);
				// Only one frame was written, so a second Receive finds nothing.
				Assert.Null(Client.Instance.Receive());
			}

			// the server hangs up: the client reports it once
			ProtoMessage lost = WaitReceive();
			Assert.Equal(MessageType.SERVER_DISCONNECTED, lost.Type);
			Assert.Null(Client.Instance.Receive());
		}
		finally
		{
			Client.Instance.Close();
			listener.Stop();
		}
	}

	[Fact]
	public void ConnectToAClosedPortFails()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		// The port was free a moment ago and nothing listens on it now; a new Client keeps the
		// shared instance out of this test.
		Assert.False(new Client().Connect("127.0.0.1", port));
	}
}
