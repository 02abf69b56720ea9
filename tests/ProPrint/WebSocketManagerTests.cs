using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using proprint_windows;
using Xunit;

namespace Tests.ProPrint
{
    // MainForm needs an X display under Mono (its controls' constructors open one), so the
    // tests hand WebSocketManager this recorder in its place.
    class RecordingForm : IProvetConnectionMessage
    {
        /// <summary>
        /// The manager calls back from its listening task, so the test blocks on these collections
        /// until a call arrives.
        /// </summary>
        public readonly BlockingCollection<bool> Statuses = new BlockingCollection<bool>();
        public readonly BlockingCollection<string[]> Prints = new BlockingCollection<string[]>();

        public void SendStatus(bool connected) => Statuses.Add(connected);

        /// <summary>
        /// Kept in the order type, content, url, which is the order the assertion below checks.
        /// </summary>
        public void AddPrintToQueue(string type, string file_content, string url) => Prints.Add(new[] { type, file_content, url });
    }

    /// <summary>
    /// One print cloud fixture serves all tests of this class.
    /// </summary>
    public class WebSocketManagerTests : IClassFixture<PrintCloudFixture>
    {
        const string Cloud = "http://" + PrintCloudFixture.Address;
        const string Socket = "ws://" + PrintCloudFixture.Address + "/ws";
        static readonly HttpClient http = new HttpClient();

        static Task Post(string path, string body = "") => http.PostAsync(Cloud + path, new StringContent(body));

        static T Next<T>(BlockingCollection<T> items)
        {
            // Fails after 10 s instead of hanging when the manager never reports.
            Assert.True(items.TryTake(out T item, 10000), "nothing came within 10 s");
            return item;
        }

        [Fact]
        public async Task PrintJobReachesTheQueue_AndServerCloseShowsDisconnected()
        {
            var form = new RecordingForm();
            Task run = new WebSocketManager(form).ConnectAndListenAsync(Socket, "dev-token");
            Assert.True(Next(form.Statuses));

            await Post("/jobs", "{\"type\":\"pdf\",\"file_content\":\"JVBERi0xLjQ=\",\"url\":\"https://clinic.test/invoice/7\"}");
            Assert.Equal(new[] { "pdf", "JVBERi0xLjQ=", "https://clinic.test/invoice/7" }, Next(form.Prints));

            await Post("/close");
            // run wins only if the listener ended within 10 s. Otherwise the delay's task comes
            // back and Assert.Same fails.
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(10000)));
            Assert.False(Next(form.Statuses));
        }

        [Fact]
        public async Task JobThatCannotBeReadEndsTheConnection_AndShowsDisconnected()
        {
            var form = new RecordingForm();
            Task run = new WebSocketManager(form).ConnectAndListenAsync(Socket, "dev-token");
            Assert.True(Next(form.Statuses));

            await Post("/jobs", "not a print job");
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(10000)));
            Assert.False(Next(form.Statuses));
        }

        [Fact]
        public async Task WrongTokenIsRefused()
        {
            var form = new RecordingForm();
            Task run = new WebSocketManager(form).ConnectAndListenAsync(Socket, "wrong-token");
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(10000)));
            // A refused token gives exactly one status, false, and never a true before it.
            Assert.Equal(new[] { false }, form.Statuses.ToArray());
        }
    }
}
