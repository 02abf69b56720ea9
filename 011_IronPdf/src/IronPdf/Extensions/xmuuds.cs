/*
 * Holds five strings and a byte array behind plain get/set properties, and the copy constructor
 * makes an independent copy.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class xmuuds
	{
		private string text1;

		private string text2;

		private string text3;

		private string name;

		private string text4;

		private byte[] content;

		public string awwckw
		{
			get
			{
				return text1;
			}
			set
			{
				text1 = value;
			}
		}

		public string awwckx
		{
			get
			{
				return text2;
			}
			set
			{
				text2 = value;
			}
		}

		public string awwcky
		{
			get
			{
				return text3;
			}
			set
			{
				text3 = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string awwckz
		{
			get
			{
				return text4;
			}
			set
			{
				text4 = value;
			}
		}

		public byte[] awwcla
		{
			get
			{
				return content;
			}
			set
			{
				content = value;
			}
		}

		public xmuuds()
		{
		}

		public xmuuds(xmuuds source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1523)));
			}
			// Strings are shared by reference, which is harmless because strings are immutable.
			text1 = source.awwckw;
			text2 = source.awwckx;
			text3 = source.awwcky;
			name = source.Name;
			text4 = source.awwckz;
			// content is cloned so the copy and the source do not share one array; a null content
			// stays null.
			if (source.awwcla != null)
			{
				content = (byte[])source.awwcla.Clone();
			}
		}
	}
}
