using System.IO;

namespace ProjectL
{
	// One message of the game socket: its id and its protobuf body.
	// On the wire a frame is [4-byte big-endian length of id+body][4-byte big-endian id][body].
	public class ProtoMessage
	{
		int mType;
		MemoryStream mBody;

		public ProtoMessage(int type, MemoryStream body)
		{
			mType = type;
			mBody = body;
		}

		public int Type
		{
			get { return mType; }
		}

		public MemoryStream Body
		{
			get { return mBody; }
		}

		public void Write(Stream stream)
		{
			byte[] body = mBody.ToArray();
			byte[] frame = new byte[8 + body.Length];
			PutInt(frame, 0, 4 + body.Length);
			PutInt(frame, 4, mType);
			body.CopyTo(frame, 8);
			stream.Write(frame, 0, frame.Length);
			stream.Flush();
		}

		// Reads one whole frame; null when the stream ends before a frame begins.
		public static ProtoMessage Read(Stream stream)
		{
			byte[] head = new byte[4];
			if (!ReadFully(stream, head, true))
				return null;
			byte[] rest = new byte[GetInt(head, 0)];
			ReadFully(stream, rest, false);
			return new ProtoMessage(GetInt(rest, 0), new MemoryStream(rest, 4, rest.Length - 4, false));
		}

		static bool ReadFully(Stream stream, byte[] buffer, bool endAllowed)
		{
			int got = 0;
			while (got < buffer.Length)
			{
				int n = stream.Read(buffer, got, buffer.Length - got);
				if (n <= 0)
				{
					if (got == 0 && endAllowed)
						return false;
					throw new EndOfStreamException();
				}
				got += n;
			}
			return true;
		}

		static void PutInt(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}

		static int GetInt(byte[] buffer, int offset)
		{
			return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
		}
	}
}
