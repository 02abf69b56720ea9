using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading;
using IronPdf;
using Xunit;

namespace Tests.GoPrintConsoleTests
{
    /// <summary>
    /// The print agent started as a program (under Mono), fed request lines on its named pipe.
    /// The printer is the cups-pdf queue "PDF" that .ci/run adds; cups-pdf writes each job as
    /// a PDF file into ~/PDF of the user who printed.
    /// </summary>
    public sealed class PrintAgent : IDisposable
    {
        readonly Process process;
        readonly StringBuilder console = new StringBuilder();
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        public readonly string Printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        public PrintAgent()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PELDERIX.GoPrint.Console.exe");
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output arrives on another thread, hence the lock around the buffer.
            process.OutputDataReceived += (sender, e) => { lock (console) console.AppendLine(e.Data); };
            process.BeginOutputReadLine();
        }

        public string Console { get { lock (console) return console.ToString(); } }

        /// <summary>Sends one line and returns the cups-pdf files that appeared within the wait.</summary>
        public string[] Send(string line, int expectedJobs)
        {
            // Only files that are new since this snapshot count as jobs, because ~/PDF keeps
            // earlier tests' output.
            string[] before = Directory.Exists(Printed) ? Directory.GetFiles(Printed) : new string[0];
            // The pipe refuses connections while the agent is between clients. This retries 20
            // times, 250 ms apart (about 5 s), then lets the IOException through.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (var pipe = new NamedPipeClientStream(".", "GoPrintConsoleNamedPipe", PipeDirection.InOut))
                    {
                        pipe.Connect(10000);
                        // Disposing the writer flushes the line and closes the pipe, which ends
                        // the request.
                        using (var writer = new StreamWriter(pipe))
                            writer.WriteLine(line);
                    }
                    break;
                }
                catch (IOException) when (attempt < 20)
                {
                    Thread.Sleep(250); // the agent is between two connections
                }
            }
            string[] added = new string[0];
            // This polls every 500 ms for up to 60 s until the expected number of jobs appears.
            // With 0 expected, the loop doesn't run at all.
            for (var clock = Stopwatch.StartNew(); clock.Elapsed < TimeSpan.FromSeconds(60) && added.Length < expectedJobs;)
            {
                Thread.Sleep(500);
                added = Directory.Exists(Printed) ? Directory.GetFiles(Printed).Except(before).ToArray() : added;
            }
            // The extra 3 s lets a surplus job land so the caller's count fails. With 0 expected,
            // this wait is the only one.
            Thread.Sleep(3000); // room for a job too many
            return Directory.Exists(Printed) ? Directory.GetFiles(Printed).Except(before).ToArray() : added;
        }

        public void Dispose()
        {
            // One agent serves every test in the class, so it is killed only once they have all
            // run.
            process.Kill();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The tests share the agent and ~/PDF, and xunit runs the tests of one class one after
    /// another, so their before/after file counts don't mix.
    /// </summary>
    public class PrintAgentTests : IClassFixture<PrintAgent>
    {
        readonly PrintAgent agent;

        public PrintAgentTests(PrintAgent agent) => this.agent = agent;

        [Fact]
        public void PngLabel_TwoCopies_LandsAsTwoJobs()
        {
            string png = Path.Combine(agent.Folder, "label.png");
            using (var label = new Bitmap(400, 220))
            using (var graphics = Graphics.FromImage(label))
            {
                graphics.Clear(Color.White);
                graphics.FillRectangle(Brushes.Black, 20, 20, 360, 60);
                label.Save(png, ImageFormat.Png);
            }

            // Two copies must appear as two separate cups-pdf files.
            string[] jobs = agent.Send($"PDF|{png}|2|0", 2);

            Assert.Equal(2, jobs.Length);
        }

        [Fact]
        public void TwoPagePdf_AtA4_LandsAsOneJobWithTwoPages()
        {
            string pdf = Path.Combine(agent.Folder, "two.pdf");
            // The page break forces exactly two pages into the source PDF.
            new ChromePdfRenderer().RenderHtmlAsPdf("<h1>Page one</h1><div style='break-after:page'></div><h1>Page two</h1>").SaveAs(pdf);

            string[] jobs = agent.Send($"PDF|{pdf}|1|1", 1);

            // On failure, the agent's console output is shown as the message.
            Assert.True(jobs.Length == 1, agent.Console);
            Assert.Equal(2, PdfDocument.FromFile(jobs[0]).PageCount);
            Assert.Contains("Succeed", agent.Console);
        }

        [Fact]
        public void ThreeFieldLine_PrintsNothing_AndTheAgentServesTheNextConnection()
        {
            string png = Path.Combine(agent.Folder, "small.png");
            using (var label = new Bitmap(100, 50))
                label.Save(png, ImageFormat.Png);

            // A line with three fields must produce no job within the settle wait.
            Assert.Empty(agent.Send($"PDF|{png}|1", 0));
            // The agent must still accept the next connection after the malformed line.
            Assert.Single(agent.Send($"PDF|{png}|1|0", 1));
        }
    }
}
