// Stand-in for the cloud back end's web host: ASP.NET Core on a loopback URL, bearer tokens from the
// password grant at /token, "api/Controller/Action" routes answered from the in-memory Store with the
// core's WebApi DTOs (Newtonsoft, their [JsonProperty] names), business errors as status 601 with a
// Base64 UTF-8 reason phrase, and static files under /Files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace WeldaLio.Server
{
    /// <summary>A business error: answered as status 601 with the message in the reason phrase.</summary>
    public class ApiError : Exception { public ApiError(string message) : base(message) { } }

    /// <summary>What a handler sees of one request.</summary>
    public class Call
    {
        public Store Store; public User User; public string Body, BaseUrl, Token; public IQueryCollection QueryValues;
        public string Query(string name) => QueryValues[name].FirstOrDefault();
        public int QueryInt(string name) => int.TryParse(Query(name), out var v) ? v : throw new ApiError("缺少参数 " + name);
        public T Read<T>() where T : new() => string.IsNullOrWhiteSpace(Body) ? new T() : JsonConvert.DeserializeObject<T>(Body);
    }

    public class ServerHost : IAsyncDisposable, IDisposable
    {
        readonly WebApplication app;
        public Store Store { get; }
        public string Url { get; }

        ServerHost(WebApplication app, Store store, string url) { this.app = app; Store = store; Url = url; }

        public static string DefaultDataFile =>
            new[] { Path.Combine(AppContext.BaseDirectory, "data.json"), "stubs/Server/data.json" }.FirstOrDefault(File.Exists);

        /// <summary>Starts the server on url (e.g. http://127.0.0.1:5080) with the data file (default: the shipped data.json).</summary>
        public static ServerHost Start(string url, string dataFile = null)
        {
            var store = Store.Load(dataFile ?? DefaultDataFile);
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            var app = builder.Build();
            var host = new ServerHost(app, store, url);
            host.MapRoutes();
            app.StartAsync().GetAwaiter().GetResult();
            Console.WriteLine("[server] listening on " + url);
            return host;
        }

        public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
        public async ValueTask DisposeAsync() { await app.StopAsync(); await app.DisposeAsync(); }
        public Task WaitForShutdownAsync() => app.WaitForShutdownAsync();

        readonly Dictionary<string, (string Verb, bool Anonymous, Func<Call, object> Handler)> routes =
            new Dictionary<string, (string, bool, Func<Call, object>)>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Registers api/{route}; the handler's result is the JSON body (null = 204).</summary>
        public void Api(string verb, string route, Func<Call, object> handler, bool anonymous = false) =>
            routes["api/" + route] = (verb, anonymous, handler);

        void MapRoutes()
        {
            AccountApi.Map(this);
            DeviceApi.Map(this);
            app.MapPost("/token", Token);
            app.MapGet("/Files/{**path}", (HttpContext c, string path) =>
            {
                lock (Store)
                {
                    // Version/<platform>.txt: {Min, Current, Url}; a Url starting with "/" is on this server.
                    var platform = path.StartsWith("Version/") && path.EndsWith(".txt") ? path.Substring(8, path.Length - 12) : null;
                    if (platform != null && Store.Versions.TryGetValue(platform, out var v))
                        return Results.Text(JsonConvert.SerializeObject(new VersionFile
                        {
                            Min = v.Min, Current = v.Current, Url = v.Url?.StartsWith("/") == true ? c.Request.Scheme + "://" + c.Request.Host + v.Url : v.Url
                        }), "text/plain", Encoding.UTF8);
                    return Store.Files.TryGetValue(path, out var bytes)
                        ? Results.Bytes(bytes, path.EndsWith(".png") ? "image/png" : path.EndsWith(".csv") ? "text/csv" : "text/plain")
                        : Results.NotFound();
                }
            });
            app.Map("/api/{**rest}", Dispatch);
        }

        async Task Token(HttpContext c)
        {
            var form = await c.Request.ReadFormAsync();
            User user;
            lock (Store) user = Store.Users.FirstOrDefault(u => u.UserName == form["username"]);
            if (form["grant_type"] != "password" || user == null || user.Password != form["password"])
            {
                c.Response.StatusCode = 400;
                await Write(c, new { error = "invalid_grant", error_description = "用户名或密码不正确。" });
                return;
            }
            var token = Guid.NewGuid().ToString("N");
            lock (Store) Store.Tokens[token] = user.UserName;
            await Write(c, new { access_token = token, token_type = "bearer", userName = user.UserName });
        }

        async Task Dispatch(HttpContext c)
        {
            var path = c.Request.Path.Value.TrimStart('/');
            if (!routes.TryGetValue(path, out var route)) { c.Response.StatusCode = 404; return; }
            if (!string.Equals(route.Verb, c.Request.Method, StringComparison.OrdinalIgnoreCase)) { c.Response.StatusCode = 405; return; }
            var call = new Call
            {
                Store = Store, QueryValues = c.Request.Query,
                Body = await new StreamReader(c.Request.Body, Encoding.UTF8).ReadToEndAsync(),
                BaseUrl = c.Request.Scheme + "://" + c.Request.Host
            };
            var auth = c.Request.Headers.Authorization.ToString();
            lock (Store)
                if (auth.StartsWith("Bearer ") && Store.Tokens.TryGetValue(auth.Substring(7).Trim(), out var name))
                {
                    call.User = Store.Users.FirstOrDefault(u => u.UserName == name);
                    call.Token = auth.Substring(7).Trim();
                }
            if (call.User == null && !route.Anonymous) { c.Response.StatusCode = 401; return; }
            object result;
            try { lock (Store) result = route.Handler(call); }
            catch (ApiError e)
            {
                c.Response.StatusCode = 601;
                c.Features.Get<IHttpResponseFeature>().ReasonPhrase = Convert.ToBase64String(Encoding.UTF8.GetBytes(e.Message));
                return;
            }
            catch (Exception e)
            {
                Console.WriteLine($"[server] {path}: {e}");
                c.Response.StatusCode = 500;
                return;
            }
            if (result == null) { c.Response.StatusCode = 204; return; }
            await Write(c, result);
        }

        static Task Write(HttpContext c, object value)
        {
            c.Response.ContentType = "application/json; charset=utf-8";
            return c.Response.WriteAsync(JsonConvert.SerializeObject(value), Encoding.UTF8);
        }
    }
}
