// Stand-in for the telematics server: answers GET /TelematicsDemo/Controller/pda_controller.jsp
// on 127.0.0.1 for the acts that the app sends, each reply computed from data.json (drivers, their
// trips with points, and events; days given as offsets from today). Nothing that matches: {}.
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

public static class TelematicsServer
{
    public const int DefaultPort = 8787;

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
        using HttpListener listener = Start(port, Path.Combine(AppContext.BaseDirectory, "data.json"));
        Console.WriteLine("telematics server stand-in on http://127.0.0.1:" + port + "/TelematicsDemo/Controller/pda_controller.jsp");
        Thread.Sleep(Timeout.Infinite);
    }

    public static HttpListener Start(int port, string dataFile)
    {
        JsonArray drivers = JsonNode.Parse(File.ReadAllText(dataFile))["drivers"].AsArray();
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/TelematicsDemo/Controller/");
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException) { return; }
                if (context.Request.Url.AbsolutePath.EndsWith("/pda_controller.jsp"))
                    context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(Reply(drivers, context.Request.QueryString).ToJsonString()));
                else
                    context.Response.StatusCode = 404;
                context.Response.Close();
            }
        });
        return listener;
    }

    record Trip(DateTime Start, DateTime End, double Km, double Odometer, double Score, string Address, JsonArray Points);

    static DateTime When(JsonNode item, string clock) =>
        DateTime.Today.AddDays((int)item["day"]) + TimeSpan.Parse((string)item[clock], CultureInfo.InvariantCulture);

    static string Stamp(DateTime time) => time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
    static string Number(double value) => Math.Round(value, 1).ToString(CultureInfo.InvariantCulture);
    static string Minutes(TimeSpan duration) => (int)duration.TotalMinutes + " min";
    static JsonObject Result(IEnumerable<JsonObject> rows) => rows.Any() ? new JsonObject { ["result"] = new JsonArray(rows.ToArray()) } : new JsonObject();

    static JsonNode Reply(JsonArray drivers, NameValueCollection query)
    {
        if (query["act"] == "ubidriverlogin")
            return Result(drivers.Where(d => (string)d["username"] == query["username"] && (string)d["password"] == query["password"])
                .Take(1).Select(d => new JsonObject { ["plate_no"] = (string)d["plate_no"] }));
        JsonNode driver = drivers.FirstOrDefault(d => (string)d["plate_no"] == query["plate_no"]);
        if (driver == null)
            return new JsonObject();
        List<Trip> trips = driver["trips"].AsArray()
            .Select(t => new Trip(When(t, "start"), When(t, "end"), (double)t["km"], (double)t["odometer"], (double)t["score"], (string)t["address"], t["points"].AsArray()))
            .OrderBy(t => t.Start).ToList();
        var events = driver["events"].AsArray().Select(e => (Time: When(e, "time"), Event: e)).OrderBy(e => e.Time).ToList();
        string date = query["date"];
        switch (query["act"])
        {
            case "ubidailyscore":
                List<Trip> day = trips.Where(t => t.Start.ToString("yyyy-MM-dd") == date).ToList();
                return Result(day.Take(1).Select(first => new JsonObject
                {
                    ["duration"] = Minutes(TimeSpan.FromTicks(day.Sum(t => (t.End - t.Start).Ticks))),
                    ["total_events"] = events.Count(e => e.Time.ToString("yyyy-MM-dd") == date).ToString(),
                    ["start_time"] = Stamp(first.Start),
                    ["total_trips"] = day.Count.ToString(),
                    ["average_score"] = Number(day.Average(t => t.Score)),
                    ["distance"] = Number(day.Sum(t => t.Km)),
                    ["odometer"] = Number(day.Last().Odometer),
                    ["end_time"] = Stamp(day.Last().End),
                }));
            case "ubidrivingevents":
                return Result(events.Where(e => e.Time.ToString("yyyy-MM-dd") == date).Select(e => new JsonObject
                {
                    ["severity"] = (string)e.Event["severity"],
                    ["description"] = (string)e.Event["description"],
                    ["timestamp"] = Stamp(e.Time),
                }));
            case "ubijourneylog":
                return Result(Enumerable.Reverse(trips).Select(t => new JsonObject
                {
                    ["duration"] = Minutes(t.End - t.Start),
                    ["datetime"] = Stamp(t.Start) + "|" + Minutes(t.End - t.Start),
                    ["address"] = t.Address,
                    ["distance"] = Number(t.Km),
                    ["endtime"] = Stamp(t.End),
                    ["starttime"] = Stamp(t.Start),
                }));
            case "ubijourneypoints":
                Trip trip = trips.FirstOrDefault(t => Stamp(t.Start) == query["starttime"] && Stamp(t.End) == query["endtime"]);
                if (trip == null)
                    return new JsonObject();
                return new JsonObject
                {
                    ["start_point_lon"] = (double)trip.Points[0][1],
                    ["start_point_lat"] = (double)trip.Points[0][0],
                    ["end_point_lon"] = (double)trip.Points[^1][1],
                    ["end_point_lat"] = (double)trip.Points[^1][0],
                    ["points"] = new JsonArray(trip.Points.Select(p => (JsonNode)new JsonObject
                    {
                        ["lon"] = ((double)p[1]).ToString(CultureInfo.InvariantCulture),
                        ["lat"] = ((double)p[0]).ToString(CultureInfo.InvariantCulture),
                    }).ToArray()),
                };
            case "ubilastlocation":
                return Result(trips.TakeLast(1).Select(t => new JsonObject
                {
                    ["address"] = t.Address,
                    ["latitude"] = ((double)t.Points[^1][0]).ToString(CultureInfo.InvariantCulture),
                    ["longitude"] = ((double)t.Points[^1][1]).ToString(CultureInfo.InvariantCulture),
                    ["timestamp"] = Stamp(t.End),
                }));
            default:
                return new JsonObject();
        }
    }
}
