// Stands in for the maker's version server, the web service that the version check calls:
// 004 Global.GetCheckNewVersionClient downloads https://<maker's API host>/versions/fileaudit (or the
// URL that the TestVersionUrl value of HKLM\Software\ObtaTia\FileAudit names) with a GET and reads
// the JSON into NewVersionClient: Stable and Beta, each with Public_version (the number shown) and
// Internal_version (the decimal compared with the installed version).
// A small HTTP server on this machine: `mono VersionServer.exe <versions file> <port>` answers
// GET /versions/fileaudit with the versions file's text as it stands at that moment (so an edit of
// the file changes the next answer), until it is stopped (Ctrl+C or kill).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace VersionServer
{
	public static class Program
	{
		private const string VersionsPath = "/versions/fileaudit";

		public static int Main(string[] args)
		{
			if (args.Length != 2 || !int.TryParse(args[1], out int port))
			{
				Console.Error.WriteLine("usage: mono VersionServer.exe <versions file> <port>");
				return 2;
			}
			string file = Path.GetFullPath(args[0]);
			if (!File.Exists(file))
			{
				Console.Error.WriteLine("no versions file: " + file);
				return 2;
			}

			var listener = new HttpListener();
			listener.Prefixes.Add("http://*:" + port + "/");
			listener.Start();
			Console.WriteLine("serving " + file + " at http://localhost:" + port + VersionsPath);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Answer(context, file);
				}
				catch (ObjectDisposedException)
				{
					// The listener has answered the request itself (Mono answers 411 to a POST
					// without a length) and handed over a closed response.
					Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> answered by the listener");
				}
			}
		}

		private static void Answer(HttpListenerContext context, string file)
		{
			HttpListenerRequest request = context.Request;
			HttpListenerResponse response = context.Response;
			string body;
			if (request.Url.AbsolutePath.TrimEnd('/') != VersionsPath)
			{
				response.StatusCode = 404;
				body = "not found";
			}
			else if (request.HttpMethod != "GET")
			{
				response.StatusCode = 405;
				body = "only GET";
			}
			else
			{
				response.ContentType = "application/json";
				body = File.ReadAllText(file);
			}
			Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery + " -> " + response.StatusCode);
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write(bytes, 0, bytes.Length);
			response.Close();
		}
	}
}
