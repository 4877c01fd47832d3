// Starts the game in the example host at Splash, or at the scene given as argument, and reads the player's
// commands from standard input, one a line: wait SECONDS, click METHOD [NUMBER], slide FIELD VALUE, key Escape,
// load SCENE, show, quit.
using System;

public class Program
{
    public static void Main(string[] args)
    {
        Host host = new Host("PlayerPrefs.txt");
        Console.Write(host.Run("load " + (args.Length > 0 ? args[0] : "Splash")));
        string line;
        while (!host.Ended && (line = Console.ReadLine()) != null)
        {
            Console.Write(host.Run(line));
        }
    }
}
