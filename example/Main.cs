/*
 * Seeds the master server with hosts from the arguments, runs Core's startup coroutine and one
 * Update, then prints both labels.
 */
using System;
using System.Collections;
using UnityEngine;

static class Example
{
	public static void Main(string[] args)
	{
		MasterServer.hosts[args[0]] = Array.ConvertAll(args[1..], p => new HostData { connectedPlayers = int.Parse(p) });
		Core core = new Core();
		core.activePlayers = new GUIText();
		core.activeServers = new GUIText();
		IEnumerator start = core.Start();
		// Stepping the enumerator drives Start to its end before Update.
		while (start.MoveNext())
		{
		}
		core.Update();
		Console.WriteLine(core.activePlayers.text);
		Console.WriteLine(core.activeServers.text);
	}
}
