using System;
using System.IO;
using System.Drawing;
using System.Text;

namespace SELVILIX.CM4.Utility
{
	/// <summary>
	/// Summary description for CM4ClubColours.
	/// </summary>
	public class CM4ClubColours
	{
		/// <summary>
		/// The three colours are always read and written together as consecutive 15-bit values in
		/// the save data.
		/// </summary>
		public CM4Colour Foreground;
		public CM4Colour Background;
		public CM4Colour Trim;
		public CM4ClubColours()
		{
			Foreground = new CM4Colour();
			Background = new CM4Colour();
			Trim = new CM4Colour();
		}
		public CM4ClubColours(CM4Colour fg, CM4Colour bg, CM4Colour trim)
		{
			Foreground = fg;
			Background = bg;
			Trim = trim;
		}
	}
	/// <summary>
	/// Summary description for CM4Colour.
	/// </summary>
	public class CM4Colour
	{
		/// <summary>
		/// Red, green and blue each take 5 bits: red in bits 10-14, green in bits 5-9 and blue in
		/// bits 0-4. Bit 15 is never set by the setters.
		/// </summary>
		private const ushort r_mask = 0x7c00;
		private const ushort g_mask = 0x3E0;
		private const ushort b_mask = 0x1F;	//0000|0000000|11111|

		public ushort _colour;

		public CM4Colour()
		{
		}
		/// <summary>
		/// Reads one packed 16-bit colour; the reader's position advances by two bytes.
		/// </summary>
		public CM4Colour(BinaryReader reader)
		{
			_colour = reader.ReadUInt16();
		}
	

		/*
		 * This is so tricky! the game stores the values 0-31 and when we
		 * show it we multiply by 8 - 1 (i.e. 0*8 - 1 and 31*8 - 1)
		 * therfore when chaging the value to what the game expects we 
		 * must divide by 8 + 1 [add 1]. Example:
		 * value from user = 255 = ff = r in colour
		 * algo: ((value +1)/8) - 1 = r to stick in value
		 * Keep in mind that this is a ushort and division rounds down 
		 * but subtract 1 so we do a shift left of 10 places
		 */
		public int R
		{
			// Scales 0-31 to 7-255: 0 gives 7 and 31 gives 255.
			get { return (((_colour & r_mask) >> 10) +1)* 8 - 1; }
			set
			{
				// The division is integer, so Round has nothing to round. 255 gives 256/8 - 1 =
				// 31, and 7 gives 0. Inputs 0 to 6 give -1, which Max clamps to 0. Each getter
				// value sets back the same 5 bits.
				ushort r = (ushort) (Math.Max(0, (ushort)Math.Round((double)((value + 1)/8)) - 1) << 10);
				// Only this channel's bits are replaced; the other two are kept from the current
				// value.
				ushort g = (ushort)(_colour & g_mask);
				ushort b = (ushort)(_colour & b_mask);

				_colour = (ushort)(r + g + b);
			}
		}
		public int G
		{
			get { return (((_colour & g_mask) >> 5) +1)* 8 - 1; }
			set
			{
				ushort r = (ushort)(_colour & r_mask);
				ushort g = (ushort)(Math.Max(0, (ushort)Math.Round((double)((value + 1)/8)) - 1) << 5);
				ushort b = (ushort)(_colour & b_mask);

				_colour = (ushort)(r + g + b);	
			}	
		}
		public int B
		{
			get { return ((_colour & b_mask) +1) * 8-1; }
			set
			{
				ushort r = (ushort)(_colour & r_mask);
				ushort g = (ushort)(_colour & g_mask);
				ushort b = (ushort)Math.Max(0, (ushort)Math.Round((double)((value + 1)/8)) - 1);

				_colour = (ushort)(r + g + b);			
			}

		}
		public Color Color
		{
			// Alpha is left at 255 by FromArgb, and each channel is rounded to its 5-bit step.
			get	{return Color.FromArgb(R,G,B);}
			set
			{
				R = value.R;
				G = value.G;
				B= value.B;
			}
		}
	}

	/// <summary>
	/// Summary description for CM4Date.
	/// </summary>
	public class CM4Date
	{
		/// <summary>
		/// The tables hold cumulative zero-based day offsets for month ends. Index 0 is -1, so day
		/// 0 is 1 Jan. In a normal year day 30 is 31 Jan, day 31 is 1 Feb, and day 58 is 28 Feb.
		/// </summary>
		private static int[] DateConvNorm = new int[]{-1, 30, 58, 89, 119, 150, 180, 211, 242, 272, 303, 333, 364};
		/// <summary>
		/// The leap table differs from February onward by one extra day.
		/// </summary>
		private static int[] DateConvLeap = new int[]{-1, 30, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334, 365};
		private static string[] Months = new string[]{"Jan","Feb","Mar","Apr","May","Jun","Jul","Aug", "Sep","Oct","Nov","Dec"};
		/// <summary>
		/// Zero-based day of the year, as stored by the game.
		/// </summary>
		public short day;
		public short year;

