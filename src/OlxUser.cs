/*
 * Wraps one OlxUserData value in a property whose backing field is hidden from debugger displays.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class OlxUser
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserData userData;

		public OlxUserData UserData
		{
			get
			{
				return userData;
			}
			set
			{
				userData = value;
			}
		}
	}
}
