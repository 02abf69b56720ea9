/*
 * Holds the sender's settings as plain get/set properties: endpoint, key id, optional access key,
 * retry count and an integer used to key token signing.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmutzu
	{
		public string mqptmu
		{
			get
			{
				return this.endpoint;
			}
			set
			{
				this.endpoint = value;
			}
		}

		public string mqptmv
		{
			get
			{
				return this.keyId;
			}
			set
			{
				this.keyId = value;
			}
		}

		public string mqptmw
		{
			get
			{
				return this.accessKey;
			}
			set
			{
				this.accessKey = value;
			}
		}

		public int mqptmx
		{
			get
			{
				return this.retryCount;
			}
			set
			{
				this.retryCount = value;
			}
		}

		public int mqptmy
		{
			get
			{
				return this.signingKey;
			}
			set
			{
				this.signingKey = value;
			}
		}

		public xmutzu()
		{
			// The default of 4 extra attempts gives up to five requests per send.
			this.mqptmx = 4;
		}

		private string endpoint;

		private string keyId;

		private string accessKey;

		private int retryCount;

		private int signingKey;
	}
}
