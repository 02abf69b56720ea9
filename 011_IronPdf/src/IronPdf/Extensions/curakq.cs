/*
 * Holds one document's settings: a revision number, several flags, a key string and a key mode.
 * The constructor sets the revision and some flags from curcik.emplcv, and the rest stay at false.
 * Key changes are guarded: setting, replacing or clearing the key compares curakv.hpcwuy of the
 * caller's string with the stored key, and lrxwxj decides which modes are valid and records the
 * mode.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class curakq
	{
		private bool enabled;

		private bool firstOption;

		private int revision;

		private readonly curako owner;

		private bool secondOption;

		private bool thirdOption;

		private bool fourthOption;

		private bool fifthOption;

		private string key;

		private int keyMode;

		private bool sixthOption;

		private bool seventhOption;

		public curakq(curako documentOwner)
		{
			firstOption = curcik.emplcv(1) != 0;
			revision = curcik.emplcv(3);
			secondOption = curcik.emplcv(1) != 0;
			thirdOption = curcik.emplcv(1) != 0;
			fifthOption = curcik.emplcv(1) != 0;
			owner = documentOwner;
		}

		public int lrxwwg()
		{
			return revision;
		}

		public byte[] lrxwwh()
		{
			return curafd.luifaj(key);
		}

		public int lrxwwi()
		{
			return lrxwwf();
		}

		public byte[] lrxwwj()
		{
			// Gives the same value as lrxwwi as its decimal string, encoded through curafd.luifaj.
			return curafd.luifaj(lrxwwf().ToString());
		}

		public int lrxwwk()
		{
			return keyMode;
		}

		public bool lrxwwl()
		{
			return sixthOption;
		}

		public bool lrxwwm()
		{
			return enabled;
		}

		public bool lrxwwn()
		{
			return firstOption;
		}

		public bool lrxwwo()
		{
			return key != null;
		}

		public bool lrxwwp()
		{
			return secondOption;
		}

		public bool lrxwwq()
		{
			return thirdOption;
		}

		public bool lrxwwr()
		{
			return fourthOption;
		}

		public bool lrxwws()
		{
			return fifthOption;
		}

		public bool lrxwwt()
		{
			return seventhOption;
		}

		public void lrxwwu(curair item)
		{
			owner.dcxpkl().wniepu(item);
		}

		public void lrxwwv(bool value)
		{
			enabled = value;
		}

		public void lrxwww(bool value)
		{
			firstOption = value;
		}

		public void lrxwwx(int value)
		{
			// Only two revision values are kept as given; any other input falls back to the value
			// the constructor uses.
			if (value == curcik.emplcv(1))
			{
				revision = curcik.emplcv(1);
				return;
			}
			if (value == curcik.emplcv(4))
			{
				revision = curcik.emplcv(4);
				return;
			}
			revision = curcik.emplcv(3);
		}

		public void lrxwwy(bool value)
		{
			secondOption = value;
		}

		public void lrxwwz(bool value)
		{
			thirdOption = value;
		}

		public bool lrxwxa(string oldValue, string newValue)
		{
			bool result = curcik.emplcv(0) != 0;
			// Returns whether the key was replaced. When no key is set, nothing changes and the
			// result is the emplcv(0) comparison.
			if (key != null && key.Equals(curakv.hpcwuy(oldValue)))
			{
				key = curakv.hpcwuy(newValue);
				result = curcik.emplcv(1) != 0;
			}
			return result;
		}

		public void lrxwxb()
		{
			lrxwxg(curcik.emplcv(1) != 0);
			lrxwxl(curcik.emplcv(1) != 0);
		}

		public void lrxwxc()
		{
			lrxwxl(curcik.emplcv(1) != 0);
		}

		public void lrxwxd()
		{
			lrxwxl(curcik.emplcv(0) != 0);
		}

		public void lrxwxe()
		{
			lrxwxg(curcik.emplcv(0) != 0);
		}

		public void lrxwxf(bool value)
		{
			fourthOption = value;
		}

		public void lrxwxg(bool value)
		{
			fifthOption = value;
		}

		public void lrxwxh(string value)
		{
			// Stores the string as given, not passed through curakv.hpcwuy. Null clears the key,
			// and a non-null string of any other length is ignored without a signal.
			if (value != null && value.Length != curcik.emplcv(5))
			{
				return;
			}
			key = value;
		}

		public bool lrxwxi(int mode, string value)
		{
			bool result = curcik.emplcv(0) != 0;
			// With no key yet, mode 0 is always rejected, because lrxwxj checks the key before it
			// is assigned here.
			if (key == null)
			{
				if (lrxwxj(mode))
				{
					key = curakv.hpcwuy(value);
					result = curcik.emplcv(1) != 0;
				}
				return result;
			}
			// The mode is only checked after the value matches, so a mismatch leaves keyMode
			// unchanged.
			if (key.Equals(curakv.hpcwuy(value)) && lrxwxj(mode))
			{
				key = curakv.hpcwuy(value);
				result = curcik.emplcv(1) != 0;
			}
			return result;
		}

		/// <summary>
		/// Modes 1, 2, 4 and 8 are always accepted, 0 only while a key is set, and others are
		/// rejected. Only an accepted call writes keyMode, so lrxwxj(3) leaves it untouched.
		/// </summary>
		public bool lrxwxj(int mode)
		{
			switch (mode)
			{
			case 0:
				if (key == null)
				{
					return curcik.emplcv(0) != 0;
				}
				break;
			case 1:
			case 2:
			case 4:
			case 8:
				break;
			default:
				return curcik.emplcv(0) != 0;
			}
			keyMode = mode;
			return curcik.emplcv(1) != 0;
		}

		public void lrxwxk(bool value)
		{
			sixthOption = value;
		}

		public void lrxwxl(bool value)
		{
			seventhOption = value;
		}

		public bool lrxwxm(string value)
		{
			// The key and mode are reset only when the value matches the stored key. With no key
			// set, the call fails.
			if (key == null || !key.Equals(curakv.hpcwuy(value)))
			{
				return curcik.emplcv(0) != 0;
			}
			key = null;
			keyMode = curcik.emplcv(0);
			return curcik.emplcv(1) != 0;
		}
	}
}
