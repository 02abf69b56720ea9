using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// A server stand-in of stubs/ (a net10.0 program) on a local port. When nothing answers there,
    /// its newest build is started in its own folder and stopped again after the tests.
    /// </summary>
    public abstract class StandInServer : IDisposable
    {
        private readonly Process _server;

        protected StandInServer(string project, string host, int port, string arguments)
        {
            if (Answers(host, port))
                return;

            var stub = Path.Combine("stubs", project);
            var dll = Suite.NewestBuild(stub, project);
            _server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {arguments}")
                { UseShellExecute = false, WorkingDirectory = Path.Combine(Suite.Root, stub) });

            for (var i = 0; i < 150 && !Answers(host, port); i++)
                Thread.Sleep(200);
        }

        private static bool Answers(string host, int port)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(host, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (_server != null && !_server.HasExited)
            {
                // Waited for, so that the next test class's fixture does not take it for running.
                _server.Kill();
                _server.WaitForExit();
            }
        }
    }
}
