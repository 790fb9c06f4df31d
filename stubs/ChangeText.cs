// Stand-in for the ad service's bridge: there is no ad network here. It gives the device an id,
// notes each ad request and reports an ad ready once one was requested.
public static class ChangeText
{
	public static string GoogleAdId = string.Empty;
	/// <summary>
	/// The last ad request, as "cid/pid"; empty until one is made.
	/// </summary>
	public static string request = string.Empty;

	public static void SendContext()
	{
	}

	public static void GetGoogleId()
	{
		GoogleAdId = System.Guid.NewGuid().ToString();
	}

	public static string RunAd(int cid, int pid)
	{
		request = cid + "/" + pid;
		return "requested " + request;
	}

	/// <summary>
	/// 0 until an ad was requested, then 1.
	/// </summary>
	public static int isReady()
	{
		return request == string.Empty ? 0 : 1;
	}
}
