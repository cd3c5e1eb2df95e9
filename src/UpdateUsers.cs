/// <summary>
/// Reads the stored Facebook identity and difficulty from PlayerPrefs, fetches the user's friend
/// list through FacebookUnityPlugin, and sends both to a web API as GET requests signed with an MD5
/// hash. PostUserInfoFB drives the flow: without a stored "FBName" it loads the Login scene and
/// stops, and otherwise it waits for the friends reply, starts PostUser and PostUserFB, and
/// requests scene loads. Both posting coroutines hash their raw values together with secretKey,
/// which Start sets, so they must run after Start.
/// </summary>
[System.Serializable]
public class UpdateUsers : UnityEngine.MonoBehaviour
{
	private string secretKey;

	private string difficulty;

	private string facebookUser;

	private string fbidnum;

	private string facebookFriends;

	private string friendresponse;

	private string fbFirstName;

	private string fbLastName;

	public UpdateUsers()
	{
		difficulty = string.Empty;
		facebookUser = string.Empty;
		fbidnum = string.Empty;
		facebookFriends = string.Empty;
		fbFirstName = string.Empty;
		fbLastName = string.Empty;
	}

	public virtual void Start()
	{
		secretKey = "YOUR_SECRET_KEY";
	}

	public virtual System.Collections.IEnumerator PostUserInfoFB()
	{
		difficulty = UnityEngine.PlayerPrefs.GetString("DiffLevel");
		if (UnityEngine.PlayerPrefs.HasKey("FBName"))
		{
			fbFirstName = UnityEngine.PlayerPrefs.GetString("FBfirstname");
			fbLastName = UnityEngine.PlayerPrefs.GetString("FBlastname");
			fbidnum = UnityEngine.PlayerPrefs.GetString("FBID");
			facebookUser = UnityEngine.PlayerPrefs.GetString("FBName");
			// Cleared first so the poll below waits for a reply to this request rather than an
			// earlier one. If no reply ever arrives, the loop yields every frame and nothing after
			// it runs.
			FacebookUnityPlugin.response = null;
			FacebookUnityPlugin.GenericRequest("me/friends", string.Empty, "GET", string.Empty);
			yield return new UnityEngine.WaitForSeconds(2F);
			while (FacebookUnityPlugin.response == null) yield return null;
			friendresponse = FacebookUnityPlugin.response;
			StartCoroutine_Auto(PostUser(fbidnum, fbFirstName, fbLastName, facebookUser));
			StartCoroutine_Auto(PostUserFB(fbidnum, friendresponse));
			UnityEngine.Application.LoadLevel("Menu");
		}
		else
		{
			UnityEngine.Application.LoadLevel("Login");
			yield break;
		}
		UnityEngine.Application.LoadLevel("FBLeaderboard");
	}

	public virtual System.Collections.IEnumerator PostUser(string fbid, string fname, string lastname, string uname)
	{
		// The hash covers the raw, unescaped values in this order, followed by secretKey. Changing
		// the order, or escaping the values before hashing, changes the hash.
		string hash = md5functions.Md5Sum(fbid + fname + lastname + uname + secretKey);
		string addUserURLlocal = "http://www.game-scores.example/api/api.php?action=loginUser";
		string postuser_url = addUserURLlocal + "&fbid=" + fbid + "&fname=" + UnityEngine.WWW.EscapeURL(fname) + "&lastname=" + UnityEngine.WWW.EscapeURL(lastname) + "&uname=" + UnityEngine.WWW.EscapeURL(uname) + "&hash=" + hash;
		UnityEngine.WWW user_post = new UnityEngine.WWW(postuser_url);
		yield return user_post;
	}

	public virtual System.Collections.IEnumerator PostUserFB(string fbid, string friends)
	{
		string hash = md5functions.Md5Sum(fbid + friends + secretKey);
		string addUserURLlocal = "http://www.game-scores.example/api/api.php?action=updateFriends";
		string postuser_url = addUserURLlocal + "&fbid=" + fbid + "&friends=" + UnityEngine.WWW.EscapeURL(friends) + "&hash=" + hash;
		UnityEngine.WWW user_post = new UnityEngine.WWW(postuser_url);
		yield return user_post;
	}

	public virtual void Main()
	{
	}
}
