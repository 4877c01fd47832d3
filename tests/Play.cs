// Drives the game through the example host as a player does. GlobalX is all statics, so the tests run one at
// a time, each from a fresh host with its own PlayerPrefs file.
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Play : IDisposable
{
    protected string prefs = Path.GetTempFileName();
    protected Host host;

    public Play()
    {
        // GetTempFileName creates the file, so it is deleted here to give the host a true first
        // run.
        File.Delete(prefs);
        host = new Host(prefs);
    }

    // Runs the commands, one a line, and returns what the host printed.
    protected string Run(params string[] commands)
    {
        string said = "";
        foreach (string command in commands)
        {
            said += host.Run(command);
        }
        return said;
    }

    /// <summary>
    /// Returns the text after the first "key=" line, or null when no line has that key. The prefs
    /// file must exist.
    /// </summary>
    protected string Saved(string key)
    {
        foreach (string line in File.ReadAllLines(prefs))
        {
            if (line.StartsWith(key + "="))
            {
                return line.Substring(key.Length + 1);
            }
        }
        return null;
    }

    public void Dispose()
    {
        File.Delete(prefs);
    }
}
