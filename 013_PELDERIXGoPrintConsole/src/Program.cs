/*
 * Runs a named-pipe print server that loops forever and serves one client per pass. Each client
 * sends a single line of four "|"-separated fields: printer, file path, copy count and paper-size
 * code. PDF files go to PrintHelper with the code cast to PdfPaperSize, and PNG files go to
 * PngPrinterHelper once per copy. Any exception in a pass is logged, and the loop waits for the
 * next client.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Printing;
using System.Threading.Tasks;

namespace PELDERIX.GoPrint.Console
{
    internal class Program
    {
        static async Task Main(string[] args)
        {
            while (true)
            {
                try
                {
                    // A new pipe instance is created each pass and disposed at the end of the
                    // pass, so every connection gets a fresh server end.
                    using var pipeServer = new NamedPipeServerStream("GoPrintConsoleNamedPipe", PipeDirection.InOut);
                    System.Console.WriteLine("Waiting for a connection...");
                    await pipeServer.WaitForConnectionAsync();

                    using var reader = new StreamReader(pipeServer);
                    using var writer = new StreamWriter(pipeServer);
                    writer.AutoFlush = true;

                    // RemoveEmptyEntries drops blank fields, so a line such as "p||1|0" yields
                    // three parts and is ignored. A client that closes without sending gives a
                    // null line, and the resulting exception is caught below.
                    var parameters = (await reader.ReadLineAsync()).Split(['|'], StringSplitOptions.RemoveEmptyEntries);
                    
                    if(parameters.Length == 4)
                    {
                        var printer = parameters[0].Trim();
                        var filePath = parameters[1].Trim();
                        // int.Parse throws on non-numeric copies or size, which is logged by the
                        // catch.
                        var copies = int.Parse(parameters[2].Trim());
                        var pageSize = int.Parse(parameters[3].Trim());

                        // Extensions are matched ignoring case. Files that are neither PDF nor PNG
                        // are skipped silently.
                        if(filePath.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                        {
                            System.Console.WriteLine(PrintHelper.Print(filePath, printer, copies, (PdfPaperSize)pageSize));
                        }
                        if (filePath.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                        {
                            using var pngHelper = new PngPrinterHelper(printer);
                            // Zero or negative copies print nothing. The same helper is reused
                            // because it resets its page cursor after each job.
                            for(var count = 0; count < copies; count++)
                            {
                                pngHelper.Print(filePath);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("Failed to send pdf to printer: " + ex.Message);
                }
            }
        }
    }

    /// <summary>
    /// Codes 0 to 3 from the pipe map onto these members. Thermal is 0, the value VerifyConfig
    /// treats as label paper.
    /// </summary>
    public enum PdfPaperSize
    {
        Thermal,
        A4,
        A5Portrait,
        A5Landscape
    }
}
