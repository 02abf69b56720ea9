// Runs the Debian programs the IronOcr stand-in hands its work on to (convert, tesseract).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace IronOcr
{
    internal static class Tool
    {
        /// <summary>Runs the program with the bytes on its standard input; returns its standard output.</summary>
        internal static byte[] Run(string program, string arguments, byte[] input = null)
        {
            var info = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(info))
            using (var output = new MemoryStream())
            {
                Task copy = process.StandardOutput.BaseStream.CopyToAsync(output);
                Task<string> error = process.StandardError.ReadToEndAsync();
                if (input != null)
                    process.StandardInput.BaseStream.Write(input, 0, input.Length);
                process.StandardInput.Close();
                process.WaitForExit();
                copy.Wait();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException($"{program} failed ({process.ExitCode}): {error.Result}");
                return output.ToArray();
            }
        }

        /// <summary>One ImageMagick step over a PNG image, e.g. "-negate".</summary>
        internal static byte[] Convert(byte[] png, string operations) => Run("convert", $"png:- {operations} png:-", png);
    }
}
