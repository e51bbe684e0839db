using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A game session through the start's own host: its own PlayerPrefs file, booted as the start boots.</summary>
public class Session
{
	public readonly GameHost Host = new GameHost();
	public readonly string Prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

	public Session()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Prefs);
		PlayerPrefs.Reload();
		Host.Boot();
	}

	/// <summary>Quits and starts again on the same profile file.</summary>
	public void Restart()
	{
		Host.Run("quit");
		PlayerPrefs.Reload();
		Host.Boot();
	}

	public void Run(params string[] lines) { foreach (string l in lines) Host.Run(l); }

	/// <summary>Runs the lines and gives back what the session printed meanwhile.</summary>
	public string Printed(Action run)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try { run(); }
		finally { Console.SetOut(console); }
		return printed.ToString();
	}
	public static GameRunningData Data { get { return GameRunningData.m_pIns; } }
}
