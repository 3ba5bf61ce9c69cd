// Stand-in for the Android device's launcher: starts the app's MainLauncher activity, then reads
// one command a line (show, tap ID, type ID TEXT, select ID N, link URL, back, quit) and prints
// the screen after each.
using System;

var host = new Launcher.Host(typeof(MonProgRpt.MainActivity).Assembly);
host.Launch();
Console.Write(host.Screen());
for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
{
    try
    {
        Console.Write(host.Run(line));
    }
    catch (Exception e)
    {
        Console.WriteLine($"error: {e.Message}");
    }
    if (host.Top == null) break;
}
