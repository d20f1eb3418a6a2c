// Stands in for the game's login web server (HttpListener on 127.0.0.1:WebPort): the server list that
// NetworkSys reads, the phone-info collector, and the account paths of the IDIP panels (register,
// register-and-bind, change password) over a plain in-memory account table.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Web;

namespace GameServer
{
	public partial class StandInServer
	{
		HttpListener mWeb;
		// account -> password
		readonly Dictionary<string, string> mAccounts = new Dictionary<string, string>();

		void StartWeb()
		{
			if (WebPort == 0)
			{
				TcpListener free = new TcpListener(IPAddress.Loopback, 0);
				free.Start();
				WebPort = ((IPEndPoint)free.LocalEndpoint).Port;
				free.Stop();
			}
			mWeb = new HttpListener();
			mWeb.Prefixes.Add("http://127.0.0.1:" + WebPort + "/");
			mWeb.Start();
			Thread thread = new Thread(WebLoop);
			thread.IsBackground = true;
			thread.Start();
		}

		void StopWeb()
		{
			mWeb.Close();
		}

		void WebLoop()
		{
			try
			{
				while (true)
				{
					HttpListenerContext context = mWeb.GetContext();
					string form = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
					object answer = WebAnswer(context.Request.Url.AbsolutePath, HttpUtility.ParseQueryString(form));
					if (answer == null)
						context.Response.StatusCode = 404;
					else
					{
						byte[] bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(answer));
						context.Response.ContentType = "application/json; charset=utf-8";
						context.Response.OutputStream.Write(bytes, 0, bytes.Length);
					}
					context.Response.Close();
				}
			}
			catch (HttpListenerException)
			{
			}
			catch (System.ObjectDisposedException)
			{
			}
		}

		object WebAnswer(string path, NameValueCollection form)
		{
			switch (path)
			{
				case "/projectg_login/pc":
					return new Dictionary<string, object>
					{
						{ "result", 0 },
						{ "notice", Notice },
						{ "servers", new object[] { new Dictionary<string, object>
						{
							{ "serverid", ServerId.ToString() },
							{ "serverip", "127.0.0.1" },
							{ "serverport", SocketPort },
							{ "servername", ServerName },
							{ "serverstatus", "1" },	// SERVER_STATUS.New
							{ "servermessage", "" },
						} } },
					};
				case "/projectg_info":
					return Result(null);
				case "/register/tryRegister":
				case "/register/tryRegisterAndBind":
					lock (mAccounts)
					{
						if (mAccounts.ContainsKey(form["uid"]))
							return Result("Account already exists");
						mAccounts[form["uid"]] = form["password"];
						return Result(null);
					}
				case "/register/resetPwd":
					lock (mAccounts)
					{
						string password;
						if (!mAccounts.TryGetValue(form["userName"], out password) || password != form["oldPwd"])
							return Result("Wrong account or password");
						mAccounts[form["userName"]] = form["newPwd"];
						return Result(null);
					}
			}
			return null;
		}

		// {"result":0} on success, else {"result":1,"error":reason} as the panels read it
		static Dictionary<string, object> Result(string error)
		{
			Dictionary<string, object> answer = new Dictionary<string, object>();
			answer["result"] = error == null ? 0 : 1;
			if (error != null)
				answer["error"] = error;
			return answer;
		}
	}
}
