using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests.ProPrint
{
    // Starts the print cloud stand-in (stubs/PrintCloud, token dev-token) unless one already listens on 5016.
    public sealed class PrintCloudFixture : IDisposable
    {
        public const string Address = "127.0.0.1:5016";
        private readonly Process process;

        public PrintCloudFixture()
        {
            if (Listening()) return;
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            var root = bin;
            while (!File.Exists(Path.Combine(root.FullName, "Suite.slnx"))) root = root.Parent;
            string dll = Path.Combine(root.FullName, "stubs", "PrintCloud", "bin", bin.Parent.Name, "net10.0", "PrintCloud.dll");
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !Listening(); i++) Thread.Sleep(200);
        }

        private static bool Listening()
        {
            try { using (var client = new TcpClient()) { client.Connect("127.0.0.1", 5016); return true; } }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited) process.Kill();
        }
    }
}
