using System;
using System.IO;
using EvviLix;
using EvviLix.Stubs;
using Xunit;

/// <summary>
/// The control stand-in's screen is the console: tests that swap it share this collection.
/// </summary>
[CollectionDefinition("Screen", DisableParallelization = true)]
public class ScreenCollection
{
}

static class Screen
{
    /// <summary>
    /// Runs action with input as what a person types, and returns what the control showed.
    /// </summary>
    public static string Run(string input, Action action)
    {
        TextWriter oldOut = Console.Out;
        TextReader oldIn = Console.In;
        var shown = new StringWriter();
        Console.SetOut(shown);
        Console.SetIn(new StringReader(input));
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(oldOut);
            Console.SetIn(oldIn);
        }
        return shown.ToString();
    }

    public static BeldeTec NewViewer()
    {
        BeldeTecControl.Register();
        return new BeldeTec();
    }

    public static string TempFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "EvviLix.Tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }
}

/// <summary>
/// A test of the control: a new one made as a caller makes it, and a new folder for its files.
/// </summary>
public abstract class ControlTest
{
    protected readonly BeldeTec viewer = Screen.NewViewer();
    protected readonly string folder = Screen.TempFolder();

    protected OAErrorCode Error => (OAErrorCode)viewer.GetErrorCode();
}