		public CM4Date()
		{
			// Day 31 of 1900, a non-leap year, reads as 1-Feb-1900.
			day = 31;
			year = 1900;
		}
		public CM4Date(short nDay, short nYear)
		{
			day = nDay;
			year = nYear;
		}
		public int Day
		{
			get
			{
				int i= 0;
				// Gregorian leap rule: 1900 is not a leap year, but 2000 is.
				if (year%4 == 0 && (year%100 != 0 || year%400 == 0))
				{
					// This loop has an empty body. It stops at the first month whose last day is
					// not before day.
					for(i = 1; i <= 12 && day > DateConvLeap[i]; i++);
					return day - DateConvLeap[i-1];
				}
				else
				{
					for(i = 1; i <= 12 && day > DateConvNorm[i]; i++);
					return day - DateConvNorm[i-1];
				}
			}
		}
		public int Month
		{
			get
			{
				int i = 0;
				if (year%4 == 0 && (year%100 != 0 || year%400 == 0))
				{
					for(i = 1; i <= 12 && day > DateConvLeap[i]; i++);
					return i;
				}
				else
				{
					for(i = 1; i <= 12 && day > DateConvNorm[i]; i++);
					return i;
				}
			}				
		}
		public int Year
		{ get{ return year; } }

		public DateTime DateTime 
		{
			get { return new DateTime(Year, Month, Day); }
			set
			{
				day = (short)(value.DayOfYear - 1);
				year = (short)value.Year;
			}			
		}

		public override string ToString()
		{
			// This produces the form "d-Mon-yyyy", for example "1-Feb-1900".
			System.Text.StringBuilder s = new StringBuilder(12);
			int i = 0;
			if (year%4 == 0 && (year%100 != 0 || year%400 == 0))
			{
				for(i = 1; i <= 12 && day > DateConvLeap[i]; i++);
				s.Append(Convert.ToString(day - DateConvLeap[i-1]));
				s.Append("-");
				s.Append(Months[i-1]);
			}
			else
			{
				for(i = 1; i <= 12 && day > DateConvNorm[i]; i++);
				s.Append(Convert.ToString(day - DateConvNorm[i-1]));
				s.Append("-");
				s.Append(Months[i-1]);
			}
			s.Append("-");
			s.Append(year.ToString());
			return s.ToString();		
		}

	}

		///////////////////////////////////////////////////

	/// <summary>
	/// Summary description for CM4StringException.
	/// </summary>
	public class CM4StringException : Exception
	{
		public CM4StringException(string message) : base(message)
		{
		}
	}

	public class CM4String
	{
		private string _string = "";

		public CM4String()
		{
		}

		public static string TrimString(string strIn)
		{
			// Trims a string to contain all charactors up to the first null
			
			// find the substring
			int index = strIn.IndexOf((char) 0x0);
			// The string is returned as is when no null is found.
			if( (index <0))
			{
				return strIn;
			}
			// truncate to only what is required
			return strIn.Remove(index, strIn.Length-index);
		}
		public static string ReadString(BinaryReader r)	// wrap this in a catch for trapping the CM4StringException()
		{
			// CM4 Strings are in the form length + data + extra 0x00

			string str = "";
			// The prefix is a 32-bit count of characters, not of bytes.
			int len = r.ReadInt32();

			// if length is greater than some reasonable value (i'll say 256 chars)
			// then assume that corruption has occured and throw an exception!
			if (len > 256)
				throw new CM4StringException("Length of string: " + len);
			else if (len > 0 )
			{
				str = new string(r.ReadChars(len));
				// The two-byte zero terminator follows only non-empty strings. It must be
				// consumed, or the next field read will start misaligned.
				r.ReadBytes(2); // this is necessary to discard the zero separator!
			}


			return str;
		}
		public static void WriteString(string str, BinaryWriter w)
		{
			// CM4 Strings are in the form length + data + extra 0x00
			w.Write(str.Length);
			// This mirrors ReadString, so an empty string is written as its length alone with no
			// terminator.
			if (str.Length > 0)
			{
				w.Write(str.ToCharArray());
				w.Write((short)0);			// this needs to be written as the zero separator
			}

		}
	}
}
