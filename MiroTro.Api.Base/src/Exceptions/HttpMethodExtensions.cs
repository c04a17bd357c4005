/*
 * Maps the library's own HttpMethodType values onto System.Net.Http HttpMethod instances for
 * building requests; PATCH is created from its method name, and any value outside the five defined
 * members throws ArgumentOutOfRangeException.
 */
using System;
using System.Net.Http;
using MiroTro.Api.Base.WebApi;

namespace MiroTro.Api.Base.Exceptions
{
    public static class HttpMethodExtensions
    {
        public static HttpMethod ToHttpMethod(this HttpMethodType methodType)
        {
            switch (methodType)
            {
                case HttpMethodType.Get: return HttpMethod.Get;
                case HttpMethodType.Put: return HttpMethod.Put;
                case HttpMethodType.Post: return HttpMethod.Post;
                case HttpMethodType.Delete: return HttpMethod.Delete;
                case HttpMethodType.Patch: return new HttpMethod("PATCH");
                default: throw new ArgumentOutOfRangeException(nameof(methodType), methodType, null);
            }
        }
    }
}
