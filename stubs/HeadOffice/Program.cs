// Stand-in for the head-office web API (/api/system/deliveryDB/...) of the store-transfer module (门店调拨).
// Plain HTTP/1.1 on 127.0.0.1 over a TcpListener (so a raw space in the query still parses); catalogue,
// stores and facilities come from data.json beside the assembly; posted transfers are kept in memory.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

record Fac(string facilityId, string facilityTypeId, string facilityName);
record Store(string storeId, string storeName, List<Fac> facilities);
record Cat(string productCategoryId, string categoryName, int smlProductTypeId);
record Prod(string productId, string productName, string uom, string uomId, decimal xsPrice, string productCategory, string categoryId);
record Data(List<Store> stores, List<string> catalogueStores, List<Cat> categories, List<Prod> products);
record Line(int lineNo, string productId, string productName, string unit, decimal quantity, decimal price2, decimal amount2);
record Doc(string docId, string from, string to, string postingDate, string createUser, string docStatus, DateTime created, DateTime updated, List<Line> lines);

static class HeadOffice
{
    const string Prefix = "/api/system/deliveryDB/", Fmt = "yyyy-MM-dd HH:mm:ss";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly JsonSerializerOptions Out = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    static Data data;
    static readonly List<Doc> docs = new();
    static int counter;

    static void Main(string[] args)
    {
        var file = Path.Combine(AppContext.BaseDirectory, "data.json");
        data = JsonSerializer.Deserialize<Data>(File.ReadAllText(file, Encoding.UTF8),
            new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
        var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 0);
        listener.Start();
        Console.WriteLine($"HeadOffice listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (var net = client.GetStream())
        {
            var s = new BufferedStream(net); // reading only: a BufferedStream holding read-ahead cannot be written to
            try
            {
                var line = ReadLine(s);
                if (string.IsNullOrEmpty(line)) return;
                int a = line.IndexOf(' '), b = line.LastIndexOf(' ');
                string method = a < 0 ? line : line[..a];
                string target = a < 0 ? "/" : (b > a && line[(b + 1)..].StartsWith("HTTP/") ? line[(a + 1)..b] : line[(a + 1)..]);
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (string h; !string.IsNullOrEmpty(h = ReadLine(s));)
                    if (h.IndexOf(':') is int c and > 0) headers[h[..c].Trim()] = h[(c + 1)..].Trim();
                var body = new MemoryStream();
                if (headers.TryGetValue("Transfer-Encoding", out var te) && te.Contains("chunked", StringComparison.OrdinalIgnoreCase))
                {
                    Continue(net, headers);
                    for (int n; (n = int.Parse(ReadLine(s).Split(';')[0].Trim(), NumberStyles.HexNumber)) > 0; ReadLine(s)) Copy(s, body, n);
                    while (!string.IsNullOrEmpty(ReadLine(s))) { }
                }
                else if (headers.TryGetValue("Content-Length", out var cl) && int.Parse(cl) > 0)
                {
                    Continue(net, headers);
                    Copy(s, body, int.Parse(cl));
                }
                int q = target.IndexOf('?');
                string path = Regex.Replace(q < 0 ? target : target[..q], "/+", "/");
                var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (q >= 0)
                    foreach (var kv in target[(q + 1)..].Split('&', StringSplitOptions.RemoveEmptyEntries))
                    {
                        int e = kv.IndexOf('=');
                        query[WebUtility.UrlDecode(e < 0 ? kv : kv[..e])] = e < 0 ? "" : WebUtility.UrlDecode(kv[(e + 1)..]);
                    }
                var text = new UTF8Encoding(false).GetString(body.ToArray()).TrimStart('\uFEFF');
                int status = 200;
                object answer;
                try { lock (docs) answer = Route(method.ToUpperInvariant(), path, query, text, ref status); }
                catch (Exception ex) { status = 500; answer = Fail("服务器内部错误: " + ex.Message); }
                var bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(answer, Out));
                var head = $"HTTP/1.1 {status} {(status == 200 ? "OK" : status == 404 ? "Not Found" : "Internal Server Error")}\r\nContent-Type: application/json; charset=utf-8\r\n" +
                           $"Content-Length: {bytes.Length}\r\nConnection: close\r\n\r\n";
                net.Write(Encoding.ASCII.GetBytes(head).Concat(method.ToUpperInvariant() == "HEAD" ? [] : bytes).ToArray());
                client.Client.Shutdown(SocketShutdown.Send); // then wait for the client to close, so no reset loses the answer
                net.ReadTimeout = 2000;
                while (s.Read(new byte[4096]) > 0) { }
            }
            catch (Exception ex) when (ex is not IOException) { Console.Error.WriteLine("HeadOffice: " + ex.Message); }
            catch (IOException) { } // a broken connection only ends that connection
        }
    }

