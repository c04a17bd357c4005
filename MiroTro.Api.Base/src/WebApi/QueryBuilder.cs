using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace MiroTro.Api.Base.WebApi
{
    /// <summary>
    /// Builds a query string without the leading "?". A null value adds nothing, a collection adds
    /// its name once per item, and any object that is not a simple value goes as its JSON text.
    /// </summary>
    public class QueryBuilder
    {
        private readonly List<string> _parameters = new List<string>();

        public static QueryBuilder Create() => new QueryBuilder();

        public QueryBuilder Add(string name, object value)
        {
            if (value != null)
                _parameters.Add($"{Uri.EscapeDataString(name)}={Uri.EscapeDataString(ToQueryValue(value))}");

            return this;
        }

        public QueryBuilder Add<T>(string name, ICollection<T> values)
        {
            if (values != null)
            {
                foreach (var value in values)
                    Add(name, value);
            }

            return this;
        }

        public string Build() => string.Join("&", _parameters);

        private static string ToQueryValue(object value)
        {
            switch (value)
            {
                case string text: return text;
                case bool flag: return flag ? "true" : "false";
                case DateTime dateTime: return dateTime.ToString("o", CultureInfo.InvariantCulture);
                case Enum enumValue: return enumValue.ToString();
                case IFormattable formattable: return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return JsonConvert.SerializeObject(value,
                        new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() });
            }
        }
    }
}
