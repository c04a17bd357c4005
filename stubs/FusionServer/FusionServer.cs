// Stand-in for the Fusion back-end server, which cannot be had here. It is not the real server:
// a plain in-memory JSON document store read from a data file, with the session routes that the
// client needs (password and API key login, token refresh, logout) and bearer tokens that expire.
// Files: uploads in multipart form data and downloads of the files kept or seeded at a path.
// Jobs are recorded but not carried out, and a forgotten password's reset code goes to the log.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace MiroTro.Stubs
{
    public class FusionServer : IDisposable
    {
        private const string SessionRoute = "api/v1/session";
        private const string JobsRoute = SessionRoute + "/jobs";

        // The routes that start jobs: the job type, the query parameter that names the items, and
        // whether each item gets a job of its own.
        private static readonly Dictionary<string, (string Type, string Ids, bool EachItem)> JobRoutes = new Dictionary<string, (string, string, bool)>
        {
            ["api/v1/tasks/bulk-update"] = ("TaskUpdate", "taskIds", false),
            ["api/v1/projects/bulk-update"] = ("ProjectUpdate", "projectIds", false),
            ["api/v1/admin/users/bulk-update"] = ("UserUpdate", "userIds", false),
            ["api/v1/admin/users/invite"] = ("InviteUsers", null, false),
            ["api/v1/projects/schedule-update"] = ("ScheduleUpdate", "projectIds", true),
            ["api/v1/projects/reschedule"] = ("ScheduleUpdate", "projectIds", true),
        };

        private readonly HttpListener _listener = new HttpListener();
        private readonly JsonArray _userList;
        private readonly HashSet<string> _apiKeys;
        private readonly Dictionary<string, JsonNode> _documents;
        private readonly Dictionary<string, StoredFile> _files;
        private readonly TimeSpan _tokenLifetime;
        private readonly Action<string> _log;
        private readonly Dictionary<string, DateTime> _accessTokens = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, string> _refreshTokens = new Dictionary<string, string>();
        private readonly Dictionary<JsonNode, string> _resetCodes = new Dictionary<JsonNode, string>();
        private readonly object _lock = new object();

        public FusionServer(string url, string dataFile, TimeSpan tokenLifetime, Action<string> log = null)
        {
            var data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
            _userList = data["users"]?.AsArray() ?? new JsonArray();
            _apiKeys = new HashSet<string>((data["apiKeys"]?.AsArray() ?? new JsonArray()).Select(k => k.GetValue<string>()));
            _documents = (data["documents"]?.AsObject() ?? new JsonObject())
                .ToDictionary(d => Normalize(d.Key), d => d.Value?.DeepClone());
            _documents.TryAdd(JobsRoute, new JsonArray());
            // "files" maps a route path to a file beside the data file.
            var folder = Path.GetDirectoryName(Path.GetFullPath(dataFile));
            _files = (data["files"]?.AsObject() ?? new JsonObject()).ToDictionary(f => Normalize(f.Key), f =>
            {
                var name = f.Value.GetValue<string>();
                var known = new FileExtensionContentTypeProvider().TryGetContentType(name, out var contentType);
                return new StoredFile(name, known ? contentType : "application/octet-stream", File.ReadAllBytes(Path.Combine(folder, name)));
            });
            _tokenLifetime = tokenLifetime;
            _log = log ?? (_ => { });
            Url = url;
            _listener.Prefixes.Add(url);
        }

        public string Url { get; }

        public void Start()
        {
            _listener.Start();
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await _listener.GetContextAsync();
                    }
                    catch (Exception) when (!_listener.IsListening)
                    {
                        return;
                    }
                    _ = Task.Run(() => HandleAsync(context));
                }
            });
        }

        public void Dispose() => _listener.Close();

        private async Task HandleAsync(HttpListenerContext context)
        {
            var request = context.Request;
            var path = Normalize(request.Url.AbsolutePath);
            string body = null;
            StoredFile upload = null;
            if (request.ContentType != null && request.ContentType.StartsWith("multipart/form-data"))
                upload = await ReadFileAsync(request);
            else
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
            }

            int status;
            string content = null, contentType = "application/json";
            byte[] bytes = null;
            try
            {
                lock (_lock)
                {
                    (status, content) = Route(request.HttpMethod, path, request.QueryString, request.Headers["Authorization"], string.IsNullOrWhiteSpace(body) ? null : WithoutNulls(JsonNode.Parse(body)), upload);
                    if (status == 200 && content == null && request.HttpMethod == "GET" && _files.TryGetValue(path, out var file))
                    {
                        bytes = file.Bytes;
                        contentType = file.ContentType;
                    }
                    else if (status == 200 && content != null && request.HttpMethod == "GET" && (request.AcceptTypes ?? new string[0]).Any(a => a.StartsWith("text/csv")))
                    {
                        content = ToCsv(JsonNode.Parse(content));
                        contentType = "text/csv";
                    }
                }
            }
            catch (JsonException e)
            {
                (status, content) = Error(400, e.Message);
            }

            _log($"{request.HttpMethod} /{path} {status}");
            var response = context.Response;
            response.StatusCode = status;
            bytes ??= content == null ? null : Encoding.UTF8.GetBytes(content);
            if (bytes != null)
            {
                response.ContentType = contentType;
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }

        private (int, string) Route(string method, string path, NameValueCollection query, string authorization, JsonNode body, StoredFile upload)
        {
            var token = authorization != null && authorization.StartsWith("Bearer ") ? authorization.Substring(7) : null;

            if (method == "GET" && path == "api/v1/available")
                return (200, "true");
            if (method == "POST" && path == SessionRoute)
            {
                var name = body?["username"]?.ToString();
                var password = body?["password"]?.ToString();
                var user = FindUser(name);
                return user != null && user["password"]?.ToString() == password ? NewTokens() : LoginFailed(2, "Invalid user name, email address or password.");
            }
            if (method == "POST" && path == SessionRoute + "/api-key")
            {
                var apiKey = body?["apiKey"]?.ToString();
                return apiKey != null && _apiKeys.Contains(apiKey) ? NewTokens() : LoginFailed(15, "The API key was not found or has expired.");
            }
            if (method == "POST" && path == SessionRoute + "/refresh")
            {
                var refreshToken = body?["refreshToken"]?.ToString();
                // No body: the client sends the refresh inside its refresh lock, and it retries a 401
                // only when the reply has a body, which would wait on that lock for ever.
                if (refreshToken == null || !_refreshTokens.TryGetValue(refreshToken, out var oldToken))
                    return (401, null);
                _refreshTokens.Remove(refreshToken);
                _accessTokens.Remove(oldToken);
                return NewTokens();
            }
            if (method == "POST" && path.StartsWith(SessionRoute + "/forgot-password"))
                return ForgotPassword(path.Substring(SessionRoute.Length), body);
            if (method == "DELETE" && path == SessionRoute)
            {
                if (token != null)
                {
                    _accessTokens.Remove(token);
                    foreach (var refresh in _refreshTokens.Where(r => r.Value == token).Select(r => r.Key).ToList())
                        _refreshTokens.Remove(refresh);
                }
                return (200, null);
            }

            if (token == null || !_accessTokens.TryGetValue(token, out var expires) || expires <= DateTime.UtcNow)
                return Error(401, "The request is not authorised: sign in again.");

            if (upload != null)
                return Keep(path, upload);
            if (method == "POST" && JobRoutes.TryGetValue(path, out var job))
                return StartJobs(job.Type, job.Ids == null ? new string[0] : query.GetValues(job.Ids) ?? new string[0], job.EachItem);
            if (method == "DELETE")
                _files.Remove(FilePath(path));
            // A file is answered by HandleAsync, which has the bytes.
            return method == "GET" && _files.ContainsKey(path) ? (200, null) : Store(method, path, body);
        }

        /// <summary>
        /// A file posted to a list adds an attachment item for it; anywhere else it is kept at the
        /// path, and the path is answered.
        /// </summary>
        private (int, string) Keep(string path, StoredFile upload)
        {
            if (_documents.TryGetValue(path, out var document) && Items(document) is JsonArray items)
            {
                var item = new JsonObject
                {
                    ["id"] = Guid.NewGuid().ToString(),
                    ["filename"] = upload.Name,
                    ["mimeType"] = upload.ContentType,
                    ["sizeInBytes"] = upload.Bytes.Length,
                    ["createdDate"] = DateTime.UtcNow,
                };
                items.Add(item);
                return (200, item.ToJsonString());
            }
            _files[FilePath(path)] = upload;
            return (200, JsonValue.Create(path).ToJsonString());
        }

        /// <summary>
        /// Where a file put at the path is read: the logo and the own profile image are put and read
        /// under different routes.
        /// </summary>
        private string FilePath(string path)
        {
            if (path == "api/v1/setup/logo")
                return "api/v1/system/logo";
            if (path == "api/v1/users/me/profile-image")
                return $"api/v1/users/{_documents.GetValueOrDefault("api/v1/users/me")?["id"]}/profile-image";
            return path;
        }

        /// <summary>
        /// Records pending jobs at api/v1/session/jobs, one for all the ids or one for each, and
        /// answers the token, or the list of tokens where each id has a job.
        /// </summary>
        private (int, string) StartJobs(string jobType, string[] ids, bool eachItem)
        {
            var jobs = Items(_documents[JobsRoute]);
            var tokens = new JsonArray();
            foreach (var jobIds in eachItem ? ids.Select(id => new[] { id }) : new[] { ids })
            {
                var token = Guid.NewGuid().ToString();
                var items = jobIds.Select(id => new JsonObject { ["id"] = long.TryParse(id, out var number) ? JsonValue.Create(number) : JsonValue.Create(id) }).ToList();
                jobs.Add(new JsonObject
                {
                    ["id"] = token,
                    ["jobToken"] = token,
                    ["jobType"] = jobType,
                    ["jobStatus"] = "Pending",
                    ["submittedTime"] = DateTime.UtcNow,
                    ["itemsCount"] = jobIds.Length,
                    ["primaryItem"] = items.FirstOrDefault()?.DeepClone(),
                    ["items"] = new JsonArray(items.ToArray<JsonNode>()),
                });
                tokens.Add(new JsonObject { ["jobToken"] = token });
            }
            return (200, eachItem ? tokens.ToJsonString() : tokens[0].ToJsonString());
        }

        /// <summary>
        /// The forgotten password routes. The reset code is written to the log, in place of the
        /// e-mail that the server sends.
        /// </summary>
        private (int, string) ForgotPassword(string route, JsonNode body)
        {
            var user = FindUser(body?["username"]?.ToString());
            var code = body?["resetCode"]?.ToString();
            var valid = user != null && _resetCodes.TryGetValue(user, out var kept) && kept == code;
            switch (route)
            {
                case "/forgot-password":
                    if (user != null)
                    {
                        _resetCodes[user] = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
                        _log($"Reset code for {user["userName"]}: {_resetCodes[user]}");
                    }
                    return (200, null);
                case "/forgot-password/validate":
                    return (200, valid ? "true" : "false");
                case "/forgot-password/change-password":
                    if (!valid)
                        return Error(400, "The reset code is not valid.");
                    user["password"] = body["newPassword"]?.ToString();
                    _resetCodes.Remove(user);
                    return (200, null);
                default:
                    return Error(404, $"Nothing is stored at /{SessionRoute}{route}.");
            }
        }

        /// <summary>
        /// The user of the data file with this user name or e-mail address, as login matches them.
        /// </summary>
        private JsonNode FindUser(string name)
            => _userList.FirstOrDefault(u => Same(u["userName"], name) || Same(u["emailAddress"], name));

        private (int, string) Store(string method, string path, JsonNode body)
        {
            var slash = path.LastIndexOf('/');
            var collection = slash < 0 ? null : path.Substring(0, slash);
            var idOrKey = slash < 0 ? null : path.Substring(slash + 1);
            _documents.TryGetValue(path, out var document);
            var list = document == null && collection != null && _documents.TryGetValue(collection, out var parent) ? Items(parent) : null;
            var item = list?.FirstOrDefault(i => Same(i?["id"], idOrKey) || Same(i?["key"], idOrKey));
            var found = document ?? item;

            switch (method)
            {
                case "GET":
                    return found == null ? Error(404, $"Nothing is stored at /{path}.") : (200, found.ToJsonString());
                case "POST":
                    if (body == null)
                        return (200, null);
                    var items = document == null ? null : Items(document);
                    if (items != null)
                    {
                        body["id"] = items.Select(i => i?["id"]?.GetValue<int>() ?? 0).DefaultIfEmpty(0).Max() + 1;
                        items.Add(body.DeepClone());
                        if (document is JsonObject paged && paged["totalCount"] != null)
                            paged["totalCount"] = items.Count;
                        return (200, body.ToJsonString());
                    }
                    return Merge(path, found, body);
                case "PATCH":
                    return found == null ? Error(404, $"Nothing is stored at /{path}.") : Merge(path, found, body);
                case "PUT":
                    if (found is JsonObject && body is JsonObject)
                        return Merge(path, found, body);
                    if (item != null)
                        list[list.IndexOf(item)] = body?.DeepClone();
                    else
                        _documents[path] = body?.DeepClone();
                    return (200, body?.ToJsonString());
                case "DELETE":
                    if (item != null)
                        list.Remove(item);
                    else
                        _documents.Remove(path);
                    return (200, null);
                default:
                    return Error(405, $"{method} is not served.");
            }
        }

        private (int, string) Merge(string path, JsonNode target, JsonNode body)
        {
            if (target is not JsonObject targetObject || body is not JsonObject bodyObject)
            {
                _documents[path] = body?.DeepClone();
                return (200, body?.ToJsonString());
            }
            foreach (var property in bodyObject)
                targetObject[property.Key] = property.Value?.DeepClone();
            return (200, targetObject.ToJsonString());
        }

        /// <summary>
        /// The part named "file" of a multipart form, or null where it has none.
        /// </summary>
        private static async Task<StoredFile> ReadFileAsync(HttpListenerRequest request)
        {
            var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(request.ContentType).Boundary).Value;
            var reader = new MultipartReader(boundary, request.InputStream);
            for (var section = await reader.ReadNextSectionAsync(); section != null; section = await reader.ReadNextSectionAsync())
            {
                var file = section.AsFileSection();
                if (file?.Name != "file")
                    continue;
                using (var bytes = new MemoryStream())
                {
                    await file.FileStream.CopyToAsync(bytes);
                    return new StoredFile(file.FileName, section.ContentType ?? "application/octet-stream", bytes.ToArray());
                }
            }
            return null;
        }

        /// <summary>
        /// Drops the properties whose value is null, so that they are not stored.
        /// </summary>
        private static JsonNode WithoutNulls(JsonNode node)
        {
            if (node is JsonObject properties)
            {
                foreach (var property in properties.ToList())
                {
                    if (property.Value == null)
                        properties.Remove(property.Key);
                    else
                        WithoutNulls(property.Value);
                }
            }
            else if (node is JsonArray array)
            {
                foreach (var element in array)
                    WithoutNulls(element);
            }
            return node;
        }

        private (int, string) NewTokens()
        {
            var now = DateTime.UtcNow;
            var token = Guid.NewGuid().ToString("N");
            var refreshToken = Guid.NewGuid().ToString("N");
            _accessTokens[token] = now + _tokenLifetime;
            _refreshTokens[refreshToken] = token;
            var result = new JsonObject
            {
                ["accessToken"] = new JsonObject
                {
                    ["tokenType"] = "Bearer",
                    ["token"] = token,
                    ["expireInSeconds"] = (int)_tokenLifetime.TotalSeconds,
                    ["createdDateTimeUtc"] = now,
                    ["expireInDateTimeUtc"] = now + _tokenLifetime,
                },
                ["refreshToken"] = refreshToken,
            };
            return (200, result.ToJsonString());
        }

        private static (int, string) LoginFailed(int loginStatus, string message)
            => (470, new JsonObject { ["loginStatus"] = loginStatus, ["message"] = message }.ToJsonString());

        private static (int, string) Error(int status, string message)
            => (status, new JsonObject { ["message"] = message }.ToJsonString());

        private static JsonArray Items(JsonNode node)
            => node as JsonArray ?? (node is JsonObject paged ? paged["items"] as JsonArray : null);

        private static bool Same(JsonNode node, string text)
            => node != null && text != null && string.Equals(node.ToString(), text, StringComparison.OrdinalIgnoreCase);

        private static string Normalize(string path) => Uri.UnescapeDataString(path).Trim('/');

        /// <summary>
        /// One row per item of a list, one row for a single object; the header is the property names
        /// in the order they first appear.
        /// </summary>
        private static string ToCsv(JsonNode node)
        {
            var rows = (Items(node)?.ToList() ?? new List<JsonNode> { node })
                .Select(r => r as JsonObject ?? new JsonObject { ["value"] = r?.DeepClone() }).ToList();
            var header = rows.SelectMany(r => r.Select(p => p.Key)).Distinct().ToList();
            var csv = new StringBuilder();
            csv.Append(string.Join(",", header.Select(Quote))).Append("\r\n");
            foreach (var row in rows)
            {
                csv.Append(string.Join(",", header.Select(name =>
                {
                    var value = row[name];
                    return Quote(value is JsonValue ? value.ToString() : value?.ToJsonString() ?? "");
                }))).Append("\r\n");
            }
            return csv.ToString();
        }

        private static string Quote(string value)
            => value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : $"\"{value.Replace("\"", "\"\"")}\"";

        private record StoredFile(string Name, string ContentType, byte[] Bytes);
    }
}