    static object Route(string method, string path, Dictionary<string, string> q, string body, ref int status)
    {
        string Q(string k) => q.TryGetValue(k, out var v) ? v : "";
        string op = path.StartsWith(Prefix, StringComparison.Ordinal) ? path[Prefix.Length..].TrimEnd('/') : null;
        switch (method, op)
        {
            case ("GET", "productCategory"):
                return Ok("data", Catalogue(Q("storeId")) ? data.categories.Cast<object>().ToList() : new List<object>());
            case ("GET", "productList"):
                {
                    IEnumerable<Prod> list = Catalogue(Q("storeId")) ? data.products : Enumerable.Empty<Prod>();
                    if (q.ContainsKey("productId")) list = list.Where(p => p.productId == Q("productId"));
                    else if (Q("categoryId") != "") list = list.Where(p => p.categoryId == Q("categoryId"));
                    return Ok("data", list.Select(p => new
                    {
                        p.productId, p.productName, p.uom, p.uomId, p.xsPrice,
                        productCategory = p.productCategory ?? data.categories.FirstOrDefault(c => c.productCategoryId == p.categoryId)?.categoryName
                    }).Cast<object>().ToList());
                }
            case ("GET", "facility"):
                return Ok("data", (FindStore(Q("storeId"))?.facilities ?? new List<Fac>()).Cast<object>().ToList());
            case ("POST", "insertDB"):
                return Insert(body);
            case ("GET", "getDBList"):
                {
                    if (!TryDate(Q("startCreateTime"), out var start)) return Fail("startCreateTime 日期格式错误");
                    if (!TryDate(Q("endCreateTime"), out var end)) return Fail("endCreateTime 日期格式错误");
                    return Ok("rows", docs.Where(d => d.from == Q("storeId") && d.created >= start && d.created < end).Select(d => (object)new
                    {
                        d.docId, productStoreId = d.from, productStoreIdName = FindStore(d.from)?.storeName,
                        productStoreIdTo = d.to, productStoreIdToName = FindStore(d.to)?.storeName, d.createUser, d.docStatus,
                        postingDate = TryDate(d.postingDate, out var pd) ? pd.ToString(Fmt, Inv) : d.postingDate,
                        createTime = d.created.ToString(Fmt, Inv), updateTime = d.updated.ToString(Fmt, Inv)
                    }).ToList());
                }
            case ("GET", "getDBItem"):
                {
                    var doc = docs.FirstOrDefault(d => d.docId == Q("docId"));
                    return Ok("data", (doc?.lines ?? new List<Line>()).Select(l => (object)new
                    {
                        doc.docId, l.lineNo, l.productId, l.productName,
                        uom = data.products.FirstOrDefault(p => p.productId == l.productId)?.uom ?? l.unit,
                        l.price2, l.quantity, l.amount2, updateDate = doc.updated.ToString(Fmt, Inv)
                    }).ToList());
                }
        }
        status = 404;
        return Fail($"no such API: {method} {path}");
    }

    static object Insert(string body)
    {
        JsonObject o;
        try { o = JsonNode.Parse(body) as JsonObject; } catch (JsonException) { o = null; }
        if (o == null) return Fail("请求数据格式错误");
        string from = Str(o["productStoreId"]), to = Str(o["productStoreIdTo"]);
        if (FindStore(from) == null) return Fail($"调出门店不存在: {from}");
        if (FindStore(to) == null) return Fail($"调入门店不存在: {to}");
        if (o["deliveryDBItems"] is not JsonArray items || items.Count == 0) return Fail("调拨明细为空");
        var lines = new List<Line>();
        foreach (var it in items)
        {
            if (it is not JsonObject i || string.IsNullOrEmpty(Str(i["productId"]))) return Fail("调拨明细缺少商品编码");
            if (!int.TryParse(Str(i["lineNo"]), NumberStyles.Integer, Inv, out var no) || !Num(i["quantity"], out var qty)
                || !Num(i["price2"], out var price) || !Num(i["amount2"], out var amount))
                return Fail($"调拨明细数值格式错误: {Str(i["productId"])}");
            lines.Add(new Line(no, Str(i["productId"]), Str(i["productName"]), Str(i["unit"]), qty, price, amount));
        }
        var now = DateTime.Now;
        now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
        var id = $"DB{now:yyyyMMddHHmmss}{++counter:D4}";
        docs.Add(new Doc(id, from, to, Str(o["postingDate"]), Str(o["createUser"]), "0", now, now, lines));
        return new { code = "0", msg = "success", docId = id };
    }

    static string Str(JsonNode n) => n is JsonValue v ? (v.TryGetValue<string>(out var s) ? s : v.ToJsonString()) : null;
    static bool Num(JsonNode n, out decimal d) => decimal.TryParse(Str(n), NumberStyles.Number, Inv, out d);
    static bool TryDate(string s, out DateTime d) =>
        DateTime.TryParseExact(s?.Trim(), new[] { Fmt, "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy/MM/dd HH:mm:ss", "yyyy/M/d H:mm:ss", "yyyy/MM/dd" },
            Inv, DateTimeStyles.None, out d);
    static Store FindStore(string id) => data.stores.FirstOrDefault(s => s.storeId == id);
    static bool Catalogue(string storeId) => data.catalogueStores.Contains(storeId) && FindStore(storeId) != null;
    static object Ok(string key, List<object> list) =>
        new Dictionary<string, object> { ["code"] = "0", ["msg"] = "success", [key] = list };
    static object Fail(string msg) => new { code = "1", msg };

    static void Continue(Stream s, Dictionary<string, string> headers)
    {
        if (headers.TryGetValue("Expect", out var ex) && ex.Contains("100-continue", StringComparison.OrdinalIgnoreCase))
        {
            s.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
        }
    }

    static void Copy(Stream s, Stream to, int n)
    {
        var buf = new byte[8192];
        for (int r; n > 0; n -= r)
        {
            if ((r = s.Read(buf, 0, Math.Min(n, buf.Length))) <= 0) throw new IOException("connection closed");
            to.Write(buf, 0, r);
        }
    }

    static string ReadLine(Stream s)
    {
        var bytes = new List<byte>();
        for (int c; (c = s.ReadByte()) != '\n';)
        {
            if (c < 0) { if (bytes.Count == 0) return null; break; }
            if (bytes.Count > 65536) throw new IOException("line too long");
            bytes.Add((byte)c);
        }
        return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
    }
}
