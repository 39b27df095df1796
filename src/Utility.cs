using System;

namespace IxsaLix
{
	/// <summary>
	/// The valve's compact dates, number words and temperature words. A temperature word is a
	/// 16-bit big-endian count of tenths of a degree Celsius.
	/// </summary>
	static class Utility
	{
		/// <summary>
		/// Now as the 4-byte compact date: byte 0 is years after 2000, byte 1 the day, the high
		/// nibble of byte 2 the month, and the low nibble plus byte 3 the minutes since midnight.
		/// </summary>
		public static byte[] compactTime()
		{
			DateTime now = DateTime.Now;
			int mins = now.Hour * 60 + now.Minute;

			byte[] date = new byte[4];
			date[0] = (byte)(now.Year - 2000);
			date[1] = (byte)now.Day;
			date[2] = (byte)((now.Month << 4) + (mins >> 8));
			date[3] = (byte)(mins & 0xff);
			return date;
		}

		/// <summary>
		/// The value as a 2-byte big-endian word.
		/// </summary>
		public static byte[] formatInt(decimal value)
		{
			int word = Convert.ToInt32(value);
			return new byte[] { (byte)(word >> 8), (byte)(word & 0xff) };
		}

		/// <summary>
		/// A temperature word to the display value, in degrees Celsius or Fahrenheit.
		/// </summary>
		public static decimal tempConvertFCSaturn(int raw, bool fahrenheit)
		{
			decimal celsius = raw / 10m;
			if (fahrenheit)
			{
				return celsius * 9 / 5 + 32;
			}
			return celsius;
		}

		/// <summary>
		/// A display value back to the temperature word that tempConvertFCSaturn reads.
		/// </summary>
		public static byte[] formatTempFC(decimal value, bool fahrenheit)
		{
			if (fahrenheit)
			{
				value = (value - 32) * 5 / 9;
			}
			return formatInt(Math.Round(value * 10));
		}
	}
}
