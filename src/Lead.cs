/*
 * The items of a session's lists: targets, results and log lines. No member of them is used here.
 */
namespace Obsalin
{
	public class Lead
	{
	}

	public class LeadTarget
	{
	}

	public class Log
	{
	}
}
