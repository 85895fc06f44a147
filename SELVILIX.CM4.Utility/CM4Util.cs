/*
 * Turns formation codes into display names and defines an exception type for pre-game errors,
 * using a stateless static switch for the names.
 */
using System;

namespace SELVILIX.CM4.Utility
{
	/// <summary>
	/// Summary description for Formation.
	/// </summary>
	public sealed class Formation
	{
		public static string GetFormationName(FormationType type)
		{
			// NotSet and any value outside the enum fall to the default and give unknown, while
			// the rest insert dashes between the enum digits, e.g. _41212 becomes 4-1-2-1-2.
			switch(type)
			{
				case FormationType._532SW:return "5-3-2-Sweeper";
				case FormationType._532  :return "5-3-2";
				case FormationType._442  :return "4-4-2";
				case FormationType._433  :return "4-3-3";
				case FormationType._424  :return "4-2-4";
				case FormationType._352  :return "3-5-2";
				case FormationType._41212:return "4-1-2-1-2";
				case FormationType._451  :return "4-5-1";
				case FormationType._353  :return "3-5-3";
				case FormationType._3412 :return "3-4-1-2";
				case FormationType._3421 :return "3-4-2-1";
				case FormationType._4321 :return "4-3-2-1";
				default                  :return "unknown";
			}
		}
	}
	/// <summary>
	/// Summary description for CM4PreGameException.
	/// </summary>
	public class CM4PreGameException : Exception
	{
		public CM4PreGameException(string message) : base(message)
		{
		}
	}
}
