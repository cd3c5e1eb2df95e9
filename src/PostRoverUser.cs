/*
 * Sends the stored player profile and friend list to a remote game API, then returns to the Menu
 * scene. PostUserInfoFB is the entry coroutine. On the Expert difficulty with a saved FBName, it
 * fetches the friend list through FacebookUnityPlugin and starts PostUser and PostUserFB. Each of
 * these sends a GET request that carries a hash keyed with secretKey.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PostRoverUser : MonoBehaviour
{
	private string secretKey;
	private string difficulty = string.Empty;
	private string facebookUser = string.Empty;
	private string fbidnum = string.Empty;
	private string facebookFriends = string.Empty;
	private string friendresponse;
	private string fbFirstName = string.Empty;
	private string fbLastName = string.Empty;
	
	public virtual void  Start()
	{
		secretKey = "YOUR_SECRET_KEY";
	}
	
	public virtual IEnumerator  PostUserInfoFB()
	{
		difficulty = PlayerPrefs.GetString("DiffLevel");
		if (difficulty == "Expert")
		{
			if (PlayerPrefs.HasKey("FBName"))
			{
				fbFirstName = PlayerPrefs.GetString("FBfirstname");
				fbLastName = PlayerPrefs.GetString("FBlastname");
				fbidnum = PlayerPrefs.GetString("FBID");
				facebookUser = PlayerPrefs.GetString("FBName");
				// The shared response is cleared first so an older answer is not taken as the
				// reply to this request. After a two-second wait, the loop checks once per frame
				// until a reply arrives.
				FacebookUnityPlugin.response = null;
				FacebookUnityPlugin.GenericRequest("me/friends", string.Empty, "GET", string.Empty);
				yield return new WaitForSeconds(2);
				while (FacebookUnityPlugin.response == null) yield return null;
				friendresponse = FacebookUnityPlugin.response;
				StartCoroutine(PostUser(fbidnum, fbFirstName, fbLastName, facebookUser));
				StartCoroutine(PostUserFB(fbidnum, friendresponse));
				Application.LoadLevel("Menu");
			}
		}
		else
			Application.LoadLevel("Menu");
		Application.LoadLevel("Menu");
	}
	
	public virtual IEnumerator  PostUser(string fbid, string fname, string lastname, string uname)
	{
		// The hash covers fbid, first name, last name, user name and secretKey in that order, so
		// changing the order or the key changes the hash that is sent. Only the name fields are
		// URL-escaped in the query.
		var hash = md5functions.Md5Sum(fbid + fname + lastname + uname + secretKey);
		var addUserURLlocal = "http://www.game-api.example/api/api.php?action=loginUser";
		var postuser_url = addUserURLlocal + "&fbid=" + fbid + "&fname=" + WWW.EscapeURL(fname) + "&lastname=" + WWW.EscapeURL(lastname) + "&uname=" + WWW.EscapeURL(uname) + "&hash=" + hash;
		var user_post = new WWW(postuser_url);
		yield return user_post;
	}
	
	public virtual IEnumerator  PostUserFB(string fbid, string friends)
	{
		var hash = md5functions.Md5Sum(fbid + friends + secretKey);
		var addUserURLlocal = "http://www.game-api.example/api/api.php?action=updateFriends";
		var postuser_url = addUserURLlocal + "&fbid=" + fbid + "&friends=" + WWW.EscapeURL(friends) + "&hash=" + hash;
		var user_post = new WWW(postuser_url);
		yield return user_post;
	}
	
	public virtual void  Main()
	{
	}
}
