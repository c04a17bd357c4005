/*
 * Attaches a JSON string to a request as UTF-8 content with media type application/json, replacing
 * whatever content the request already had.
 */
using System.Net.Http;
using System.Text;

namespace MiroTro.Api.Base.Exceptions
{
    public static class HttpRequestMessageExtensions
    {
        public static void AddJsonContent(this HttpRequestMessage request, string json)
        {
            request.Content = new StringContent(json, Encoding.UTF8, "application/json");
        }
    }
}
