using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// PlayerPrefs, AdSettings, the key held down and the scene are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Captures what a test's scripts write, and resets what they set.
public abstract class SceneTest : IDisposable
{
    /// <summary>
    /// The writer in use before the test, restored in Dispose.
    /// </summary>
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter output = new StringWriter();

    protected SceneTest()
    {
        Console.SetOut(output);
    }

    /// <summary>
    /// Blank lines are dropped, so Lines holds only written messages.
    /// </summary>
    protected string[] Lines => output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    public void Dispose()
    {
        Console.SetOut(console);
        PlayerPrefs.DeleteAll();
        AdSettings.AdTypes = AdSettings.AdType.Admob;
        Input.keyDown = null;
        // Reloading scene 0 puts the loaded level back to 0 for the next test.
        SceneManager.LoadScene(0);
    }
}
