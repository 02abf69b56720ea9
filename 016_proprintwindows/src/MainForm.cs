using System;
using System.Windows.Forms;

namespace proprint_windows
{
    // The window: the connection status and the prints the cloud has queued.
    public class MainForm : Form, IProvetConnectionMessage
    {
        private readonly Label statusLabel = new Label { Dock = DockStyle.Top, Text = "Disconnected" };
        private readonly ListView printQueue = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public MainForm(string url, string token)
        {
            Text = "ProPrint";
            Width = 640;
            Height = 320;
            printQueue.Columns.Add("Type", 100);
            printQueue.Columns.Add("Url", 500);
            Controls.Add(printQueue);
            // Added after the Fill list, so it is docked first and the list fills only the space
            // below it.
            Controls.Add(statusLabel);
            // Connecting starts only after the window has loaded and has a handle that BeginInvoke
            // can use.
            Load += async (s, e) => await new WebSocketManager(this).ConnectAndListenAsync(url, token);
        }

        public void SendStatus(bool connected)
        {
            OnUiThread(() => statusLabel.Text = connected ? "Connected" : "Disconnected");
        }

        public void AddPrintToQueue(string type, string file_content, string url)
        {
            // Only type and url are shown; the file content is kept in the row's Tag.
            OnUiThread(() => printQueue.Items.Add(new ListViewItem(new[] { type, url }) { Tag = file_content }));
        }

        // WebSocketManager calls in from the thread pool.
        private void OnUiThread(Action action)
        {
            // BeginInvoke queues the change without blocking the calling pool thread.
            if (InvokeRequired) BeginInvoke(action);
            else action();
        }
    }
}
