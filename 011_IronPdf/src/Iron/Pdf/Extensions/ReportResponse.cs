/*
 * Plain data holder for a reply: an optional integer, a message and a location, each tagged with
 * its own name string; SendData stays null until set.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
	internal class ReportResponse
	{
		private int? sendData;

		private string message;

		private string location;

		[nxo("SendData")]
		public int? SendData
		{
			get
			{
				return sendData;
			}
			set
			{
				sendData = value;
			}
		}

		[nxo("Message")]
		public string Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}

		[nxo("Location")]
		public string Location
		{
			get
			{
				return location;
			}
			set
			{
				location = value;
			}
		}
	}
}
