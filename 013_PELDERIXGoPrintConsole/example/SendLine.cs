// Example client for the print agent (not part of the build): sends one request line,
// "printer|file|copies|pageSize", on the agent's named pipe.
// mcs -out:SendLine.exe SendLine.cs && mono SendLine.exe "PDF|/tmp/label.png|2|0"
using System;
using System.IO;
using System.IO.Pipes;

class SendLine
{
    static void Main(string[] args)
    {
        using (var pipe = new NamedPipeClientStream(".", "GoPrintConsoleNamedPipe", PipeDirection.InOut))
        {
            pipe.Connect(5000);
            using (var writer = new StreamWriter(pipe))
                writer.WriteLine(args[0]);
        }
    }
}
