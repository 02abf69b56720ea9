/*
 * Keeps one authenticated WebSocket connection, reads each incoming message as JSON that names a
 * payload URL, downloads that payload over HTTP and hands the print job it describes to the form.
 * ConnectAndListenAsync connects, reports status true, starts ListenForMessages on the thread pool
 * and polls until the socket leaves Open or the listener ends, then closes and reports status
 * false. Each message goes from ListenForMessages to ProcessMessage, which calls
 * DownloadContentFromUrl and then AddPrintToQueue. The ClientWebSocket made in the constructor is
 * shared by both loops, so each instance serves a single connection attempt.
 */
using System;
using System.IO;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Http;
using System.Text.Json;

namespace proprint_windows
{
    public class WebSocketManager
    {
        /// <summary>
        /// Created once in the constructor; a ClientWebSocket can be connected only once, so a
        /// second call to ConnectAndListenAsync on the same instance fails and lands in the generic
        /// catch.
        /// </summary>
        private ClientWebSocket clientWebSocket;
        private IProvetConnectionMessage connectionMessageForm;

        public WebSocketManager(IProvetConnectionMessage connectionMessageForm)
        {
            clientWebSocket = new ClientWebSocket();
            this.connectionMessageForm = connectionMessageForm;
        }

        public async Task ConnectAndListenAsync(string url, string token)
        {
            try
            {
                // The header has to be set before ConnectAsync because it is sent with the opening
                // handshake.
                clientWebSocket.Options.SetRequestHeader("Authorization", "Bearer " + token);
                var serverUri = new Uri(url);
                await clientWebSocket.ConnectAsync(serverUri, CancellationToken.None);
                MessageLog.WriteLog("Websocket connected");
                connectionMessageForm.SendStatus(true);

                // The listener runs on the thread pool and is never awaited. Its exceptions are
                // logged inside it, and this method learns that it ended through the socket
                // state or the task's completion.
                var listenTask = Task.Run(() => ListenForMessages());

                // Polling once per second means the close and the false status follow within about
                // a second after the server sends Close or the listener stops on an error.
                while (clientWebSocket.State == WebSocketState.Open && !listenTask.IsCompleted)
                {
                    await Task.Delay(1000);
                }
            }
            catch (WebSocketException ex)
            {
                MessageLog.WriteLog("WebSocket error: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageLog.WriteLog("An error occurred: " + ex.Message);
            }
            finally
            {
                // After the server's Close frame the state is no longer Open, so the close
                // handshake is sent from here only when this side ends the connection.
                if (clientWebSocket.State == WebSocketState.Open)
                {
                    await clientWebSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Closing", CancellationToken.None);
                }
                connectionMessageForm.SendStatus(false);
            }
        }

        private async Task ListenForMessages()
        {
            try
            {
                // A message longer than the buffer arrives over several reads: 5000 bytes come as
                // 2048, 2048 and 904, each appended to messageBytes.
                var buffer = new byte[2048];

                while (clientWebSocket.State == WebSocketState.Open)
                {
                    var messageBytes = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await clientWebSocket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                        messageBytes.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage && result.MessageType != WebSocketMessageType.Close);

                    // A Close frame ends the loop without processing any bytes gathered for the
                    // current message.
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        MessageLog.WriteLog("Server closed connection.");
                        break;
                    }

                    // All frames of the message are gathered before decoding.
                    var message = Encoding.UTF8.GetString(messageBytes.ToArray());

                    await ProcessMessage(message);
                }
            }
            catch (WebSocketException ex)
            {
                MessageLog.WriteLog("WebSocket listener error: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageLog.WriteLog("Listener error: " + ex.Message);
            }
        }

        private async Task ProcessMessage(string message)
        {
            // A parse error, a null payload_url or a download exception is not caught here, so it
            // reaches the listener's catch and ends the listening loop.
            var provetPayLoadMessageObject = JsonSerializer.Deserialize<ProvetCloudPayloadMessage>(message);
            string downloadedContent = await DownloadContentFromUrl(provetPayLoadMessageObject.payload_url);
            if (downloadedContent == null)
            {
                return;
            }

            // The downloaded body is parsed as a second JSON object that carries the print type,
            // the file content and its URL.
            var provetMessageObject = JsonSerializer.Deserialize<ProvetCloudMessage>(downloadedContent);
            string type = provetMessageObject.type;
            string file_content = provetMessageObject.file_content;
            string url = provetMessageObject.url;

            MessageLog.WriteLog("Received: " + url + " (" + type + ")");
            connectionMessageForm.AddPrintToQueue(type, file_content, url);
        }

        private async Task<string> DownloadContentFromUrl(string url)
        {
            using (var client = new HttpClient())
            {
                HttpResponseMessage response = await client.GetAsync(url);

                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStringAsync();
                }
                else
                {
                    // The caller gets null instead of an exception on a non-success status.
                    MessageLog.WriteLog($"Failed to download content. Status code: {response.StatusCode}");
                    return null;
                }
            }
        }

    }
}
