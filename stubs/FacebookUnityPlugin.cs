// Stand-in for the sign-in service's plugin (FacebookUnityPlugin). No one is signed in here, so
// every Graph request is answered with an empty list. The player's name and id reach the game as
// saved prefs (FBName, FBID, ...).
public static class FacebookUnityPlugin
{
	public static string response;

	public static void GenericRequest(string path, string parameters, string method, string extra)
	{
		response = "{\"data\":[]}";
	}
}
