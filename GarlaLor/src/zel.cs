/*
 * error_string returns an empty string for any ChybaRozdil passed in.
 */
using System.Runtime.InteropServices;

namespace GarlaLor
{
	[ClassInterface(ClassInterfaceType.None)]
	public class zel
	{
		public static string error_string(ChybaRozdil _err)
		{
			return("");
		}
	}
}
