// The phone stand-in as a console program: launches the app's MainLauncher activity, reads typed
// commands on another thread and runs them on the UI thread, which pumps all the time.
using System;
using System.Threading;
using StandIn;

if (Environment.GetEnvironmentVariable("TELEMATICS_URL") == null)
    Environment.SetEnvironmentVariable("TELEMATICS_URL", "http://127.0.0.1:8787/TelematicsDemo/Controller/pda_controller.jsp");
Console.WriteLine("phone on; server at " + Environment.GetEnvironmentVariable("TELEMATICS_URL"));
Device.Launch(typeof(DrawMapPathXamarin.Resource).Assembly);
bool quit = false;
new Thread(() =>
{
    string line;
    while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
    {
        string command = line;
        if (command.StartsWith("wait "))
            Thread.Sleep(int.Parse(command.Substring(5)));
        else
            Device.Post(() => Device.Execute(command));
    }
    Device.Post(() => quit = true);
}) { IsBackground = true }.Start();
Device.RunUntil(() => quit, int.MaxValue);
