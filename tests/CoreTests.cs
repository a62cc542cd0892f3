/*
 * Runs Example.Main against an update file in a fresh temporary folder used as WWW_ROOT, and
 * checks the two printed labels.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CoreTests
{
	static string Run(string update, params string[] args)
	{
		string dir = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllText(Path.Combine(dir, "upd2"), update);
		Environment.SetEnvironmentVariable("WWW_ROOT", dir);
		StringWriter output = new StringWriter();
		// Console output is captured so that the printed labels can be compared.
		Console.SetOut(output);
		Example.Main(args);
		return output.ToString();
	}

	[Fact]
	public void CountsPlayersAndActiveServersOfTheLastServer()
	{
		Assert.Equal("5+ Players Online\n2+ Active Servers\n", Run("s=127.0.0.1:1\nx=1;s=127.0.0.2:2;", "127.0.0.2:2", "3", "0", "2"));
	}

	[Fact]
	public void LeavesLabelsBlankWithoutDataOrHosts()
	{
		MasterServer.hosts.Clear();
		MasterServer.ipAddress = "127.0.0.3";
		MasterServer.port = 3;
		Assert.Equal("\n\n", Run("", "127.0.0.3:3", "1"));
		Assert.Equal("\n\n", Run("s=127.0.0.4:4", "127.0.0.3:3", "1"));
	}
}
