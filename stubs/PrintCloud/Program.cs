// Stands in for the print cloud that 016_proprintwindows connects to, on 127.0.0.1:5016.
//   GET  /ws             websocket; refused (401) unless "Authorization: Bearer <token>" carries the
//                        token given as the first argument (default dev-token)
//   POST /jobs           body = a print job's payload, kept as sent; each open websocket gets
//                        {"payload_url":"http://127.0.0.1:5016/payloads/<id>"}
//   GET  /payloads/<id>  that payload
//   POST /close          closes every open websocket
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;

const string BaseUrl = "http://127.0.0.1:5016";
string token = args.Length > 0 ? args[0] : "dev-token";
var payloads = new ConcurrentDictionary<int, string>();
var sockets = new ConcurrentDictionary<WebSocket, SemaphoreSlim>();
int lastId = 0;

var builder = WebApplication.CreateSlimBuilder();
builder.WebHost.UseUrls(BaseUrl);
var app = builder.Build();
app.UseWebSockets();

app.Map("/ws", async (HttpContext context) =>
{
    if (!context.WebSockets.IsWebSocketRequest) return Results.BadRequest();
    if (context.Request.Headers.Authorization.ToString() != "Bearer " + token) return Results.Unauthorized();
    using var socket = await context.WebSockets.AcceptWebSocketAsync();
    sockets[socket] = new SemaphoreSlim(1);
    Console.WriteLine("client connected");
    try
    {
        var buffer = new byte[1024];
        while (socket.State == WebSocketState.Open)
        {
            if ((await socket.ReceiveAsync(buffer, CancellationToken.None)).MessageType == WebSocketMessageType.Close)
                await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Bye", CancellationToken.None);
        }
    }
    catch (Exception ex) when (ex is WebSocketException || ex is IOException || ex is OperationCanceledException) { }
    sockets.TryRemove(socket, out _);
    Console.WriteLine("client gone");
    return Results.Empty;
});

app.MapPost("/jobs", async (HttpContext context) =>
{
    string payload = await new StreamReader(context.Request.Body).ReadToEndAsync();
    int id = Interlocked.Increment(ref lastId);
    payloads[id] = payload;
    var message = Encoding.UTF8.GetBytes("{\"payload_url\":\"" + BaseUrl + "/payloads/" + id + "\"}");
    int sent = 0;
    foreach (var (socket, sending) in sockets.Where(s => s.Key.State == WebSocketState.Open))
    {
        await sending.WaitAsync();
        try { await socket.SendAsync(message, WebSocketMessageType.Text, true, CancellationToken.None); sent++; }
        finally { sending.Release(); }
    }
    Console.WriteLine($"job {id} sent to {sent} client(s)");
    return Results.Text($"job {id} sent to {sent} client(s)\n");
});

app.MapGet("/payloads/{id:int}", (int id) =>
    payloads.TryGetValue(id, out var payload) ? Results.Text(payload, "application/json") : Results.NotFound());

app.MapPost("/close", async () =>
{
    int closed = 0;
    foreach (var (socket, sending) in sockets.Where(s => s.Key.State == WebSocketState.Open))
    {
        await sending.WaitAsync();
        try { await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Server closing", CancellationToken.None); closed++; }
        finally { sending.Release(); }
    }
    return Results.Text($"closed {closed} client(s)\n");
});

Console.WriteLine("print cloud stand-in on " + BaseUrl);
app.Run();
