// Stand-in for the rendering engine behind IronPdf: Debian's chromium (/usr/bin/chromium, never a
// downloaded browser), started headless once per process with a fresh profile folder and driven
// over its DevTools protocol by PuppeteerSharp. It prints one HTML page to PDF bytes.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PuppeteerSharp;
using PuppeteerSharp.Media;

namespace IronPdf.GrpcLayer
{
    /// <summary>A paper size and its margins, in millimetres.</summary>
    internal class PageBox
    {
        public double Width, Height, Top, Bottom, Left, Right;
    }

    internal static class ChromeLayer
    {
        private const string Chromium = "/usr/bin/chromium";
        private static readonly SemaphoreSlim Gate = new SemaphoreSlim(1, 1);
        private static IBrowser browser;
        private static string profile;

        private static async Task<IBrowser> BrowserAsync()
        {
            await Gate.WaitAsync().ConfigureAwait(false);
            try
            {
                if (browser == null || !browser.IsConnected)
                {
                    if (browser == null)
                        AppDomain.CurrentDomain.ProcessExit += (sender, e) => Close();
                    profile = Path.Combine(Path.GetTempPath(), "chromium-profile-" + Guid.NewGuid().ToString("N"));
                    browser = await Puppeteer.LaunchAsync(new LaunchOptions
                    {
                        ExecutablePath = Chromium,
                        Headless = true,
                        UserDataDir = profile,
                        Args = new[]
                        {
                            "--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking",
                            "--disable-component-update", "--disable-sync", "--disable-quic",
                        },
                    }).ConfigureAwait(false);
                }
                return browser;
            }
            finally
            {
                Gate.Release();
            }
        }

        private static void Close()
        {
            try
            {
                browser?.CloseAsync().Wait(5000);
                if (browser?.Process != null && !browser.Process.HasExited)
                    browser.Process.Kill();
                Directory.Delete(profile, true);
            }
            catch (Exception)
            {
                // the process is ending; a profile folder left in the temp folder does no harm
            }
        }

        /// <summary>
        /// Loads the HTML from a temporary file (so that file:// scripts and images load), lets its
        /// scripts run for <paramref name="waitMilliseconds"/>, and prints it. With
        /// <paramref name="outline"/> the PDF carries an outline of the page's headings.
        /// </summary>
        internal static async Task<byte[]> PrintAsync(string html, PageBox box, int timeoutSeconds, int waitMilliseconds, bool outline)
        {
            IBrowser chromium = await BrowserAsync().ConfigureAwait(false);
            string file = Path.Combine(Path.GetTempPath(), "render-" + Guid.NewGuid().ToString("N") + ".html");
            File.WriteAllText(file, html, Encoding.UTF8);
            IPage page = await chromium.NewPageAsync().ConfigureAwait(false);
            try
            {
                int timeout = timeoutSeconds * 1000;
                page.DefaultTimeout = timeout;
                await page.GoToAsync(new Uri(file).AbsoluteUri, timeout, new[] { WaitUntilNavigation.Load }).ConfigureAwait(false);
                if (waitMilliseconds > 0)
                    await Task.Delay(waitMilliseconds).ConfigureAwait(false);
                return await page.PdfDataAsync(new PdfOptions
                {
                    Width = Mm(box.Width),
                    Height = Mm(box.Height),
                    MarginOptions = new MarginOptions { Top = Mm(box.Top), Bottom = Mm(box.Bottom), Left = Mm(box.Left), Right = Mm(box.Right) },
                    PrintBackground = true,
                    Outline = outline,
                    Tagged = outline,
                    Timeout = timeout,
                }).ConfigureAwait(false);
            }
            finally
            {
                await page.CloseAsync().ConfigureAwait(false);
                File.Delete(file);
            }
        }

        private static string Mm(double value) => value.ToString(CultureInfo.InvariantCulture) + "mm";
    }
}
