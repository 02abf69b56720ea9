namespace proprint_windows
{
    // A websocket message from the print cloud: where the print job's payload can be downloaded.
    public class ProvetCloudPayloadMessage
    {
        public string payload_url { get; set; }
    }
}
