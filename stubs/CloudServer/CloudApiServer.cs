// Stand-in for the app's cloud API server: the routes the app's client uses, in memory, over HTTP on 127.0.0.1 -- room snapshots and their files, presentation steps and their snapshots, and the repository's head commit and blobs (read whole or by Range).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace CloudServer
{
    /// <summary>
    /// Start it, point the app's ApiServer setting at Address, Dispose to stop. Ids are new guids;
    /// a project springs into being on first use.
    /// </summary>
    public sealed class CloudApiServer : IDisposable
    {
        private readonly HttpListener m_listener;
        private readonly object m_lock = new object();
        private readonly Dictionary<string, Room> m_rooms = new Dictionary<string, Room>();

        private sealed class Room
        {
            // In save order: the last one is the latest.
            public readonly List<JsonObject> States = new List<JsonObject>();
            public readonly Dictionary<string, Dictionary<string, byte[]>> Files = new Dictionary<string, Dictionary<string, byte[]>>();
            // Keyed "presentation/step".
            public readonly Dictionary<string, JsonObject> Steps = new Dictionary<string, JsonObject>();
            public readonly Dictionary<string, JsonObject> StepStates = new Dictionary<string, JsonObject>();
            public readonly Dictionary<string, byte[]> Blobs = new Dictionary<string, byte[]>();
            public string Head;
        }

        private CloudApiServer(HttpListener listener, int port)
        {
            m_listener = listener;
            Address = "http://127.0.0.1:" + port;
            Task.Run(Serve);
        }

        public string Address { get; }

        /// <summary>
        /// Listens on 127.0.0.1:port; port 0 takes a free one.
        /// </summary>
        public static CloudApiServer Start(int port = 0)
        {
            for (int attempt = 0; ; attempt++)
            {
                int chosen = port != 0 ? port : FreePort();
                var listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + chosen + "/");
                try
                {
                    listener.Start();
                    return new CloudApiServer(listener, chosen);
                }
                catch (HttpListenerException) when (port == 0 && attempt < 5)
                {
                    listener.Close();
                }
            }
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Stores the blob in the project's repository under a new head commit; returns the blob's
        /// hash.
        /// </summary>
        public string Commit(string projectId, byte[] blob)
        {
            lock (m_lock)
            {
                var room = RoomOf(projectId);
                var hash = Convert.ToHexStringLower(SHA1.HashData(blob));
                room.Blobs[hash] = blob;
                room.Head = Convert.ToHexStringLower(SHA1.HashData(Encoding.UTF8.GetBytes(room.Head + hash)));
                return hash;
            }
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        private Room RoomOf(string projectId)
        {
            if (!m_rooms.TryGetValue(projectId, out var room))
                m_rooms[projectId] = room = new Room();
            return room;
        }

        private async Task Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_listener.GetContextAsync();
                }
                catch (Exception) when (!m_listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                var path = context.Request.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
                lock (m_lock)
                {
                    if (path.Length < 4 || path[0] != "api" || path[1] != "v2")
                        Send(response, 404);
                    else if (path[2] == "rooms")
                        Rooms(context.Request, response, RoomOf(path[3]), path.Skip(4).ToArray());
                    else if (path[2] == "repositories")
                        Repository(context.Request, response, RoomOf(path[3]), path.Skip(4).ToArray());
                    else
                        Send(response, 404);
                }
            }
            catch (Exception e)
            {
                Send(response, 500, Encoding.UTF8.GetBytes(e.Message));
            }
            finally
            {
                response.Close();
            }
        }

        // rooms/{project}/...
        private static void Rooms(HttpListenerRequest request, HttpListenerResponse response, Room room, string[] segments)
        {
            string method = request.HttpMethod;
            if (segments.Length >= 1 && segments[0] == "states")
            {
                if (segments.Length == 1 && method == "GET")
                {
                    var hash = request.QueryString["commitHash"];
                    SendJson(response, new JsonArray(room.States.Where(x => hash == null || (string)x["commitHash"] == hash).Select(x => x.DeepClone()).ToArray()));
                    return;
                }
                if (segments.Length == 1 && method == "POST")
                {
                    var state = ReadJson(request);
                    state["id"] = NewId();
                    room.States.Add(state);
                    SendJson(response, state);
                    return;
                }
                if (segments.Length == 2 && segments[1] == "latest" && method == "GET")
                {
                    if (room.States.Count == 0)
                        Send(response, 404);
                    else
                        SendJson(response, room.States[room.States.Count - 1]);
                    return;
                }
                int at = segments.Length >= 2 ? room.States.FindIndex(x => (string)x["id"] == segments[1]) : -1;
                if (at < 0)
                {
                    Send(response, 404);
                    return;
                }
                if (segments.Length == 2 && method == "POST")
                {
                    var state = ReadJson(request);
                    state["id"] = segments[1];
                    room.States.RemoveAt(at);
                    room.States.Add(state);
                    SendJson(response, state);
                    return;
                }
                if (segments.Length == 2 && method == "DELETE")
                {
                    room.States.RemoveAt(at);
                    room.Files.Remove(segments[1]);
                    Send(response, 204);
                    return;
                }
                if (!room.Files.TryGetValue(segments[1], out var files))
                    room.Files[segments[1]] = files = new Dictionary<string, byte[]>();
                if (segments.Length == 3 && segments[2] == "files" && method == "GET")
                {
                    SendJson(response, new JsonArray(files.Keys.Select(x => (JsonNode)x).ToArray()));
                    return;
                }
                if (segments.Length == 4 && segments[2] == "files" && method == "PUT")
                {
                    files[segments[3]] = ReadBytes(request);
                    Send(response, 204);
                    return;
                }
                if (segments.Length == 4 && segments[2] == "files" && method == "GET" && files.TryGetValue(segments[3], out var file))
                {
                    Send(response, 200, file, "application/octet-stream");
                    return;
                }
            }
            else if (segments.Length >= 3 && segments[0] == "presentations" && segments[2] == "steps")
            {
                if (segments.Length == 3 && method == "POST")
                {
                    var step = ReadJson(request);
                    if (string.IsNullOrWhiteSpace((string)step["id"]))
                        step["id"] = NewId();
                    room.Steps[segments[1] + "/" + step["id"]] = step;
                    SendJson(response, step);
                    return;
                }
                string key = segments.Length == 5 ? segments[1] + "/" + segments[3] : null;
                if (key != null && segments[4] == "state" && room.Steps.ContainsKey(key))
                {
                    if (method == "POST")
                    {
                        var state = ReadJson(request);
                        if (string.IsNullOrWhiteSpace((string)state["id"]))
                            state["id"] = NewId();
                        room.StepStates[key] = state;
                        SendJson(response, state);
                        return;
                    }
                    if (method == "DELETE" && room.StepStates.Remove(key))
                    {
                        Send(response, 204);
                        return;
                    }
                }
            }
            Send(response, 404);
        }

        // repositories/{project}/head, repositories/{project}/blobs/{hash}
        private static void Repository(HttpListenerRequest request, HttpListenerResponse response, Room room, string[] segments)
        {
            if (request.HttpMethod != "GET")
                Send(response, 404);
            else if (segments.Length == 1 && segments[0] == "head" && room.Head != null)
                SendJson(response, new JsonObject { ["hash"] = room.Head });
            else if (segments.Length == 2 && segments[0] == "blobs" && room.Blobs.TryGetValue(segments[1], out var blob))
                SendRange(request, response, blob);
            else
                Send(response, 404);
        }

        /// <summary>
        /// One "bytes=first-last" range (last optional) gets 206 with those bytes; no Range header
        /// gets the whole blob.
        /// </summary>
        private static void SendRange(HttpListenerRequest request, HttpListenerResponse response, byte[] blob)
        {
            var range = request.Headers["Range"];
            if (range == null)
            {
                Send(response, 200, blob, "application/octet-stream");
                return;
            }
            var bounds = range.Substring("bytes=".Length).Split('-');
            long first = long.Parse(bounds[0]);
            long last = bounds[1].Length == 0 ? blob.Length - 1 : Math.Min(long.Parse(bounds[1]), blob.Length - 1);
            if (first > last)
            {
                response.AddHeader("Content-Range", "bytes */" + blob.Length);
                Send(response, 416);
                return;
            }
            response.AddHeader("Content-Range", "bytes " + first + "-" + last + "/" + blob.Length);
            Send(response, 206, blob.AsSpan((int)first, (int)(last - first + 1)).ToArray(), "application/octet-stream");
        }

        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static byte[] ReadBytes(HttpListenerRequest request)
        {
            using (var data = new MemoryStream())
            {
                request.InputStream.CopyTo(data);
                return data.ToArray();
            }
        }

        private static JsonObject ReadJson(HttpListenerRequest request)
        {
            return JsonNode.Parse(ReadBytes(request)).AsObject();
        }

        private static void SendJson(HttpListenerResponse response, JsonNode body)
        {
            Send(response, 200, Encoding.UTF8.GetBytes(body.ToJsonString()), "application/json");
        }

        private static void Send(HttpListenerResponse response, int status, byte[] body = null, string contentType = null)
        {
            response.StatusCode = status;
            if (contentType != null)
                response.ContentType = contentType;
            if (body != null)
            {
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
        }
    }
}
