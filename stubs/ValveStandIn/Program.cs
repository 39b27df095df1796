// Stands in for the thermostatic mixing valve and its programming link, which this machine
// lacks (there is no real valve here). It answers the frames of VALVE-LINK.md over TCP from a
// valve image kept in memory; the image file itself is never rewritten.
// Usage: ValveStandIn.exe <port> <image file>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace ValveStandIn
{
	static class Program
	{
		const byte ACK = 0x06;
		const byte NAK = 0x15;
		const int ImageSize = 142;
		const int LogEntries = 12;
		const int EntrySize = 6;

		static byte[] image;
		static byte[] log = new byte[1 + LogEntries * EntrySize];
		static bool armed;

		static void Main(string[] args)
		{
			image = ReadImage(args[1]);

			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			// A stand-in started again at once takes the port back while the last one's closed
			// connections linger.
			listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			listener.Start();
			while (true)
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					byte[] frame = new byte[40];
					int got = 0;
					int n = 1;
					while (got < frame.Length && n > 0)
					{
						n = stream.Read(frame, got, frame.Length - got);
						got += n;
					}
					if (got == frame.Length)
					{
						byte[] reply = Answer(frame);
						stream.Write(reply, 0, reply.Length);
					}
				}
			}
		}

		/// <summary>
		/// Reads the hexadecimal text of the image file, whitespace ignored.
		/// </summary>
		static byte[] ReadImage(string path)
		{
			string hex = string.Concat(File.ReadAllText(path).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
			}
			return bytes;
		}

		static byte[] Answer(byte[] frame)
		{
			if (frame[0] == 1)
			{
				return Reply(ACK, image, 0, ImageSize);
			}
			if (frame[0] == 7)
			{
				return Reply(ACK, log, 0, log.Length);
			}
			if (frame[0] == 0 && frame[1] == 0x30)
			{
				return Reply(ACK, image, 13 + 8, 2);
			}
			if (frame[0] == 0 && frame[1] == 11)
			{
				return Reply(ACK, image, 3, 10);
			}
			if (frame[0] == 0 && frame[1] == 21)
			{
				return Reply(ACK, image, 129, 1);
			}

			switch (frame[1])
			{
				case 0x31:
					return Store(frame, 3, 3, 10);
				case 0x32:
					return Store(frame, 3, 45, 12);
				case 0x33:
					return Store(frame, 3, 57, 13);
				case 0x34:
					return Store(frame, 3, 70, 35);
				case 0x35:
					return Store(frame, 3, 105, 4);
				case 0x36:
					Store(frame, 3, 125, 4);
					return Store(frame, 7, 109, 16);
				case 0x37:
					return Store(frame, 3, 130, 6);
				case 0x95:
					return Store(frame, 3, 129, 1);
				case 0xF0:
					if ((image[3] & 0x40) == 0)
					{
						return Reply(NAK, null, 0, 0);
					}
					armed = true;
					return Reply(ACK, null, 0, 0);
				case 0xF1:
					if (!armed)
					{
						return Reply(NAK, null, 0, 0);
					}
					Trigger(frame);
					return Reply(ACK, null, 0, 0);
				case 0xF2:
					armed = false;
					return Reply(ACK, null, 0, 0);
				case 0xF5:
					return Reply(ACK, null, 0, 0);
				case 0xCB:
					Array.Clear(log, 0, log.Length);
					return Reply(ACK, null, 0, 0);
				default:
					return Reply(NAK, null, 0, 0);
			}
		}

		/// <summary>
		/// Records a disinfection: the date (4) and engineer (2) from frame byte 3 become the last
		/// disinfection and the newest log entry, and the hours since disinfection restart at 0.
		/// </summary>
		static void Trigger(byte[] frame)
		{
			Array.Copy(frame, 3, image, 136, EntrySize);
			if (log[0] == LogEntries)
			{
				Array.Copy(log, 1 + EntrySize, log, 1, (LogEntries - 1) * EntrySize);
				log[0]--;
			}
			Array.Copy(frame, 3, log, 1 + log[0] * EntrySize, EntrySize);
			log[0]++;
			image[13 + 24] = 0;
			image[13 + 25] = 0;
			armed = false;
		}

		static byte[] Store(byte[] frame, int from, int to, int count)
		{
			Array.Copy(frame, from, image, to, count);
			return Reply(ACK, null, 0, 0);
		}

		static byte[] Reply(byte status, byte[] source, int from, int count)
		{
			byte[] reply = new byte[2 + count];
			reply[0] = status;
			reply[1] = (byte)count;
			if (count > 0)
			{
				Array.Copy(source, from, reply, 2, count);
			}
			return reply;
		}
	}
}
