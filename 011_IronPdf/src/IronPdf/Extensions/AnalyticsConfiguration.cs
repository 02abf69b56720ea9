/*
 * Holds the settings AnalyticsClient reads on each post: end point, secret key, optional media
 * source header value, retry count and the seed for its signature hash.
 */
namespace IronPdf.Extensions {
    internal sealed class AnalyticsConfiguration
    {
        public string EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; }
        }

        public string SecretKey
        {
            get { return secretKey; }
            set { secretKey = value; }
        }

        public string MediaSource
        {
            get { return mediaSource; }
            set { mediaSource = value; }
        }

        public int RetryCount
        {
            get { return retryCount; }
            set { retryCount = value; }
        }

        public int SignatureSeed
        {
            get { return signatureSeed; }
            set { signatureSeed = value; }
        }

        public AnalyticsConfiguration()
        {
            // A value of 5 allows up to 6 attempts per post. The string settings start null, so
            // Post sends nothing until EndPoint and SecretKey are assigned.
            RetryCount = 5;
        }

        private string endPoint;
        private string secretKey;
        private string mediaSource;
        private int retryCount;
        private int signatureSeed;
    }

}
