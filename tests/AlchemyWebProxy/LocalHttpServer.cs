using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests that set process environment variables (the system proxy under Mono is http_proxy) or
    /// make requests that read them. Setting one while another thread reads the environment can crash
    /// the process, so this collection runs alone.
    /// </summary>
    [CollectionDefinition("Environment", DisableParallelization = true)]
    public class EnvironmentCollection { }

    /// <summary>An HttpListener on a free port of this machine that answers each request with the given handler.</summary>
    public sealed class LocalHttpServer : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Action<HttpListenerContext> _handle;

        public LocalHttpServer(Action<HttpListenerContext> handle)
        {
            _handle = handle;
            Port = FreePort();
            // The wildcard host lets it also take proxy requests, whose Host is the target site.
            _listener.Prefixes.Add($"http://*:{Port}/");
            _listener.Start();
            _listener.BeginGetContext(Answer, null);
        }

        public int Port { get; }
        public string Url => $"http://127.0.0.1:{Port}/";

        void Answer(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(Answer, null);
            }
            catch (Exception)
            {
                return; // closed
            }
            context.Response.KeepAlive = false;
            _handle(context);
            context.Response.Close();
        }

        public static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        public void Dispose() => _listener.Close();
    }
}
