// Stand-in for Twitter's retired API v1, which TwitterService calls: a small server on 127.0.0.1
// that answers GET /1/statuses/public_timeline.json with the statuses of statuses.json in its
// working folder, newest first by created_at, at most 20, as the public timeline did.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;

var port = args.Length > 0 ? args[0] : "5080";
var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
listener.Start();
Console.WriteLine("Twitter API stand-in on 127.0.0.1:" + port);
while (true)
{
    var context = listener.GetContext();
    var response = context.Response;
    if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath == "/1/statuses/public_timeline.json")
    {
        // Read on each request, so an edited file shows at once.
        var statuses = JsonSerializer.Deserialize<JsonElement[]>(File.ReadAllText("statuses.json"))
            .OrderByDescending(status => DateTimeOffset.ParseExact(status.GetProperty("created_at").GetString(), "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture))
            .Take(20);
        response.ContentType = "application/json";
        response.OutputStream.Write(JsonSerializer.SerializeToUtf8Bytes(statuses));
    }
    else
    {
        response.StatusCode = 404;
    }
    response.Close();
}
