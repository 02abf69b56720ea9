namespace proprint_windows
{
    // What WebSocketManager reports to the window that started it.
    public interface IProvetConnectionMessage
    {
        void SendStatus(bool connected);

        void AddPrintToQueue(string type, string file_content, string url);
    }
}
