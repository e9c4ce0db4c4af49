using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the game afresh from the Title scene, with its own save folder.</summary>
public abstract class GameTest : IDisposable
{
	protected readonly string dataDir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

	protected GameTest()
	{
		UnityEngine.Random.InitState(1);
		Host.Start(dataDir);
		Host.Wait(Host.Frame);
	}

	protected static DataObjectScript DOS => UnityEngine.Object.FindObjectOfType<DataObjectScript>();

	/// <summary>Starts slot 0 from the Title and, for a new commander, names them and goes on to Earth, closing the
	/// help that the first visit opens over it.</summary>
	protected void NewGameToEarth(string name = "Tester", bool closeHelp = true)
	{
		Host.Click("Start0");
		Host.Wait(0.1f);
		Host.Type("InputName", name);
		Host.Click("nextDisp");
		Host.Click("nextDisp");
		Host.Wait(0.1f);
		if (!closeHelp) return;
		Host.Click("deleteHelp");
		Host.Wait(0.1f);
	}

	/// <summary>Quits and starts the program again on the same save folder.</summary>
	protected void Restart()
	{
		Host.Start(dataDir);
		Host.Wait(Host.Frame);
	}

	protected static void Go(string scene)
	{
		Host.Wait(0.1f);
		Assert.Contains(scene, Engine.LoadedScenes);
	}

	public void Dispose()
	{
		Engine.Reset();
		try { Directory.Delete(dataDir, true); } catch (IOException) { }
	}
}
