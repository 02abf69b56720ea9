using System;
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
        private ClientWebSocket clientWebSocket;
        private IProvetConnectionMessage connectionMessageForm;

        public WebSocketManager(IProvetConnectionMessage connectionMessageForm)
        {
            // A ClientWebSocket can connect only once, so each manager supports a single
            // ConnectAndListenAsync call.
            clientWebSocket = new ClientWebSocket();
            this.connectionMessageForm = connectionMessageForm;
        }

        public async Task ConnectAndListenAsync(string url, string token)
        {
            try
            {
                // Must be set before ConnectAsync, because the socket's options cannot change once
                // it has connected.
                clientWebSocket.Options.SetRequestHeader("Authorization", "Bearer " + token);
                var serverUri = new Uri(url);
                await clientWebSocket.ConnectAsync(serverUri, CancellationToken.None);
                MessageLog.WriteLog("Websocket connected");
                connectionMessageForm.SendStatus(true);

                // The listener runs on the thread pool and is never awaited. Its exceptions are
                // logged inside it, and this method learns that it ended only through the socket
                // state.
                var listenTask = Task.Run(() => ListenForMessages());

                while (clientWebSocket.State == WebSocketState.Open)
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
                if (clientWebSocket.State == WebSocketState.Open)
                {
                    await clientWebSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Closing", CancellationToken.None);
                }
                // This runs even when ConnectAsync failed, so the form always ends up showing
                // disconnected.
                connectionMessageForm.SendStatus(false);
            }
        }

        private async Task ListenForMessages()
        {
            try
            {
                var buffer = new byte[2048];

                while (clientWebSocket.State == WebSocketState.Open)
                {
                    var result = await clientWebSocket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);

                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        MessageLog.WriteLog("Server closed connection.");
                        break;
                    }

                    // Only the bytes from this one receive are decoded, at most 2048 per call.
                    var message = Encoding.UTF8.GetString(buffer, 0, result.Count);

                    // Awaited, so the next receive waits until this job has been downloaded and
                    // queued.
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
            var provetPayLoadMessageObject = JsonSerializer.Deserialize<ProvetCloudPayloadMessage>(message);
            string downloadedContent = await DownloadContentFromUrl(provetPayLoadMessageObject.payload_url);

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
                    // The caller gets this text instead of an exception on a non-success status.
                    return $"Failed to download content. Status code: {response.StatusCode}";
                }
            }
        }

    }
}
