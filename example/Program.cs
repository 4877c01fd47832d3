// Starts the game in the example host at Splash and reads the player's
// commands from standard input, one a line: wait SECONDS, click METHOD [NUMBER], slide FIELD VALUE, key Escape,
// load SCENE, show, quit.
using System;

public class Program
{
    public static void Main()
    {
        Host host = new Host("PlayerPrefs.txt");
        Console.Write(host.Run("load Splash"));
        string line;
        while (!host.Ended && (line = Console.ReadLine()) != null)
        {
            Console.Write(host.Run(line));
        }
    }
}
