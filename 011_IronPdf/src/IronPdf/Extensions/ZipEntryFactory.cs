/*
 * Describes one key taken from a SingleKeyAttribute. The constructor copies the attribute's
 * settings, and MemberInfoWrapper then sets KeyValue. GetValueType returns ObjectType when it is
 * set; otherwise it derives a type from the masked KeyType, mapping some kinds to fixed types,
 * returning null for others and throwing NotImplementedException for a few.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ZipEntryFactory
	{
		private readonly string fixedValue;

		private mumeuq keyType;

		private string keyValue;

		private Type objectType;

		private string version;

		public ZipEntryFactory(SingleKeyAttribute attribute)
		{
			version = attribute.Version;
			fixedValue = attribute.FixedValue;
			keyType = attribute.KeyType;
			objectType = attribute.ObjectType;
			// Only an empty version is replaced by the default; a null version stays null.
			if (version == string.Empty)
			{
				version = mumfwt.eyypbu("", 58925);
			}
		}

		public Type GetValueType()
		{
			Type type = objectType;
			if (type == null)
			{
				// Only the bits of keyType under this mask choose the kind; the other bits are
				// ignored here.
				mumeuq kind = (mumeuq)((int)keyType & mumfwq.eyypbk(242));
				if ((int)kind > mumfwq.eyypbk(19))
				{
					if ((int)kind == mumfwq.eyypbk(56))
					{
						throw new NotImplementedException(mumfwt.eyypbu("", 62103));
					}
					if ((int)kind == mumfwq.eyypbk(52))
					{
						throw new NotImplementedException(mumfwt.eyypbu("", 62133));
					}
					// A kind above the threshold that matches none of these three tests leaves
					// type null.
					if ((int)kind == mumfwq.eyypbk(2243))
					{
						return null;
					}
				}
				else
				{
					switch ((int)kind - mumfwq.eyypbk(1))
					{
					case 0:
						type = typeof(mumevy);
						break;
					case 1:
						type = typeof(mumewr);
						break;
					case 2:
						type = typeof(mumevi);
						break;
					case 3:
						type = typeof(mumevt);
						break;
					case 4:
						type = typeof(mumewm);
						break;
					case 5:
						type = typeof(mumevm);
						break;
					case 6:
						type = typeof(mumewo);
						break;
					case 7:
						type = typeof(mumevh);
						break;
					// Case labels 8 and 9 both map to mumevo.
					case 8:
						type = typeof(mumevo);
						break;
					case 9:
						type = typeof(mumevo);
						break;
					case 10:
						type = typeof(mumewf);
						break;
					case 14:
						type = typeof(mumewa);
						break;
					case 15:
						type = typeof(mumfai);
						break;
					// These cases leave type null.
					case 11:
					case 12:
					case 13:
						break;
					default:
						// A kind equal to the threshold throws; any other unlisted kind returns
						// null.
						if ((int)kind == mumfwq.eyypbk(19))
						{
							throw new NotImplementedException(mumfwt.eyypbu("", 60765));
						}
						break;
					}
				}
			}
			return type;
		}

		public bool CanBeIndirect
		{
			get
			{
				// True when keyType has no bits set under this mask.
				return ((int)keyType & mumfwq.eyypbk(235)) == mumfwq.eyypbk(0);
			}
		}

		public string FixedValue
		{
			get
			{
				return fixedValue;
			}
		}

		public mumeuq KeyType
		{
			get
			{
				return keyType;
			}
			set
			{
				keyType = value;
			}
		}

		public string KeyValue
		{
			get
			{
				return keyValue;
			}
			set
			{
				keyValue = value;
			}
		}

		public Type ObjectType
		{
			get
			{
				return objectType;
			}
			set
			{
				objectType = value;
			}
		}

		public string Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}
	}
}
