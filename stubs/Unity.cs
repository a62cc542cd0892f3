// Stands in for the Unity engine and its script runtimes.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GUIText
	{
		public string text = "";
	}

	public class HostData
	{
		public int connectedPlayers;
	}

	// Stands in for the web: reads the url's path under the folder WWW_ROOT.
	public class WWW
	{
		public string data = "";

		public WWW(string url)
		{
			try
			{
				data = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("WWW_ROOT"), "." + new Uri(url).AbsolutePath));
			}
			catch
			{
			}
		}
	}

	// Stands in for the master server: lists the hosts registered under each "ip:port".
	public class MasterServer
	{
		public static string ipAddress;
		public static int port;
		public static Dictionary<string, HostData[]> hosts = new();
		static string asked = "";

		public static void RequestHostList(string gameType)
		{
			asked = ipAddress + ":" + port;
		}

		public static HostData[] PollHostList()
		{
			return hosts.GetValueOrDefault(asked, new HostData[0]);
		}
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Boo's ==, where false also equals a null or empty string.
		public static bool EqualityOperator(object lhs, object rhs)
		{
			return Equals(lhs, rhs) || Equals(rhs, false) && Equals(lhs ?? "", "");
		}
	}
}

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(string value)
		{
			return int.Parse(value);
		}
	}
}
