// Stand-in for the game's score server (HighScores/*.php and api/api.php), which can't be had: a
// small HTTP server on 127.0.0.1 that keeps in memory what it is sent. It serves by path whatever
// the host name in the request, so http_proxy=http://127.0.0.1:PORT points the game's URLs at it.
// Usage: dotnet run --project stubs/ScoreServer -- PORT
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;

public class ScoreServer
{
	public record Score(int level, string name, int score, string difficulty, string fbid, string genuserid);

	public readonly List<Score> scores = new List<Score>();
	/// <summary>fbid to "fname lastname uname".</summary>
	public readonly Dictionary<string, string> users = new Dictionary<string, string>();
	/// <summary>fbid to the friends list it sent.</summary>
	public readonly Dictionary<string, string> friends = new Dictionary<string, string>();
	/// <summary>Every request's path and query, in order.</summary>
	public readonly List<string> requests = new List<string>();
	readonly TcpListener listener;

	public ScoreServer(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
	}

	public int port => ((IPEndPoint)listener.LocalEndpoint).Port;

	public static void Main(string[] args)
	{
		var server = new ScoreServer(int.Parse(args[0]));
		Console.WriteLine("Score server on 127.0.0.1:" + server.port);
		server.Serve();
	}

	public Task ServeInBackground() => Task.Run(Serve);

	public void Stop() => listener.Stop();

	void Serve()
	{
		while (true)
		{
			TcpClient client;
			try { client = listener.AcceptTcpClient(); }
			catch (Exception) { return; }
			try
			{
				using var stream = client.GetStream();
				var reader = new StreamReader(stream, Encoding.ASCII);
				var target = (reader.ReadLine() ?? "").Split(' ').ElementAtOrDefault(1) ?? "/";
				while (!string.IsNullOrEmpty(reader.ReadLine())) { }
				int status = 200;
				string body;
				try { body = Answer(new Uri(new Uri("http://localhost"), target)); }
				catch (Exception e) { status = 400; body = e.Message; }
				if (body == null) { status = 404; body = "Not found"; }
				var bytes = Encoding.UTF8.GetBytes(body);
				var head = $"HTTP/1.1 {status} {(status == 200 ? "OK" : "Error")}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: {bytes.Length}\r\nConnection: close\r\n\r\n";
				stream.Write(Encoding.ASCII.GetBytes(head));
				stream.Write(bytes);
			}
			catch (IOException) { }
			finally { client.Dispose(); }
		}
	}

	/// <summary>The body for a request's path and query; null where no page answers.</summary>
	public string Answer(Uri uri)
	{
		NameValueCollection q = HttpUtility.ParseQueryString(uri.Query);
		lock (scores)
		{
			requests.Add(uri.PathAndQuery);
			var display = Regex.Match(uri.AbsolutePath, @"^/HighScores/display(\d+)\.php$");
			if (display.Success)
				return Board(scores.Where(s => s.level == int.Parse(display.Groups[1].Value)), int.MaxValue);
			switch (uri.AbsolutePath == "/api/api.php" ? "api " + q["action"] : uri.AbsolutePath)
			{
				case "/HighScores/addscoreO.php":
					scores.Add(new Score(int.Parse(q["level"]), q["name"] ?? "", int.Parse(q["score"]), q["difficulty"] ?? "", q["fbid"] ?? "", q["genuserid"] ?? ""));
					return "OK";
				case "api getScoreBoardFB":
					return Board(scores.Where(s => s.level == int.Parse(q["level"]) && s.difficulty == q["difficulty"]), int.Parse(q["limit"]));
				case "api loginUser":
					users[q["fbid"]] = q["fname"] + " " + q["lastname"] + " " + q["uname"];
					return "OK";
				case "api updateFriends":
					friends[q["fbid"]] = q["friends"];
					return "OK";
			}
			return null;
		}
	}

	static string Board(IEnumerable<Score> found, int limit) =>
		string.Concat(found.OrderByDescending(s => s.score).Take(limit)
			.Select(s => (s.name != "" ? s.name : s.genuserid) + " " + s.score + "\n"));
}
