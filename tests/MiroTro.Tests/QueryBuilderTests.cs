/*
 * Checks how QueryBuilder turns named values into a query string: which values it leaves out, how
 * it writes lists, dates, enums, numbers and objects, and what it escapes.
 */
using System;
using System.Collections.Generic;
using MiroTro.Api.Base.WebApi;
using MiroTro.App.Fusion.Dto.Filters;
using MiroTro.App.Fusion.Dto.Tasks;
using Xunit;

namespace MiroTro.Tests
{
    public class QueryBuilderTests
    {
        [Fact]
        public void NullsAreDroppedAndListsRepeated()
        {
            int? none = null;
            List<int> noList = null;
            var query = QueryBuilder.Create()
                .Add("skip", none)
                .Add("ids", noList)
                .Add("projectIds", new List<int> { 1, 2 })
                .Add("maxResults", 10)
                .Build();

            // The null int and the null list leave no trace, not even an empty key; the list
            // repeats its key once per item, in order.
            Assert.Equal("projectIds=1&projectIds=2&maxResults=10", query);
            // When nothing is left, the result is an empty string with no question mark.
            Assert.Equal("", QueryBuilder.Create().Add("skip", none).Build());
        }

        [Fact]
        public void ValuesAreFormattedAndEscaped()
        {
            HorizonType? horizon = HorizonType.OneDay;
            var query = QueryBuilder.Create()
                .Add("flag", true)
                .Add("from", new DateTime(2024, 3, 5, 10, 30, 0, DateTimeKind.Utc))
                .Add("horizon", horizon)
                .Add("search text", "a&b=c")
                .Add("ratio", 1.5)
                .Build();

            // The date goes out in round-trip form with seven fraction digits and Z, its colons
            // escaped as %3A; true is lower case, the enum goes by name, the space in the key
            // becomes %20, and & and = in the value are escaped so they cannot split the query.
            Assert.Equal("flag=true&from=2024-03-05T10%3A30%3A00.0000000Z&horizon=OneDay&search%20text=a%26b%3Dc&ratio=1.5", query);
        }

        [Fact]
        public void AnObjectGoesAsCamelCaseJson()
        {
            var filter = new TaskFiltersBaseDto();
            var query = QueryBuilder.Create().Add("filter", (object)filter).Build();

            // Stripping the key and unescaping gives the raw JSON: properties keep camelCase
            // names, and null ones are written out.
            var json = Uri.UnescapeDataString(query.Substring("filter=".Length));
            Assert.StartsWith("{\"duration\":null,\"assignmentImpact\":null", json);
        }
    }
}
