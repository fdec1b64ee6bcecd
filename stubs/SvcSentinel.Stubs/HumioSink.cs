// Stand-in for the Serilog.Sinks.Humio package, which NuGet does not serve here. It batches the
// events with Serilog's own batching and POSTs each batch as JSON, with the ingest token, to the
// configured Url's structured ingest endpoint; with no Url it sends nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Serilog.Sinks.Humio
{
    public class HumioSinkConfiguration
    {
        public string IngestToken { get; set; }
        public int BatchSizeLimit { get; set; } = 50;
        public TimeSpan Period { get; set; } = TimeSpan.FromSeconds(2);
        public string Url { get; set; }
        public KeyValuePair<string, string>[] Tags { get; set; } = [];
    }

    public static class HumioSinkExtensions
    {
        public static LoggerConfiguration HumioSink(this LoggerSinkConfiguration sinkConfiguration, Action<HumioSinkConfiguration> configure)
        {
            var config = new HumioSinkConfiguration();
            configure(config);
            return sinkConfiguration.Sink(new HumioBatchedSink(config),
                new BatchingOptions { BatchSizeLimit = config.BatchSizeLimit, BufferingTimeLimit = config.Period });
        }

        /// <summary>Tags are "key=value" pairs separated by commas; other entries are ignored.</summary>
        public static LoggerConfiguration Humio(this LoggerSinkConfiguration sinkConfiguration, string token, string url, string tags)
            => sinkConfiguration.HumioSink(c =>
            {
                c.IngestToken = token;
                c.Url = url;
                c.Tags = (tags ?? string.Empty).Split(',')
                    .Select(t => t.Split(new[] { '=' }, 2))
                    .Where(kv => kv.Length == 2)
                    .Select(kv => new KeyValuePair<string, string>(kv[0].Trim(), kv[1].Trim()))
                    .ToArray();
            });
    }

    internal sealed class HumioBatchedSink : IBatchedLogEventSink
    {
        private static readonly HttpClient _http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private readonly HumioSinkConfiguration _config;

        public HumioBatchedSink(HumioSinkConfiguration config) => _config = config;

        public async Task EmitBatchAsync(IReadOnlyCollection<LogEvent> batch)
        {
            if (string.IsNullOrWhiteSpace(_config.Url))
                return;

            var body = new[]
            {
                new
                {
                    tags = _config.Tags.ToDictionary(t => t.Key, t => t.Value),
                    events = batch.Select(e => new
                    {
                        timestamp = e.Timestamp.ToString("o"),
                        attributes = e.Properties.ToDictionary(p => p.Key, p => Render(p.Value)),
                        rawstring = $"{e.Level}: {e.RenderMessage()}{(e.Exception == null ? "" : Environment.NewLine + e.Exception)}"
                    })
                }
            };
            using var request = new HttpRequestMessage(HttpMethod.Post, _config.Url.TrimEnd('/') + "/api/v1/ingest/humio-structured")
            {
                Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
            };
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + _config.IngestToken);
            using var response = await _http.SendAsync(request).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
        }

        public Task OnEmptyBatchAsync() => Task.CompletedTask;

        private static string Render(LogEventPropertyValue value)
        {
            if (value is ScalarValue { Value: string s })
                return s;
            using var writer = new StringWriter();
            value.Render(writer);
            return writer.ToString();
        }
    }
}
