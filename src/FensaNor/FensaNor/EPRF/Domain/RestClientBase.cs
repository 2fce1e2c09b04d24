using System.Globalization;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace FensaNor.EPRF.Domain
{
    /// <summary>
    /// The one HTTP helper behind the REST clients (<c>UserServiceClient</c>, <c>NotificationAPIClient</c>,
    /// <c>ReportAPIClient</c>, <c>WorkspaceAPIClient</c>), which stand in for the NSwag-generated classes of
    /// the same names. Each client only says which <c>ApiException</c> it throws.
    /// Public because a public class cannot derive from an internal one; its constructor and members are
    /// <c>private protected</c>, so nothing outside this assembly can derive from it or call them.
    /// </summary>
    public abstract class RestClientBase
    {
        /// <summary>camelCase (names given by [JsonProperty] and dictionary keys kept), enums as names, nulls left out.</summary>
        private protected static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() },
            Converters = { new StringEnumConverter() },
            NullValueHandling = NullValueHandling.Ignore,
            DateParseHandling = DateParseHandling.DateTimeOffset,
        };

        private readonly HttpClient _httpClient;

        private protected RestClientBase(HttpClient httpClient)
        {
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        /// <summary>Makes the ApiException of the client's own namespace.</summary>
        private protected abstract Exception CreateException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException);

        /// <summary>
        /// Sends the request and reads a JSON answer as <typeparamref name="T"/> (an empty body gives default).
        /// A <paramref name="body"/> that is an <see cref="HttpContent"/> goes as it is; any other non-null body goes as JSON.
        /// Non-2xx answers throw the client's ApiException.
        /// </summary>
        private protected async Task<T> SendAsync<T>(HttpMethod method, string url, object body, IDictionary<string, string> headers, CancellationToken cancellationToken)
        {
            using var response = await SendRawAsync(method, url, body, headers, "application/json", HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
            var text = response.Content == null ? null : await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(text))
                return default;
            try
            {
                return JsonConvert.DeserializeObject<T>(text, JsonSettings);
            }
            catch (JsonException exception)
            {
                throw CreateException("Could not deserialize the response body string as " + typeof(T).FullName + ".", (int)response.StatusCode, text, GetHeaders(response), exception);
            }
        }

        /// <summary>Sends the request and only checks the status.</summary>
        private protected async Task SendAsync(HttpMethod method, string url, object body, IDictionary<string, string> headers, CancellationToken cancellationToken)
        {
            using var response = await SendRawAsync(method, url, body, headers, "application/json", HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>GET of an OData entity set: the entities of the answer's <c>value</c> array.</summary>
        private protected async Task<ICollection<T>> GetSetAsync<T>(string url, CancellationToken cancellationToken)
            => (await SendAsync<ODataFeed<T>>(HttpMethod.Get, url, null, null, cancellationToken).ConfigureAwait(false))?.Value ?? new List<T>();

        /// <summary>GET of one OData entity by key as a one-element list (the whole set when the key is null), for SingleResultOf… types.</summary>
        private protected async Task<ICollection<T>> GetSingleAsync<T>(string set, object key, CancellationToken cancellationToken)
            => key == null ? await GetSetAsync<T>(set, cancellationToken).ConfigureAwait(false)
                           : new List<T> { await SendAsync<T>(HttpMethod.Get, Key(set, key), null, null, cancellationToken).ConfigureAwait(false) };

        /// <summary>Sends the request and hands back the open response (headers read, body not yet) after the status check; the caller disposes it.</summary>
        private protected async Task<HttpResponseMessage> SendRawAsync(HttpMethod method, string url, object body, IDictionary<string, string> headers, string accept, HttpCompletionOption completionOption, CancellationToken cancellationToken)
        {
            using var request = new HttpRequestMessage(method, url);
            if (body is HttpContent content)
                request.Content = content;
            else if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body, JsonSettings), Encoding.UTF8, "application/json");
            if (accept != null)
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse(accept));
            if (headers != null)
                foreach (var header in headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);

            var response = await _httpClient.SendAsync(request, completionOption, cancellationToken).ConfigureAwait(false);
            var status = (int)response.StatusCode;
            if (status >= 200 && status < 300)
                return response;
            using (response)
            {
                var text = response.Content == null ? null : await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                throw CreateException("The HTTP status code of the response was not expected (" + status + ").", status, text, GetHeaders(response), null);
            }
        }

        /// <summary>The response's and its content's headers, as NSwag gathers them.</summary>
        private protected static IReadOnlyDictionary<string, IEnumerable<string>> GetHeaders(HttpResponseMessage response)
        {
            var headers = new Dictionary<string, IEnumerable<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var header in response.Headers)
                headers[header.Key] = header.Value;
            if (response.Content != null)
                foreach (var header in response.Content.Headers)
                    headers[header.Key] = header.Value;
            return headers;
        }

        /// <summary><paramref name="path"/> with the non-null parameters as an escaped query string.</summary>
        private protected static string Query(string path, params (string Name, object Value)[] parameters)
        {
            var query = string.Join("&", parameters.Where(p => p.Value != null)
                .Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(Format(p.Value))));
            return query.Length == 0 ? path : path + "?" + query;
        }

        /// <summary>An OData key route <c>Set(key)</c>; the set itself when the key is null.</summary>
        private protected static string Key(string set, object key)
            => key == null ? set : set + "(" + Uri.EscapeDataString(Format(key)) + ")";

        /// <summary>A <c>Prefer</c> header when <paramref name="prefer"/> is not null.</summary>
        private protected static IDictionary<string, string> Prefer(string prefer)
            => prefer == null ? null : new Dictionary<string, string> { ["Prefer"] = prefer };

        private static string Format(object value) => value switch
        {
            bool b => b ? "true" : "false",
            DateTime d => d.ToString("O", CultureInfo.InvariantCulture),
            DateTimeOffset d => d.ToString("O", CultureInfo.InvariantCulture),
            _ => Convert.ToString(value, CultureInfo.InvariantCulture),
        };

        private sealed class ODataFeed<T>
        {
            public List<T> Value { get; set; }
        }
    }
}
