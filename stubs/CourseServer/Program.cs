// Stand-in for the maker's course server, the sign-in and course service that Alchemy.RestApi
// calls (001's RestService): it is no real sign-in service and no translator. It knows the two
// users below, keeps its tokens in memory, lists and serves the course packages (*.quatetro or
// *.zip with xml/config.xml, at the root or in one top folder) of the folder it is given, and
// "translates" by marking each string with the target locale.
// Start: dotnet run --project stubs/CourseServer -- [--port 18006] [--courses DIR, default ./courses] [--translation-locales en-US,fr-FR,...]
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Xml.Linq;

var port = Option("--port", "18006");
var coursesDir = Path.GetFullPath(Option("--courses", "courses"));
var translationLocales = Option("--translation-locales", "en-US,en-GB,de-DE,es-MX,fr-CA,fr-FR,pt-BR").Split(',');

// user -> (password, roles); a creator may download course content, a learner may not.
var users = new Dictionary<string, (string Password, string[] Roles)>
{
    ["creator@example.com"] = ("creator-pass", new[] { "creator" }),
    ["learner@example.com"] = ("learner-pass", new[] { "learner" }),
};
var tokens = new ConcurrentDictionary<string, string>(); // token -> user

var builder = WebApplication.CreateSlimBuilder();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

app.MapPost("/api/login", (Credentials c) =>
{
    if (c?.username == null || !users.TryGetValue(c.username, out var u) || u.Password != c.password)
        return Error(401, "AUT_01", "Invalid username or password");
    var token = Guid.NewGuid().ToString("N");
    tokens[token] = c.username;
    return Results.Json(new { token });
});

app.MapPost("/api/logout", (HttpRequest r) =>
{
    var key = TokenOf(r);
    return key != null && tokens.TryRemove(key, out _) ? Results.NoContent() : Error(401, "AUT_03", "Token invalid");
});

app.MapPost("/api/tokens/longlife", (HttpRequest r, LongLifeRequest body) => Authorized(r, user =>
{
    if (body?.type != "mediasite")
        return Error(400, "TOK_01", "Unknown token type");
    var id = Guid.NewGuid().ToString("N");
    tokens[id] = user;
    return Results.Json(new { id, expiration_date = DateTime.UtcNow.AddYears(1).ToString("o", CultureInfo.InvariantCulture) });
}));

app.MapGet("/api/user", (HttpRequest r) => Authorized(r, user =>
    Results.Json(new { username = user, email = user, roles = users[user].Roles })));

app.MapGet("/api/capabilities", (HttpRequest r) => Authorized(r, user =>
{
    var courses = new List<string> { "view_courses" };
    if (users[user].Roles.Contains("creator"))
        courses.Add("download_alchemy_content");
    return Results.Json(new { powers = new { courses } });
}));

// The locales tunable lists the locales of the packages in the folder, written "en_US".
app.MapGet("/api/tunables/{name}", (string name) => name == "AVAILABLE_QUATETRO_CONTENT_LOCALES"
    ? Results.Json(new { name, value = Packages().SelectMany(p => p.Locales).Select(l => l.Replace('-', '_')).Distinct().Order().ToArray() })
    : Error(404, "TUN_01", "Unknown tunable"));

app.MapGet("/api/courses/editable", (HttpRequest r, string locale) => Authorized(r, user =>
{
    var wanted = locale?.Replace('_', '-');
    var baseUrl = $"{r.Scheme}://{r.Host}/api/packages/";
    return Results.Json(Packages()
        .Where(p => string.IsNullOrEmpty(wanted) || p.Locales.Contains(wanted, StringComparer.OrdinalIgnoreCase))
        .Select(p => new
        {
            p.code, p.name, p.version,
            media = new { name = Path.GetFileName(p.File), url = baseUrl + Uri.EscapeDataString(Path.GetFileName(p.File)), hash = Md5(p.File), size = new FileInfo(p.File).Length }
        }));
}));

// Downloads carry no token, as 001's WebClient sends none.
app.MapGet("/api/packages/{file}", (string file) =>
{
    var path = Path.Combine(coursesDir, Path.GetFileName(file));
    return File.Exists(path) ? Results.File(path, "application/octet-stream", Path.GetFileName(path)) : Error(404, "CRS_02", "No such course package");
});

app.MapGet("/api/translation/locales", (HttpRequest r) => Authorized(r, user =>
    Results.Json(new { locales = translationLocales.Select(l => new { locale = l }) })));

app.MapPost("/api/translation", (HttpRequest r, TranslateRequest t) => Authorized(r, user =>
{
    if (t == null || !translationLocales.Contains(t.from) || !translationLocales.Contains(t.to))
        return Error(400, "TRN_01", "Unsupported locale");
    return Results.Json(new { translated_text = (t.text ?? new List<string>()).Select(s => $"[{t.to}] {s}") });
}));

Console.WriteLine($"Course server stand-in on http://127.0.0.1:{port}/ serving {coursesDir}");
app.Run();

string Option(string name, string fallback)
{
    var i = Array.IndexOf(args, name);
    return i >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;
}

static string TokenOf(HttpRequest r)
{
    var auth = r.Headers.Authorization.ToString();
    return auth.StartsWith("Bearer ") ? auth.Substring(7) : null;
}

IResult Authorized(HttpRequest r, Func<string, IResult> action)
{
    var key = TokenOf(r);
    return key != null && tokens.TryGetValue(key, out var user) ? action(user) : Error(401, "AUT_03", "Token invalid");
}

static IResult Error(int status, string code, string message) => Results.Json(new { code, message }, statusCode: status);

static string Md5(string file)
{
    using var s = File.OpenRead(file);
    return Convert.ToHexString(MD5.HashData(s)).ToLowerInvariant();
}

// Each package's xml/config.xml (at its root or in its top folder) gives code, name, version and locales (defaultlocale when none are listed).
IEnumerable<Package> Packages()
{
    if (!Directory.Exists(coursesDir))
        yield break;
    foreach (var file in Directory.GetFiles(coursesDir).Where(f => f.EndsWith(".quatetro") || f.EndsWith(".zip")).Order())
    {
        XElement config;
        try
        {
            using var zip = ZipFile.OpenRead(file);
            // At the root, or in the one top folder that 001's packages put the course in.
            var entry = zip.Entries.FirstOrDefault(e => Regex.IsMatch(e.FullName.Replace('\\', '/'), "^([^/]+/)?xml/config.xml$", RegexOptions.IgnoreCase));
            if (entry == null)
                continue;
            using var s = entry.Open();
            config = XElement.Load(s);
        }
        catch (InvalidDataException)
        {
            continue;
        }
        var locales = config.Element("locales")?.Elements("locale").Select(l => l.Value).ToList() ?? new List<string>();
        if (locales.Count == 0 && config.Element("defaultlocale") != null)
            locales.Add(config.Element("defaultlocale").Value);
        yield return new Package(file, (string)config.Element("code"), (string)config.Element("name"), (string)config.Element("version"), locales);
    }
}

record Credentials(string username, string password);
record LongLifeRequest(string type);
record TranslateRequest(string from, string to, List<string> text);
record Package(string File, string code, string name, string version, List<string> Locales);
