using System;
using System.Configuration;
using System.Net.Sockets;

namespace IxsaLix
{
	/// <summary>
	/// The link to the valve. Each call is one TCP exchange with the valve named by ValveHost and
	/// ValvePort in App.config: a 40-byte frame out, then a status byte (ACK or NAK), a payload
	/// length and the payload back. The static arrays hold what the last whole read of the valve
	/// gave, and the forms read and change them between reads.
	/// </summary>
	public class Comms
	{
		private const byte ACK = 0x06;
		private const byte READ_VALVE = 1;
		private const int FRAME_LENGTH = 40;
		private const int TIMEOUT = 3000;

		public static byte[] valvePrimaryData = new byte[2];
		public static byte valveModel;
		public static byte[] volatileValveData = new byte[10];
		public static byte[] valveConfig = volatileValveData;
		public static byte[] valveSetup = volatileValveData;
		public static byte[] permanentData = new byte[32];
		public static byte[] shower = new byte[12];
		public static byte[] bath = new byte[13];
		public static byte[] disinfectionConfig = new byte[35];
		public static byte[] flowTimes = new byte[4];
		public static byte[] locality = new byte[16];
		public static string strLocation;
		public static byte[] commissionDate = new byte[4];
		public static byte calibration;
		public static byte[] serviceDate = new byte[4];
		public static byte[] serviceID = new byte[2];
		public static byte[] disinfectDate = new byte[4];
		public static byte[] disinfectID = new byte[2];
		public static byte[] totalData = new byte[142];

		private static bool success;

		/// <summary>
		/// Whether the last fetchData was answered with ACK.
		/// </summary>
		public static bool getSuccess()
		{
			return success;
		}

		/// <summary>
		/// Sends a 40-byte frame; true only when the valve answers ACK.
		/// </summary>
		public bool sendData(byte[] data)
		{
			return exchange(data) != null;
		}

		/// <summary>
		/// Asks for the block named by the frame [a, b, 0, ...]. The payload comes back at the start of
		/// an array of at least 40 bytes; a failed fetch gives 40 zero bytes. A whole read of the
		/// valve (READ_VALVE) also fills the static arrays from its image.
		/// </summary>
		public byte[] fetchData(byte a, byte b)
		{
			byte[] frame = new byte[FRAME_LENGTH];
			frame[0] = a;
			frame[1] = b;

			byte[] payload = exchange(frame);
			success = (payload != null);
			if (!success)
			{
				return new byte[FRAME_LENGTH];
			}

			byte[] data = new byte[Math.Max(FRAME_LENGTH, payload.Length)];
			Array.Copy(payload, data, payload.Length);

			if (a == READ_VALVE)
			{
				totalData = payload;
				valvePrimaryData = part(0, 2);
				valveModel = payload[2];
				volatileValveData = part(3, 10);
				valveConfig = volatileValveData;
				valveSetup = volatileValveData;
				permanentData = part(13, 32);
				shower = part(45, 12);
				bath = part(57, 13);
				disinfectionConfig = part(70, 35);
				flowTimes = part(105, 4);
				locality = part(109, 16);
				commissionDate = part(125, 4);
				calibration = payload[129];
				serviceDate = part(130, 4);
				serviceID = part(134, 2);
				disinfectDate = part(136, 4);
				disinfectID = part(140, 2);

				strLocation = "";
				for (int i = 0; i < locality.Length && locality[i] != 0; i++)
				{
					strLocation += Convert.ToChar(locality[i]);
				}
			}
			return data;
		}

		private static byte[] part(int offset, int length)
		{
			byte[] block = new byte[length];
			Array.Copy(totalData, offset, block, 0, length);
			return block;
		}

		/// <summary>
		/// One exchange with the valve. Returns the payload of an ACK, or null for a NAK, a refused
		/// connection or a timeout.
		/// </summary>
		private byte[] exchange(byte[] frame)
		{
			try
			{
				using (TcpClient client = new TcpClient())
				{
					client.SendTimeout = TIMEOUT;
					client.ReceiveTimeout = TIMEOUT;
					client.Connect(ConfigurationManager.AppSettings["ValveHost"], Convert.ToInt32(ConfigurationManager.AppSettings["ValvePort"]));

					NetworkStream stream = client.GetStream();
					stream.Write(frame, 0, FRAME_LENGTH);

					byte[] header = read(stream, 2);
					byte[] payload = read(stream, header[1]);
					return (header[0] == ACK) ? payload : null;
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		private static byte[] read(NetworkStream stream, int length)
		{
			byte[] buffer = new byte[length];
			int done = 0;
			while (done < length)
			{
				int got = stream.Read(buffer, done, length - done);
				if (got == 0)
				{
					throw new SocketException();
				}
				done += got;
			}
			return buffer;
		}
	}
}
