using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace IxsaLix.Tests
{
	/// <summary>
	/// Runs the valve stand-in of stubs/ for one test on the port of the tests' App.config, with
	/// the shipped image stubs/valve.hex or a changed copy of it.
	/// </summary>
	sealed class Valve : IDisposable
	{
		static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
		public static readonly int port = Convert.ToInt32(ConfigurationManager.AppSettings["ValvePort"]);
		readonly string file = Path.GetTempFileName();
		readonly Process process;

		public static byte[] Image()
		{
			string hex = string.Concat(File.ReadAllText(Path.Combine(dir, "valve.hex")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
			byte[] image = new byte[hex.Length / 2];
			for (int i = 0; i < image.Length; i++)
			{
				image[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
			}
			return image;
		}

		/// <summary>
		/// The compact date at offset: years after 2000, day, month and minutes since midnight.
		/// </summary>
		public static DateTime Date(byte[] data, int offset)
		{
			int mins = ((data[offset + 2] & 0x0f) << 8) + data[offset + 3];
			return new DateTime(data[offset] + 2000, data[offset + 2] >> 4, data[offset + 1], mins / 60, mins % 60, 0);
		}

		public Valve() : this(Image())
		{
		}

		public Valve(byte[] image)
		{
			File.WriteAllText(file, BitConverter.ToString(image).Replace("-", " "));
			process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "ValveStandIn.exe") + "\" " + port + " \"" + file + "\"") { UseShellExecute = false });
			for (int i = 0; i < 200; i++)
			{
				try
				{
					using (new TcpClient("127.0.0.1", port))
					{
						return;
					}
				}
				catch (SocketException)
				{
					Thread.Sleep(50);
				}
			}
		}

		/// <summary>
		/// What the valve holds now, read as the program reads it.
		/// </summary>
		public byte[] Read()
		{
			return new Comms().fetchData(1, 0);
		}

		public void Dispose()
		{
			process.Kill();
			process.WaitForExit();
			File.Delete(file);
		}
	}

	/// <summary>
	/// A valve that passes the checks before a write, answered from the shipped image, and then
	/// refuses every record.
	/// </summary>
	sealed class RefusingValve : IDisposable
	{
		readonly TcpListener listener = new TcpListener(IPAddress.Loopback, Valve.port);

		public RefusingValve()
		{
			byte[] image = Valve.Image();
			listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			listener.Start();
			new Thread(delegate ()
			{
				try
				{
					while (true)
					{
						using (TcpClient client = listener.AcceptTcpClient())
						{
							NetworkStream stream = client.GetStream();
							byte[] frame = new byte[40];
							for (int got = 0; got < frame.Length; )
							{
								got += stream.Read(frame, got, frame.Length - got);
							}
							byte[] reply = { 0x15, 0 };
							if (frame[1] == (byte)Commands.FETCH_VALVE_INFO || frame[1] == 11)
							{
								int from = (frame[1] == 11) ? 3 : 13 + 8;
								reply = new byte[2 + ((frame[1] == 11) ? 10 : 2)];
								reply[0] = 0x06;
								reply[1] = (byte)(reply.Length - 2);
								Array.Copy(image, from, reply, 2, reply.Length - 2);
							}
							stream.Write(reply, 0, reply.Length);
						}
					}
				}
				catch (SocketException)
				{
				}
			}) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
