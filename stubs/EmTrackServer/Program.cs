// Stand-in for the EmTrack server: a small working replacement written from the app's callers
// (JalteLio's SERVER_URLS, URL properties, *RequestParams builders and XML parsers/writers; the app's downloadFile/uploadFile).
// Start: dotnet run --project stubs/EmTrackServer -- --urls http://127.0.0.1:PORT --data DIR
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using EmTrackServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
string dataDir = builder.Configuration["data"];
if (string.IsNullOrEmpty(dataDir))
{
    Console.Error.WriteLine("usage: EmTrackServer --urls http://<loopback>:PORT --data DIR");
    return 1;
}
Store store = new Store(dataDir);
store.CopySampleIfEmpty(Path.Combine(AppContext.BaseDirectory, "data"));
Handlers handlers = new Handlers(store);
SignIn signIn = new SignIn(store, builder.Configuration["token-lifetime"]);

WebApplication app = builder.Build();
signIn.Map(app);

// Every request is a POST. Direct form: /rfidaerotrack/handheld/<name>/7.13.0[/<sessionId>];
// DMZ-routed form: /<anything>?resource=...&resourceTarget=<that path>, with a Bearer token from the DMZ token URL
// (SignIn.cs). Otherwise a Bearer header is accepted as is.
app.MapPost("/{**path}", async (HttpContext ctx) =>
{
    string target = ctx.Request.Query["resourceTarget"];
    Match m = Regex.Match(string.IsNullOrEmpty(target) ? ctx.Request.Path.Value : target,
        "^/rfidaerotrack/handheld/([A-Za-z]+)/7\\.13\\.0(?:/([^/]+))?$");
    if (!m.Success)
    {
        ctx.Response.StatusCode = 404;
        return;
    }
    string body = (await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync()).TrimStart('\uFEFF');
    string bearer = ctx.Request.Headers.Authorization.ToString();
    bearer = bearer.StartsWith("Bearer ") ? bearer.Substring(7).Trim() : "";
    if (!string.IsNullOrEmpty(target) && !signIn.DmzTokenValid(bearer))
    {
        ctx.Response.StatusCode = 401;
        return;
    }

    XDocument reply;
    int status = 200;
    try
    {
        lock (store)
        {
            reply = handlers.Handle(m.Groups[1].Value, m.Groups[2].Value, body, bearer);
        }
        if (reply == null)
        {
            ctx.Response.StatusCode = 404;
            return;
        }
    }
    catch (UnauthorizedAccessException)
    {
        // a wrong user or password: HTTP 401 "Unauthorized"
        ctx.Response.StatusCode = 401;
        return;
    }
    catch (ServerError e)
    {
        status = 500;
        reply = new XDocument(new XElement("ERROR",
            new XElement("ERRORCODE", e.Code), new XElement("ERRORMESSAGE", e.Message)));
    }
    catch (System.Xml.XmlException e)
    {
        status = 500;
        reply = new XDocument(new XElement("ERROR",
            new XElement("ERRORCODE", "SOLRADEX0900"), new XElement("ERRORMESSAGE", "Unreadable XML: " + e.Message)));
    }
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "application/xml; charset=utf-8";
    await ctx.Response.Body.WriteAsync(Store.Bytes(reply, true));
});

app.Run();
return 0;
