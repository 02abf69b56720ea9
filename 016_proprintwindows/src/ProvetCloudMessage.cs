namespace proprint_windows
{
    // A print job's payload, downloaded from payload_url.
    public class ProvetCloudMessage
    {
        public string type { get; set; }
        public string file_content { get; set; }
        public string url { get; set; }
    }
}
