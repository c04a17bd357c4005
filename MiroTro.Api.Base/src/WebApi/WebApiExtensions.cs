/*
 * Reports whether a response carries the fusion version header, checking only that the header is
 * present, not its value.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace MiroTro.Api.Base.WebApi
{
    public static class WebApiExtensions
    {
        public static bool IsFusionResponse(this HttpResponseMessage response)
            => response.Headers.Contains(MiroTroHttpHeaderNames.MirotroFusionVersion);
    }
}
