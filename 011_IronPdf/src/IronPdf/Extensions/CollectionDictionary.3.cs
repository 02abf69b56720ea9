/*
 * Fills a dictionary created with the qmicnq key. The constructor chooses the qmidgq value from
 * the view argument, and the setters store the initial document string, the CollectionSchema and
 * the CollectionSort under their own keys.
 */
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class CollectionDictionary : esytoq
	{
		public const int  ViewDetails          = 0;
		public const int  ViewHidden           = 2;
		public const int  ViewTile             = 1;

		public CollectionDictionary(int view)
			: base(esytpn.qmicnq)
		{
			if (view == esyylg.vnctql(2))
			{
				qabicz(esytpn.qmidgq, esytpn.qmiddy);
			}
			else if (view == esyylg.vnctql(4))
			{
				qabicz(esytpn.qmidgq, esytpn.qmictj);
			}
			else
			{
				qabicz(esytpn.qmidgq, esytpn.qmicot);
			}
		}

		public string InitialDocument
		{
			set
			{
				qabicz(esytpn.qmicot, new esytqy(value, (string)null));
			}
		}

		public CollectionSchema Schema
		{
			get
			{
				// The cast expects the qmidce entry to have been stored through this property's
				// setter.
				return (CollectionSchema)qabici(esytpn.qmidce);
			}
			set
			{
				qabicz(esytpn.qmidce, value);
			}
		}

		public CollectionSort Sort
		{
			set
			{
				qabicz(esytpn.qmidcv, value);
			}
		}
	}
}
