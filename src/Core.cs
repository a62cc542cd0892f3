/*
 * Fetches a settings text at startup, points the Unity master server at the host:port given under
 * key s, and requests the host list; Update then polls that list and fills both labels once with
 * totals.
 */
using UnityEngine;
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Core : MonoBehaviour
{
	public GUIText activeServers;
	
	public GUIText activePlayers;
	
	public IEnumerator Start()
	{
		WWW www = new WWW("http://dat.game-updates.example/upd2");
		yield return www;
		if(RuntimeServices.EqualityOperator(www.data, false))
		{
			yield break;
		}
		// Newlines are turned into semicolons, so every line and every semicolon-separated field
		// becomes one key=value entry.
		string[] array = www.data.Replace("\n", ";").Split(";"[0]);
		string[] tip = null;
		for (int ap = 0; ap < array.Length; ap++)
		{
			if(RuntimeServices.EqualityOperator(array[ap], string.Empty))
			{
				continue;
			}
			tip = array[ap].Split("="[0]);
			// If several s entries appear, the last one wins.
			if(RuntimeServices.EqualityOperator(tip[0], "s"))
			{
				string[] ip = tip[1].Split(":"[0]);
				MasterServer.ipAddress = ip[0];
				MasterServer.port = UnityBuiltins.parseInt(ip[1]);
			}
		}
		MasterServer.RequestHostList("marsxplr");
	}

	public void Update()
	{
		// Runs only until the label is filled, so the totals come from the first non-empty poll.
		if(RuntimeServices.EqualityOperator(activePlayers.text, string.Empty))
		{
			int players = 0;
			int servers = 0;
			HostData[] data = MasterServer.PollHostList();
			if(RuntimeServices.EqualityOperator(data.Length, 0))
			{
				return;
			}
			HostData[] array = data;
			for (int ap = 0; ap < array.Length; ap++)
			{
				// For example, hosts with 3, 0 and 2 players give 2 servers and 5 players.
				if(array[ap].connectedPlayers > 0)
				{
					servers = servers + 1;
				}
				players = players + array[ap].connectedPlayers;
			}
			activePlayers.text = players + "+ Players Online";
			activeServers.text = servers + "+ Active Servers";
		}
	}

}
