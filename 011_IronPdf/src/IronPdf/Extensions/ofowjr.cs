/*
 * Every constructor, property accessor and method of this ofowjx subtype throws
 * PlatformNotSupportedException with the message ofowjg.vwtfqx. No call on it returns a value or
 * changes state.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ofowjr : ofowjx
	{
		/// <summary>
		/// Each of the four constructors throws before assigning anything, so none of them yields a
		/// usable instance.
		/// </summary>
		public ofowjr(bool first, bool second, byte[] data, int length)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public ofowjr(bool first, bool second, int value, ofowqm primary, ofowqm secondary, ofowkk info, ofowju settings)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public ofowjr(bool first, bool second, ofowki source)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public ofowjr(bool first, bool second, string text)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		/// <summary>
		/// The overrides of base members rcdfgw, rcdfgx and rcdfgy also throw, so callers that go
		/// through an ofowjx reference get the same exception.
		/// </summary>
		public override int rcdfgw
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		/// <summary>
		/// Setters throw as well, so Settings, rcdfgx, rcdfgy and Info can't be written any more
		/// than read.
		/// </summary>
		public ofowju Settings
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
			set
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		public override ofowqm rcdfgx
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
			set
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		/// <summary>
		/// The four flag getters take no arguments and still throw, so nothing can read these flags
		/// from this type.
		/// </summary>
		public bool FirstFlag
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		public bool SecondFlag
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		public bool ThirdFlag
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		public bool FourthFlag
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		public override ofowqm rcdfgy
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
			set
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		public ofowkk Info
		{
			get
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
			set
			{
				throw new PlatformNotSupportedException(ofowjg.vwtfqx);
			}
		}

		/// <summary>
		/// emulcg and emulch come in matching overload pairs taking a byte with an index, an
		/// ofowqm, or two booleans; each one throws the same exception.
		/// </summary>
		public void emulcg(byte value, int index)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public void emulch(byte value, int index)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public void emulcg(ofowqm value)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public void emulch(ofowqm value)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public void emulcg(bool first, bool second)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}

		public void emulch(bool first, bool second)
		{
			throw new PlatformNotSupportedException(ofowjg.vwtfqx);
		}
	}
}
