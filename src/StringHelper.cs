namespace Obsalin
{
	public static class StringHelper
	{
		/// <summary>The first n characters, or the whole string when it is shorter.</summary>
		public static string Left(string s, int n)
		{
			return s.Length <= n ? s : s.Substring(0, n);
		}

		/// <summary>The last n characters, or the whole string when it is shorter.</summary>
		public static string Right(string s, int n)
		{
			return s.Length <= n ? s : s.Substring(s.Length - n);
		}

		/// <summary>The text between the first start and the next end after it; "" when either is missing.</summary>
		public static string GetBetween(string s, string start, string end)
		{
			int from = s.IndexOf(start);
			if (from < 0) return "";
			from += start.Length;
			int to = s.IndexOf(end, from);
			return to < 0 ? "" : s.Substring(from, to - from);
		}
	}
}
