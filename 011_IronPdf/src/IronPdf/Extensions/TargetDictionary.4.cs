/*
 * Builds a nested target entry. qmidas is set to qmicmo or qmicyw, an optional nested
 * TargetDictionary goes under qmiddy, and the setters fill the name, page and index keys.
 */
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class TargetDictionary : esytoq
	{
		public TargetDictionary(TargetDictionary nested)
		{
			qabicz(esytpn.qmidas, esytpn.qmicyw);
			if ((nested != null))
			{
				AdditionalPath = nested;
			}
		}

		public TargetDictionary(bool isChild)
		{
			if ((isChild))
			{
				qabicz(esytpn.qmidas, esytpn.qmicmo);
			}
			else
			{
				qabicz(esytpn.qmidas, esytpn.qmicyw);
			}
		}

		public TargetDictionary AdditionalPath
		{
			set
			{
				qabicz(esytpn.qmiddy, value);
			}
		}

		public string EmbeddedFileName
		{
			set
			{
				qabicz(esytpn.qmicwz, new esytqy(value, (string)null));
			}
		}

		/// <summary>
		/// FileAttachmentPage and FileAttachmentPageName write the same qmickc key, just as
		/// FileAttachmentIndex and FileAttachmentName share qmicyw, so setting both of a pair
		/// targets one entry.
		/// </summary>
		public int FileAttachmentPage
		{
			set
			{
				qabicz(esytpn.qmickc, new esytpq(value));
			}
		}

		public string FileAttachmentPageName
		{
			set
			{
				qabicz(esytpn.qmickc, new esytqy(value, esyylf.vnctqi(528206)));
			}
		}

		public int FileAttachmentIndex
		{
			set
			{
				qabicz(esytpn.qmicyw, new esytpq(value));
			}
		}
		public string FileAttachmentName
		{
			set
			{
				qabicz(esytpn.qmicyw, new esytqy(value, (string)null));
			}
		}

	}
}
