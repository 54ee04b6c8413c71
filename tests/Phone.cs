// Drives the app as a user would: typed commands on the phone stand-in, against the telematics
// server stand-in on a free 127.0.0.1 port.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.Views;
using Android.Widget;
using DrawMapPathXamarin;
using DrawMapPathXamarin.Controller;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Phone
{
    public static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");
    public static readonly string Yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
    static string serverUrl;

    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    // A new phone on the login screen.
    public static void Start()
    {
        if (serverUrl == null)
        {
            int port = FreePort();
            TelematicsServer.Start(port, Path.Combine(AppContext.BaseDirectory, "data.json"));
            serverUrl = "http://127.0.0.1:" + port + "/TelematicsDemo/Controller/pda_controller.jsp";
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName); // where OBD.db goes
        }
        Environment.SetEnvironmentVariable("TELEMATICS_URL", serverUrl);
        Device.Launch(typeof(Resource).Assembly);
    }

    public static void LogIn()
    {
        Start();
        Do("type emailOrNameEditText ahmad", "type pwdEditText drive123", "tap loginBtn");
        Wait(() => Device.Current is MainScreen);
    }

    public static void Do(params string[] commands)
    {
        foreach (string command in commands)
            Device.Execute(command);
    }

    public static void Wait(Func<bool> done) => Assert.True(Device.RunUntil(done, 10000));

    public static T View<T>(int id) where T : View => Device.Current.FindViewById<T>(id);

    public static string Text(int id) => View<TextView>(id).Text;

    public static string[] Texts(params int[] ids) => ids.Select(Text).ToArray();

    // Each row of a list: the texts of the given views, joined by a space.
    public static string[] Rows(ListView list, params int[] ids) =>
        Enumerable.Range(0, list.ChildCount).Select(i => string.Join(" ", ids.Select(id => list.GetChildAt(i).FindViewById<TextView>(id).Text))).ToArray();
}
