/*
 * The texts the forms show, one shared instance through CT.Current.
 */
using Sunny.UI;

namespace Obsalin
{
	/// <summary>
	/// Each property starts with an English default and has a setter, so the texts can be replaced
	/// at run time. The tests compare the settings form's captions with these same CT.Current
	/// values, so editing a default also changes what they expect.
	/// </summary>
	public class CT : BaseConfig<CT>
	{
		public string Options { get; set; } = "Options";

		public string Filters { get; set; } = "Filters";

		public string Login { get; set; } = "Login";

		public string Username { get; set; } = "Username";

		public string Password { get; set; } = "Password";

		public string IsSaveOnlyHasPhone { get; set; } = "Save only with phone";

		public string Interval { get; set; } = "Interval";

		public string GetList { get; set; } = "Get list";

		public string GetDetail { get; set; } = "Get detail";

		public string NextPage { get; set; } = "Next page";

		public string Seconds { get; set; } = "Seconds";

		public string FilterBlockedUrls { get; set; } = "Filter blocked URLs";

		public string ResetDefault { get; set; } = "Reset default";

		public string PhoneInitial { get; set; } = "Phone initial";
	}
}
