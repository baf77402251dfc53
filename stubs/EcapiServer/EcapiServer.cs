// EcapiServer: a plain stand-in for the ECAPI cloud server that commands the houses' devices, which cannot be had.
// It keeps what it is given in memory, seeded from ecapi-seed.json, and answers HTTP per the shared ECAPI protocol.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EcapiServer
{
    /// <summary>
    /// Serves an in-memory JSON document store over HTTP on 127.0.0.1. The store is loaded from a
    /// seed file: its arrays become resources, "_nested" gives the nesting rules, "Images" holds
    /// base64 files, and dates in the listed resources are moved forward by the time since
    /// "_seededAt". Start runs a background accept loop that hands each request to the thread pool,
    /// and Handle runs under one lock. Apart from installer downloads, version lists and login, a
    /// request needs an Apikey token, and a caller sees only documents that name no installation or
    /// the caller's own. Writes stamp change times that InstallationChange reports.
    /// </summary>
    public class EcapiServer : IDisposable
    {
        private const StringComparison IgnoreCase = StringComparison.OrdinalIgnoreCase;

        private class Nesting
        {
            public string In, Parent, Marker;
        }

        private class Reply
        {
            public int Status = 200;
            public string ContentType = "application/json; charset=utf-8";
            public byte[] Body;
        }

        private readonly object _lock = new object();
        private readonly Dictionary<string, JArray> _resources = new Dictionary<string, JArray>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Nesting> _nested = new Dictionary<string, Nesting>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, byte[]> _images = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, int> _tokens = new Dictionary<string, int>();
        private readonly Dictionary<int, DateTime> _changes = new Dictionary<int, DateTime>();
        private readonly int _port;
        private DateTime _globalChange = DateTime.UtcNow;
        private HttpListener _listener;
        private Thread _thread;

        public EcapiServer(string seedFile, int port)
        {
            _port = port;
            Load(JObject.Parse(File.ReadAllText(seedFile)));
        }

        public void Start()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{_port}/");
            listener.Start();
            _listener = listener;
            _thread = new Thread(() => Loop(listener)) { IsBackground = true, Name = "EcapiServer" };
            _thread.Start();
        }

        public void Stop()
        {
            if (_listener == null)
                return;
            _listener.Close();
            _listener = null;
            _thread.Join(1000);
        }

        public void Dispose() => Stop();

        private void Load(JObject seed)
        {
            foreach (var property in seed.Properties())
            {
                if (property.Name == "_nested")
                {
                    foreach (var n in ((JObject)property.Value).Properties())
                        _nested[n.Name] = new Nesting { In = (string)n.Value["in"], Parent = (string)n.Value["parent"], Marker = (string)n.Value["marker"] };
                }
                else if (property.Name == "Images")
                {
                    foreach (var image in ((JObject)property.Value).Properties())
                        _images[image.Name] = Convert.FromBase64String((string)image.Value);
                }
                else if (!property.Name.StartsWith("_") && property.Value is JArray docs)
                    _resources[property.Name] = docs;
            }
            // A seeded download path is relative to this server; the program gets it in full.
            foreach (var version in Docs("ApplicationVersion"))
                if (version.GetValue("DownloadURL", IgnoreCase) is JValue url && url.Type == JTokenType.String && !((string)url).Contains("://"))
                    url.Value = $"http://127.0.0.1:{_port}/{(string)url}";
            // Logs are moved by (now - _seededAt) so they stay "over the last days".
            if (TimeOf(seed["_seededAt"]) is DateTime seededAt && seed["_shift"] is JArray shift)
            {
                TimeSpan delta = DateTime.UtcNow - seededAt;
                foreach (string name in shift.Values<string>())
                    if (_resources.TryGetValue(name, out var docs))
                        foreach (var value in docs.Descendants().OfType<JValue>().Where(v => v.Type == JTokenType.Date).ToList())
                            value.Value = ((DateTime)value).Add(delta);
            }
        }

        private void Loop(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    break;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                var request = context.Request;
                byte[] body;
                using (var buffer = new MemoryStream())
                {
                    request.InputStream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
                lock (_lock)
                    reply = Handle(request.HttpMethod, request.Url.AbsolutePath, request.QueryString, request.Headers["Apikey"], body);
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is OverflowException)
            {
                reply = Error(400, e.Message);
            }
            catch (Exception e)
            {
                reply = Error(500, e.Message);
            }
            try
            {
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = reply.Body.Length;
                context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        private Reply Handle(string method, string absolutePath, NameValueCollection query, string apikey, byte[] body)
        {
            string path = absolutePath.TrimStart('/');
            // Installer files (image store "installers/...") are downloaded without logging in, as from a file server.
            if (method == "GET" && path.StartsWith("installers/", IgnoreCase))
                return Image(method, Uri.UnescapeDataString(path), null, null, body);
            if (!path.StartsWith("api/", IgnoreCase))
                return Error(404, "Not found");
            string[] parts = path.Substring(4).TrimEnd('/').Split('/');
            string resource = Uri.UnescapeDataString(parts[0]);
            if (resource.Equals("Login", IgnoreCase) && method == "POST")
                return Login(ParseObject(body));

            // Which versions of the program exist may be asked before logging in.
            if (resource.Equals("ApplicationVersion", IgnoreCase) && method == "GET" && parts.Length == 1)
                return GetList(resource, query, null);
            JObject user = null;
            if (apikey == null || !_tokens.TryGetValue(apikey, out int userId)
                || (user = Docs("User").FirstOrDefault(u => IdOf(u) == userId)) == null)
                return Error(401, "Not logged in");
            int? own = InstallationOf("User", user);

            if (resource.Equals("Image", IgnoreCase))
                return Image(method, Uri.UnescapeDataString(string.Join("/", parts.Skip(1))), query["to"], own, body);
            if (resource.Equals("InstallationChange", IgnoreCase) && method == "GET")
                return InstallationChange(query["InstallationId"], own);
            int id = 0;
            if (parts.Length > 2 || parts.Length == 2 && !int.TryParse(parts[1], out id))
                return Error(404, "Not found");
            bool hasId = parts.Length == 2;
            if (method == "GET")
                return hasId ? GetOne(resource, id, own) : GetList(resource, query, own);
            if (method == "POST" && !hasId)
                return Post(resource, ParseObject(body), own);
            if (method == "PUT" && hasId)
                return Put(resource, id, ParseObject(body), own);
            if (method == "DELETE" && hasId)
                return Delete(resource, id, own);
            return Error(404, "Not found");
        }

        private Reply Login(JObject body)
        {
            string name = (string)body.GetValue("UserName", IgnoreCase);
            string password = (string)body.GetValue("Password", IgnoreCase);
            var user = Docs("User").FirstOrDefault(u => name != null && password != null
                && name.Equals((string)u.GetValue("UserName", IgnoreCase), IgnoreCase)
                && password == (string)u.GetValue("Password", IgnoreCase));
            if (user == null || IdOf(user) == null)
                return Error(401, "Wrong user name or password");
            string token = Guid.NewGuid().ToString();
            _tokens[token] = IdOf(user).Value;
            return Json(new JObject { ["Token"] = token, ["Expires"] = DateTime.UtcNow.AddDays(1), ["User"] = Hide(user) });
        }

        private Reply GetList(string resource, NameValueCollection query, int? own)
        {
            IEnumerable<(JObject Doc, int? Inst)> docs = Copies(resource).Where(c => Visible(c.Inst, own));
            foreach (string key in query.AllKeys.Where(k => !string.IsNullOrEmpty(k)))
            {
                string value = query[key];
                if (key.Equals("InstallationId", IgnoreCase))
                {
                    int n = int.Parse(value, CultureInfo.InvariantCulture);
                    if (n != own)
                        return Error(403, "Not your installation");
                    docs = docs.Where(c => c.Inst == n);
                }
                else if (key.Equals("From", IgnoreCase) || key.Equals("To", IgnoreCase))
                {
                    DateTime limit = ToUtc(DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
                    bool from = key.Equals("From", IgnoreCase);
                    docs = docs.Where(c => TimeOf(c.Doc) is DateTime t && (from ? t >= limit : t <= limit));
                }
                else
                    docs = docs.Where(c => Matches(PathValue(c.Doc, key), value));
            }
            var seen = new HashSet<int>();
            return Json(new JArray(docs.Where(c => !(IdOf(c.Doc) is int id) || seen.Add(id)).Select(c => Hide(c.Doc))));
        }

        private Reply GetOne(string resource, int id, int? own)
        {
            var copy = Copies(resource).FirstOrDefault(c => IdOf(c.Doc) == id);
            if (copy.Doc == null)
                return Error(404, $"No {resource} {id}");
            if (!Visible(copy.Inst, own))
                return Error(403, "Not your installation");
            return Json(Hide(copy.Doc));
        }

        private Reply Post(string resource, JObject body, int? own)
        {
            int id = Copies(resource).Select(c => IdOf(c.Doc) ?? 0).DefaultIfEmpty(0).Max() + 1;
            body.Property("Id", IgnoreCase)?.Remove();
            body.AddFirst(new JProperty("Id", id));
            if (_nested.TryGetValue(resource, out var nesting) && nesting.In != null)
            {
                // The parent stub {"Id": p} names the container: any object with Id p that has the array.
                int? parentId = body.GetValue(nesting.Parent ?? "", IgnoreCase) is JObject stub ? IdOf(stub) : null;
                var containers = AllObjects().Where(c => parentId != null && IdOf(c.Doc) == parentId
                    && c.Doc.GetValue(nesting.In, IgnoreCase) is JArray).ToList();
                if (containers.Count == 0)
                    return Error(404, $"No {nesting.Parent} {parentId} with {nesting.In}");
                if (!Visible(containers[0].Inst, own))
                    return Error(403, "Not your installation");
                foreach (var container in containers)
                    ((JArray)container.Doc.GetValue(nesting.In, IgnoreCase)).Add(body.DeepClone());
                Touch(containers[0].Inst);
            }
            else
            {
                int? inst = InstallationOf(resource, body);
                // A new document that names no installation belongs to the caller's.
                if (inst == null && own != null)
                    body["Installation"] = new JObject { ["Id"] = inst = own };
                if (!Visible(inst, own))
                    return Error(403, "Not your installation");
                if (!_resources.TryGetValue(resource, out var docs))
                    _resources[resource] = docs = new JArray();
                docs.Add(body);
                Touch(inst);
            }
            return Json(Hide(body));
        }

        private Reply Put(string resource, int id, JObject body, int? own)
        {
            var copies = Copies(resource).Where(c => IdOf(c.Doc) == id).ToList();
            if (copies.Count == 0)
                return Error(404, $"No {resource} {id}");
            if (!Visible(copies[0].Inst, own))
                return Error(403, "Not your installation");
            body.Property("Id", IgnoreCase)?.Remove();
            var settings = new JsonMergeSettings
            {
                MergeNullValueHandling = MergeNullValueHandling.Ignore,
                MergeArrayHandling = MergeArrayHandling.Replace,
                PropertyNameComparison = IgnoreCase
            };
            foreach (var copy in copies)
            {
                copy.Doc.Merge(body, settings);
                Touch(copy.Inst);
            }
            return Json(Hide(copies[0].Doc));
        }

        private Reply Delete(string resource, int id, int? own)
        {
            var copies = Copies(resource).Where(c => IdOf(c.Doc) == id).ToList();
            if (copies.Count == 0)
                return Error(404, $"No {resource} {id}");
            if (!Visible(copies[0].Inst, own))
                return Error(403, "Not your installation");
            foreach (var copy in copies.Where(c => c.Doc.Parent is JArray))
            {
                copy.Doc.Remove();
                Touch(copy.Inst);
            }
            if (resource.Equals("FeTabPage", IgnoreCase))
                CloseTabGap(copies[0].Doc, copies[0].Inst);
            return Json(Hide(copies[0].Doc));
        }

        // An installation's tab pages stay numbered 1..n: the pages after a deleted one move one
        // place down, and the screen elements on them (FeTabPage and the 0-based TabPage) with them.
        private void CloseTabGap(JObject deleted, int? inst)
        {
            int idx = (int)deleted.GetValue("Idx", IgnoreCase);
            var pages = Docs("FeTabPage").Where(p => InstallationOf("FeTabPage", p) == inst && (int)p.GetValue("Idx", IgnoreCase) > idx)
                .ToDictionary(p => IdOf(p) ?? 0);
            foreach (var page in pages.Values)
                page.Property("Idx", IgnoreCase).Value = (int)page.GetValue("Idx", IgnoreCase) - 1;
            foreach (var gui in new[] { "FEGUI", "FeDpGUI", "FeSpGUI" }.SelectMany(Docs))
                if (gui.GetValue("FeTabPage", IgnoreCase) is JObject tab && IdOf(tab) is int id && pages.TryGetValue(id, out var page))
                {
                    int newIdx = (int)page.GetValue("Idx", IgnoreCase);
                    tab["Idx"] = newIdx;
                    gui["TabPage"] = newIdx - 1;
                }
        }

        private Reply InstallationChange(string value, int? own)
        {
            int n = value == null ? own ?? 0 : int.Parse(value, CultureInfo.InvariantCulture);
            if (n != own)
                return Error(403, "Not your installation");
            DateTime last = _changes.TryGetValue(n, out var changed) && changed > _globalChange ? changed : _globalChange;
            return Json(new JArray(new JObject { ["Id"] = n, ["LastChange"] = last }));
        }

        private Reply Image(string method, string name, string to, int? own, byte[] body)
        {
            if (name == "")
                return Error(404, "No image name");
            if (!Visible(ImageInstallation(name), own))
                return Error(403, "Not your installation");
            if (method == "GET")
            {
                if (!_images.TryGetValue(name, out var bytes))
                    return Error(404, $"No image {name}");
                string type = name.EndsWith(".png", IgnoreCase) ? "image/png"
                    : name.EndsWith(".jpg", IgnoreCase) || name.EndsWith(".jpeg", IgnoreCase) ? "image/jpeg" : "application/octet-stream";
                return new Reply { ContentType = type, Body = bytes };
            }
            if (method == "PUT")
                _images[name] = body;
            else if (method == "DELETE")
            {
                if (!_images.Remove(name))
                    return Error(404, $"No image {name}");
            }
            else if (method == "POST" && !string.IsNullOrEmpty(to))
            {
                if (!Visible(ImageInstallation(to), own))
                    return Error(403, "Not your installation");
                if (!_images.TryGetValue(name, out var bytes))
                    return Error(404, $"No image {name}");
                Touch(ImageInstallation(name));
                _images.Remove(name);
                _images[to] = bytes;
                name = to;
            }
            else
                return Error(404, "Not found");
            Touch(ImageInstallation(name));
            return Json(new JObject { ["Name"] = name });
        }

        // The documents of a resource with their installation: its own top-level array, and for nested
        // resources also the objects inside arrays named "in" and (marker resources) any object having the marker.
        private List<(JObject Doc, int? Inst)> Copies(string resource)
        {
            _resources.TryGetValue(resource, out var top);
            if (!_nested.TryGetValue(resource, out var nesting))
                return Docs(resource).Select(d => (d, InstallationOf(resource, d))).ToList();
            return AllObjects().Where(c => c.Top ? c.Doc.Parent == top
                : IdOf(c.Doc) != null && (nesting.In != null && c.Doc.Parent is JArray && c.Doc.Parent.Parent is JProperty p && p.Name.Equals(nesting.In, IgnoreCase)
                    || nesting.Marker != null && c.Doc.GetValue(nesting.Marker, IgnoreCase) != null))
                .Select(c => (c.Doc, c.Inst)).ToList();
        }

        // Every object in the store; nested objects belong to their top-level document's installation.
        private IEnumerable<(JObject Doc, int? Inst, bool Top)> AllObjects()
        {
            foreach (var resource in _resources)
                foreach (var top in resource.Value.OfType<JObject>().ToList())
                {
                    int? inst = InstallationOf(resource.Key, top);
                    yield return (top, inst, true);
                    foreach (var inner in top.Descendants().OfType<JObject>().ToList())
                        yield return (inner, inst, false);
                }
        }

        private IEnumerable<JObject> Docs(string resource) =>
            _resources.TryGetValue(resource, out var docs) ? docs.OfType<JObject>() : Enumerable.Empty<JObject>();

        // Resource "Installation": its own Id; else breadth-first (depth <= 5) "InstallationId" or "Installation".Id; else global.
        private static int? InstallationOf(string resource, JObject doc)
        {
            if (resource.Equals("Installation", IgnoreCase))
                return IdOf(doc);
            var level = new List<JObject> { doc };
            for (int depth = 1; depth <= 5 && level.Count > 0; depth++)
            {
                var next = new List<JObject>();
                foreach (var property in level.SelectMany(o => o.Properties()))
                {
                    if (property.Name.Equals("InstallationId", IgnoreCase) && property.Value.Type == JTokenType.Integer)
                        return (int)property.Value;
                    if (property.Name.Equals("Installation", IgnoreCase) && property.Value is JObject installation && IdOf(installation) is int id)
                        return id;
                    if (property.Value is JObject child)
                        next.Add(child);
                    else if (property.Value is JArray array)
                        next.AddRange(array.OfType<JObject>());
                }
                level = next;
            }
            return null;
        }

        private static int? ImageInstallation(string name)
        {
            int slash = name.IndexOf('/');
            return slash > 0 && int.TryParse(name.Substring(0, slash), out int n) ? n : (int?)null;
        }

        private static bool Visible(int? inst, int? own) => inst == null || inst == own;

        private void Touch(int? inst)
        {
            if (inst is int n)
                _changes[n] = DateTime.UtcNow;
            else
                _globalChange = DateTime.UtcNow;
        }

        private static int? IdOf(JObject o) =>
            o.GetValue("Id", IgnoreCase) is JValue v && v.Type == JTokenType.Integer ? (int)v : (int?)null;

        private static JToken PathValue(JObject doc, string dottedPath)
        {
            JToken token = doc;
            foreach (string name in dottedPath.Split('.'))
                token = (token as JObject)?.GetValue(name, IgnoreCase);
            return token;
        }

        // Equal to the value, or to one of "v1,v2"; case-insensitive, so bools match true/True.
        private static bool Matches(JToken token, string value)
        {
            if (!(token is JValue v) || v.Type == JTokenType.Null)
                return false;
            string text = v.Type == JTokenType.Date ? ToUtc((DateTime)v).ToString("o") : Convert.ToString(v.Value, CultureInfo.InvariantCulture);
            return value.Equals(text, IgnoreCase) || value.Split(',').Any(w => w.Trim().Equals(text, IgnoreCase));
        }

        private static DateTime? TimeOf(JObject doc) =>
            TimeOf(doc.GetValue("TimeStamp", IgnoreCase)) ?? TimeOf(doc.GetValue("TimeAppear", IgnoreCase));

        private static DateTime? TimeOf(JToken token)
        {
            if (token?.Type == JTokenType.Date)
                return ToUtc((DateTime)token);
            if (token?.Type == JTokenType.String
                && DateTime.TryParse((string)token, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var parsed))
                return ToUtc(parsed);
            return null;
        }

        // Dates without a zone count as UTC, both in documents and in queries.
        private static DateTime ToUtc(DateTime time) =>
            time.Kind == DateTimeKind.Local ? time.ToUniversalTime() : DateTime.SpecifyKind(time, DateTimeKind.Utc);

        private static JObject Hide(JObject doc)
        {
            var copy = (JObject)doc.DeepClone();
            foreach (var password in copy.Descendants().OfType<JProperty>().Where(p => p.Name.Equals("Password", IgnoreCase)).ToList())
                password.Remove();
            return copy;
        }

        private static JObject ParseObject(byte[] body) =>
            JToken.Parse(Encoding.UTF8.GetString(body).TrimStart('\uFEFF')) as JObject ?? throw new JsonReaderException("A JSON object is expected");

        private static Reply Json(JToken token) => new Reply { Body = Encoding.UTF8.GetBytes(token.ToString(Formatting.None)) };

        private static Reply Error(int status, string message) =>
            new Reply { Status = status, Body = Encoding.UTF8.GetBytes(new JObject { ["Message"] = message }.ToString(Formatting.None)) };
    }
}
