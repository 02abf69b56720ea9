using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Tests.RestApiTests
{
    /// <summary>
    /// The course server stand-in (stubs/CourseServer) at COURSE_SERVER_URL, by default
    /// http://127.0.0.1:18006/. When nothing answers there, it is started on that port with the
    /// sample packages of stubs/CourseServer/courses and stopped again after the tests.
    /// </summary>
    public class CourseServerFixture : IDisposable
    {
        public readonly string Url = Environment.GetEnvironmentVariable("COURSE_SERVER_URL") ?? "http://127.0.0.1:18006/";
        private readonly Process _server;

        public CourseServerFixture()
        {
            var uri = new Uri(Url);
            if (Answers(uri))
                return;

            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Suite.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var stub = Path.Combine(root, "stubs", "CourseServer");
            var dll = Directory.GetFiles(Path.Combine(stub, "bin"), "CourseServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            _server = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{dll}\" --port {uri.Port} --courses \"{Path.Combine(stub, "courses")}\"") { UseShellExecute = false });

            for (var i = 0; i < 150 && !Answers(uri); i++)
                Thread.Sleep(200);
        }

        private static bool Answers(Uri uri)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(uri.Host, uri.Port);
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
