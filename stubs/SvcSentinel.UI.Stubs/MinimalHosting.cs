// Stand-in for ASP.NET Core's minimal hosting (WebApplication, MapGet/MapPost, Results), which does
// not exist for .NET Framework, and ASP.NET Core 6+ does not run under Mono. Only what the tray
// program's Program calls: the host is Microsoft.Extensions.Hosting's (so AddHangfire and
// AddHangfireServer work), and requests are served over HttpListener. A POST binds its JSON body
// to the handler's parameter, property names matched case-insensitively; a handler's string is
// sent as text, an IResult executes itself, anything else is sent as JSON.
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Microsoft.AspNetCore.Builder
{
    public sealed class WebApplicationBuilder
    {
        private readonly HostApplicationBuilder _host;

        internal WebApplicationBuilder(string[] args) => _host = Host.CreateApplicationBuilder(args);

        public ConfigureWebHostBuilder WebHost { get; } = new ConfigureWebHostBuilder();
        public ILoggingBuilder Logging => _host.Logging;
        public IServiceCollection Services => _host.Services;

        public WebApplication Build() => new WebApplication(_host.Build(), WebHost.Urls);
    }

    public sealed class ConfigureWebHostBuilder
    {
        internal List<string> Urls { get; } = new List<string>();
    }

    public sealed class WebApplication
    {
        private readonly IHost _host;
        private readonly IReadOnlyList<string> _urls;
        private readonly Dictionary<string, Delegate> _routes = new Dictionary<string, Delegate>(StringComparer.OrdinalIgnoreCase);

        internal WebApplication(IHost host, IReadOnlyList<string> urls)
        {
            _host = host;
            _urls = urls.Count > 0 ? urls : new[] { "http://localhost:5000" };
        }

        public static WebApplicationBuilder CreateBuilder(string[] args) => new WebApplicationBuilder(args);

        /// <summary>
        /// Routes match the literal path only, ignoring case, with no route templates, unlike
        /// ASP.NET Core, where a pattern such as {id} binds a path segment.
        /// </summary>
        public void MapGet(string pattern, Delegate handler) => _routes["GET " + pattern] = handler;

        public void MapPost(string pattern, Delegate handler) => _routes["POST " + pattern] = handler;

        /// <summary>Starts the host, serves requests until the token is cancelled, then stops and disposes the host.</summary>
        public async Task RunAsync(CancellationToken cancellationToken = default)
        {
            await _host.StartAsync(cancellationToken).ConfigureAwait(false);
            var listener = new HttpListener();
            foreach (var url in _urls)
                listener.Prefixes.Add(url.TrimEnd('/') + "/");
            listener.Start();
            using (cancellationToken.Register(listener.Stop))
            {
                while (!cancellationToken.IsCancellationRequested)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync().ConfigureAwait(false); }
                    catch when (cancellationToken.IsCancellationRequested) { break; }
                    _ = Task.Run(() => Serve(context));
                }
            }
            await _host.StopAsync(CancellationToken.None).ConfigureAwait(false);
            _host.Dispose();
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            try
            {
                if (!_routes.TryGetValue(request.HttpMethod + " " + request.Url.AbsolutePath, out var handler))
                {
                    var known = _routes.Keys.Any(k => k.EndsWith(" " + request.Url.AbsolutePath, StringComparison.OrdinalIgnoreCase));
                    new StatusResult(known ? 405 : 404).Execute(context.Response);
                    return;
                }

                var parameters = handler.Method.GetParameters();
                var arguments = new object[parameters.Length];
                // Any handler with parameters reads the request body into its first parameter,
                // even on GET, and its other parameters are left null; ASP.NET Core binds
                // parameters from the route, the query, services and the body.
                if (parameters.Length > 0)
                {
                    string body;
                    using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                        body = reader.ReadToEnd();
                    try { arguments[0] = JsonConvert.DeserializeObject(body, parameters[0].ParameterType); }
                    catch (JsonException) { }
                    if (arguments[0] == null)
                    {
                        new StatusResult(400).Execute(context.Response);
                        return;
                    }
                }

                var result = handler.DynamicInvoke(arguments);
                // A returned Task is not awaited but treated as any other object, unlike ASP.NET
                // Core, which awaits it and sends its result.
                var executable = result as IResult ?? (result is string text ? new StatusResult(200, text, "text/plain; charset=utf-8") : new StatusResult(200, result));
                executable.Execute(context.Response);
            }
            catch (Exception ex)
            {
                Results.Problem(ex.InnerException?.Message ?? ex.Message).Execute(context.Response);
            }
        }
    }
}

namespace Microsoft.AspNetCore.Hosting
{
    using Microsoft.AspNetCore.Builder;

    public static class WebHostBuilderExtensions
    {
        public static ConfigureWebHostBuilder UseUrls(this ConfigureWebHostBuilder builder, params string[] urls)
        {
            builder.Urls.Clear();
            builder.Urls.AddRange(urls);
            return builder;
        }
    }
}

namespace Microsoft.AspNetCore.Http
{
    public interface IResult
    {
        void Execute(HttpListenerResponse response);
    }

    public static class Results
    {
        public static IResult Ok(object value = null) => new StatusResult(200, value);

        public static IResult BadRequest(object error = null) => new StatusResult(400, error);

        public static IResult Problem(string detail = null) =>
            new StatusResult(500, new { type = "https://tools.ietf.org/html/rfc9110#section-15.6.1", title = "An error occurred while processing your request.", status = 500, detail }, "application/problem+json");
    }

    internal sealed class StatusResult : IResult
    {
        private readonly int _status;
        private readonly string _body;
        private readonly string _contentType;

        public StatusResult(int status, object value = null, string contentType = "application/json; charset=utf-8")
        {
            _status = status;
            _contentType = contentType;
            _body = value == null ? null : contentType.StartsWith("text/") ? value.ToString() : JsonConvert.SerializeObject(value);
        }

        public void Execute(HttpListenerResponse response)
        {
            response.StatusCode = _status;
            if (_body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(_body);
                response.ContentType = _contentType;
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }
}
