/*
 * Holds internal helpers built on LibTiff and a cipher library. ubelio stores, returns and prints
 * tag values for one per-image state object of type ubelhu, passing other tags to its base class.
 * ubelip and ubeliq report problems through that same state's owner, and ubeliq pulls its whole
 * input buffer from the state in one call. ubelit derives values from text and a salt, encrypts
 * and decrypts UTF-8 strings, and makes random byte strings, using ubellz.ujgvmo to convert
 * between strings and bytes in both directions. The rest is a cached assembly version, a
 * two-string assembly attribute and a set of integer constants.
 */
using System;
using System.Text;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Reflection;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using IronPdf.Extensions;
using BitMiracle.LibTiff.Classic;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Tag handler whose three overrides share the ubelhu state stored in the image's qpjgzj. What
	/// one override stores, the other two read back.
	/// </summary>
	internal class ubelio : ubelhn
	{
        /// <summary>
        /// Stores the incoming tag values into the state. The switch works on the tag's offset from
        /// a base value, so cases 0 to 9 cover a run of consecutive tags and the default branch
        /// handles one further tag. Returns false when a list is too long or the tag has no field
        /// definition, and true once the value is stored and recorded.
        /// </summary>
        public override bool wnludm(ubelhh sfm, TiffTag a, ubelhg[] b)
		{
            // If qpjgzj holds no ubelhu, the `as` cast gives null and the first state access
            // throws NullReferenceException.
            ubelhu state = sfm.qpjgzj as ubelhu;
            // Cases 0 to 3 each copy a single value. Cases 7 to 9 copy a counted list, taking the
            // count from b[0] and the values from b[1].
            switch ((int)a - ubepde.sqfaer(171))
            {
                case 0:
                    state.srrepz = b[ubepde.sqfaer(0)].ufkjjf();
                    break;
                case 1:
                    state.srrepx = b[ubepde.sqfaer(0)].xcy();
                    break;
                case 2:
                    state.srrepy = b[ubepde.sqfaer(0)].xcy();
                    break;
                case 3:
                    state.srreqk = b[ubepde.sqfaer(0)].xcw();
                    break;
                case 4:
                case 5:
                case 6:
                    // These tags return the base result at once and skip the field bookkeeping
                    // after the switch.
                    return base.wnludm(sfm, a, b);
                case 7:
                    {
                        uint count = b[ubepde.sqfaer(0)].xcy();
                        // An empty list leaves the stored count and array as they were, but the
                        // tag is still recorded below.
                        if (count == 0u)
                        {
                            break;
                        }
                        // The limit is checked before anything is copied, so the loop index stays
                        // under it. The destination array must hold at least that many entries.
                        if (count > (uint)ubepde.sqfaer(6))
                        {
                            ubelhh.rshvmy(sfm, sfm.qpjgzp, ubepdf.movqyv("", 61142), ubepdf.movqyv("", 57987), new object[ubepde.sqfaer(0)]);
                            return (byte)ubepde.sqfaer(0) != 0;
                        }
                        // The cast to byte loses no value only while the limit stays below 256.
                        state.srreqe = (byte)count;
                        uint[] values = b[ubepde.sqfaer(1)].xdg();
                        for (uint index = (uint)ubepde.sqfaer(0); index < count; index += (uint)ubepde.sqfaer(1))
                        {
                            state.srreqh[(int)index] = values[(int)index];
                        }
                        break;
                    }
                case 8:
                    {
                        uint count = b[ubepde.sqfaer(0)].xcy();
                        if (count == 0u)
                        {
                            break;
                        }
                        if (count > (uint)ubepde.sqfaer(6))
                        {
                            ubelhh.rshvmy(sfm, sfm.qpjgzp, ubepdf.movqyv("", 61142), ubepdf.movqyv("", 58243), new object[ubepde.sqfaer(0)]);
                            return (byte)ubepde.sqfaer(0) != 0;
                        }
                        state.srreqf = (byte)count;
                        uint[] values = b[ubepde.sqfaer(1)].xdg();
                        for (uint index = (uint)ubepde.sqfaer(0); index < count; index += (uint)ubepde.sqfaer(1))
                        {
                            state.srreqi[(int)index] = values[(int)index];
                        }
                        break;
                    }
                case 9:
                    {
                        uint count = b[ubepde.sqfaer(0)].xcy();
                        if (count == 0u)
                        {
                            break;
                        }
                        if (count > (uint)ubepde.sqfaer(6))
                        {
                            ubelhh.rshvmy(sfm, sfm.qpjgzp, ubepdf.movqyv("", 61142), ubepdf.movqyv("", 62078), new object[ubepde.sqfaer(0)]);
                            return (byte)ubepde.sqfaer(0) != 0;
                        }
                        state.srreqg = (byte)count;
                        uint[] values = b[ubepde.sqfaer(1)].xdg();
                        for (uint index = (uint)ubepde.sqfaer(0); index < count; index += (uint)ubepde.sqfaer(1))
                        {
                            state.srreqj[(int)index] = values[(int)index];
                        }
                        break;
                    }
                default:
                    // Any tag other than this one goes to the base class. For this tag, both
                    // values are also mirrored into the image's cvnmuc array, so that array holds
                    // the same values as the state.
                    if ((int)a != ubepde.sqfaer(343))
                    {
                        return base.wnludm(sfm, a, b);
                    }
                    state.srreqb = ubepde.sqfaer(1) != 0;
                    state.srreqc = b[ubepde.sqfaer(0)].ufkjjf();
                    state.srreqd = b[ubepde.sqfaer(1)].ufkjjf();
                    sfm.qpjgze.cvnmuc[ubepde.sqfaer(0)] = state.srreqc;
                    sfm.qpjgze.cvnmuc[ubepde.sqfaer(1)] = state.srreqd;
                    break;
            }
            // The tag must have a field definition. Its cxmasb is then passed to rshvdu and a flag
            // is ORed into qpjgzc, so the tag counts as set.
            ubelhk field = sfm.rshvjy(a);
            if (field == null)
            {
                return (byte)ubepde.sqfaer(0) != 0;
            }
            sfm.rshvdu(field.cxmasb);
            sfm.qpjgzc |= (ubelhl)ubepde.sqfaer(7);
            return (byte)ubepde.sqfaer(1) != 0;
		}
        /// <summary>
        /// Returns the stored values as a one-element array for single values, or as a two-element
        /// array (count, then array) for lists. Tags not handled here come from the base class.
        /// </summary>
        public override ubelhg[] wnludn(ubelhh sfs, TiffTag a)
		{
			ubelhu state = sfs.qpjgzj as ubelhu;
            ubelhg[] result = null;
			switch ((int)a - ubepde.sqfaer(171))
			{
			case 0:
				result = new ubelhg[ubepde.sqfaer(1)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srrepz);
				break;
			case 1:
				result = new ubelhg[ubepde.sqfaer(1)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srrepx);
				break;
			case 2:
				result = new ubelhg[ubepde.sqfaer(1)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srrepy);
				break;
			case 3:
				result = new ubelhg[ubepde.sqfaer(1)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srreqk);
				break;
			case 4:
			case 5:
			case 6:
				return base.wnludn(sfs, a);
			case 7:
				result = new ubelhg[ubepde.sqfaer(2)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srreqe);
				result[ubepde.sqfaer(1)].ufkjjf((object)state.srreqh);
				break;
			case 8:
				result = new ubelhg[ubepde.sqfaer(2)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srreqf);
				result[ubepde.sqfaer(1)].ufkjjf((object)state.srreqi);
				break;
			case 9:
				result = new ubelhg[ubepde.sqfaer(2)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srreqg);
				result[ubepde.sqfaer(1)].ufkjjf((object)state.srreqj);
				break;
			default:
				if ((int)a != ubepde.sqfaer(343))
				{
					return base.wnludn(sfs, a);
				}
				// When srreqa is false, xeb runs before the two values are read, so it can supply
				// them before they are returned.
				if (!state.srreqa)
				{
					state.xeb();
				}
				result = new ubelhg[ubepde.sqfaer(2)];
				result[ubepde.sqfaer(0)].ufkjjf((object)state.srreqc);
				result[ubepde.sqfaer(1)].ufkjjf((object)state.srreqd);
				break;
			}
			return result;
		}
        /// <summary>
        /// Writes a text description of the state to the stream. Each block is gated by its own
        /// rshvdt check, so only the selected parts are written.
        /// </summary>
        public override void wnludo(ubelhh sfx, Stream a, ubelhd b)
        {
            ubelhu state = sfx.qpjgzj as ubelhu;
            if (sfx.rshvdt(ubepde.sqfaer(115)))
            {
                ubelhh.rshvdf(a, ubepdf.movqyv("", 63260), new object[ubepde.sqfaer(1)]
                {
				    state.srrepx
			    });
            }

            if (sfx.rshvdt(ubepde.sqfaer(116)))
            {
                ubelhh.rshvdf(a, ubepdf.movqyv("", 63123), new object[ubepde.sqfaer(1)]
                {
					state.srrepy
				});
            }

            if (sfx.rshvdt(ubepde.sqfaer(117)))
            {
                ubelhh.rshvdf(a, ubepdf.movqyv("", 60019), new object[ubepde.sqfaer(0)]);
                // The byte index runs up to the stored byte count. The setter limits that count,
                // which keeps the loop inside the array.
                for (byte index = (byte)ubepde.sqfaer(0); index < state.srreqe; index = (byte)(index + ubepde.sqfaer(1)))
                {
                    ubelhh.rshvdf(a, ubepdf.movqyv("", 62946), new object[ubepde.sqfaer(1)]
                    {
                        state.srreqh[(int)index]
                    });
                }
                ubelhh.rshvdf(a, ubepdf.movqyv("", 57743), new object[ubepde.sqfaer(0)]);
            }

            if (sfx.rshvdt(ubepde.sqfaer(118)))
            {
                ubelhh.rshvdf(a, ubepdf.movqyv("", 57671), new object[ubepde.sqfaer(0)]);
                for (byte index = (byte)ubepde.sqfaer(0); index < state.srreqf; index = (byte)(index + ubepde.sqfaer(1)))
                {
                    ubelhh.rshvdf(a, ubepdf.movqyv("", 62946), new object[ubepde.sqfaer(1)]
                    {
                        state.srreqi[(int)index]
                    });
                }
                ubelhh.rshvdf(a, ubepdf.movqyv("", 57743), new object[ubepde.sqfaer(0)]);
            }

            if (sfx.rshvdt(ubepde.sqfaer(119)))
            {
                ubelhh.rshvdf(a, ubepdf.movqyv("", 62810), new object[ubepde.sqfaer(0)]);
                for (byte index = (byte)ubepde.sqfaer(0); index < state.srreqg; index = (byte)(index + ubepde.sqfaer(1)))
                {
                    ubelhh.rshvdf(a, ubepdf.movqyv("", 62946), new object[ubepde.sqfaer(1)]
                    {
                        state.srreqj[(int)index]
                    });
                }
                ubelhh.rshvdf(a, ubepdf.movqyv("", 57743), new object[ubepde.sqfaer(0)]);
            }

            if (sfx.rshvdt(ubepde.sqfaer(120)))
            {
                ubelhh.rshvdf(a, ubepdf.movqyv("", 62069), new object[ubepde.sqfaer(1)]
                {
                    state.srrepz
                });
            }

            if (sfx.rshvdt(ubepde.sqfaer(48)))
            {
                ubelhh.rshvdf(a, ubepdf.movqyv("", 61960), new object[ubepde.sqfaer(1)]
                {
                    state.srreqk
                });
            }
        }
    }
}
namespace IronPdf.Extensions
{
	/// <summary>
	/// Error handler bound to one ubelhu. It forwards its message through the image that
	/// owner.xdx() returns.
	/// </summary>
	internal class ubelip : ubelef
	{
		private ubelhu owner;
		public ubelip(ubelhu asj)
		{
			owner = asj;
		}
		public override void ylyalr()
		{
			// The message comes from vfkpiu and is passed as the single format argument.
			string message = vfkpiu();
			ubelhh.rshvnc(owner.xdx(), owner.xdx().qpjgzp, ubepdf.movqyv("", 62597), ubepdf.movqyv("", 61129), new object[ubepde.sqfaer(1)]
			{
				message
			});
		}
	}
}
namespace IronPdf.Extensions
{
	internal class ubelir
	{
		private static string version;
        /// <summary>
        /// Reads the executing assembly's version once and caches it in a static field. If the
        /// result is null, an empty string is cached instead.
        /// </summary>
        public static string qnejei
        {
            get
            {
                if (version == null)
                {
                    version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    if (version == null)
                    {
                        version = string.Empty;
                    }
                }
                return version;
            }
        }
	}
}
namespace IronPdf.Extensions
{
	internal class ubelit
	{
		/// <summary>
		/// Derives a value from the UTF-8 bytes of the text and the decoded salt using a repeat
		/// count. The output length is the digest's yxypuj multiplied by a factor. The same inputs
		/// give the same encoded result.
		/// </summary>
		public static string ywjunc(string text, string salt)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			ubemrj digest = new ubemrj();
			ubemnw generator = new ubemnw((ubelyg)digest);
			generator.pycjnx(bytes, ubellz.ujgvmo(salt), ubepde.sqfaer(49));
			return ubellz.ujgvmo(((ubemjd)(object)generator.tyxgcp(digest.yxypuj() * ubepde.sqfaer(7))).egohrb());
		}
		/// <summary>
		/// Decrypts: the ciphertext string is decoded to bytes, run through a cipher in decrypt
		/// mode, and the output is read as UTF-8. Key, iv and ciphertext must be strings that
		/// ubellz.ujgvmo can decode.
		/// </summary>
		public static string ywjunc(string cipherText, string key, string iv)
		{
			byte[] bytes = CreateCipher(ubepde.sqfaer(0) != 0, key, iv).uykgtu(ubellz.ujgvmo(cipherText));
			return Encoding.UTF8.GetString(bytes, ubepde.sqfaer(0), bytes.Length);
		}
		/// <summary>
		/// Inverse of the three-string ywjunc. It encrypts the UTF-8 bytes and encodes the result,
		/// so the output of one call round-trips through the other when given the same key and iv.
		/// </summary>
		public static string ywjund(string plainText, string key, string iv)
		{
			return ubellz.ujgvmo(CreateCipher(ubepde.sqfaer(1) != 0, key, iv).uykgtu(Encoding.UTF8.GetBytes(plainText)));
		}
		/// <summary>
		/// Fills length bytes from the generator that ubelph.xki returns and encodes them. A
		/// negative length throws OverflowException when the array is allocated.
		/// </summary>
		public static string ywjunc(int length)
		{
			byte[] bytes = new byte[length];
			ubelph.xki(ubepdf.movqyv("", 59779), ubepde.sqfaer(1) != 0).NextBytes(bytes);
			return ubellz.ujgvmo(bytes);
		}
		/// <summary>
		/// Builds a new cipher on each call, so calls share no cipher state. The cipher wraps a
		/// block cipher in the ubemle mode with ubemkh passed as the second part.
		/// </summary>
		private static ubelxy CreateCipher(bool forEncryption, string key, string iv)
		{
			ubemkj cipher = new ubemkj((ubelxw)new ubemle(new ubempm()), (ubemkg)new ubemkh());
            ubemjd keyParameter = new ubemjd(ubellz.ujgvmo(key));
            ubelyc parameters;
            // A null or too-short iv keys the cipher with the key alone. Otherwise the key and the
            // decoded iv are combined into one parameter.
            if (iv != null && iv.Length >= ubepde.sqfaer(1))
            {
                parameters = new ubemjl((ubelyc)keyParameter, ubellz.ujgvmo(iv));
            }
            else
            {
                parameters = keyParameter;
            }
			((ubelxy)cipher).uykgtp(forEncryption, parameters);
			return cipher;
		}
	}
}
namespace IronPdf.Extensions
{
	/// <summary>
	/// Input source that takes its whole buffer from the ubelhu state in a single fill. Seek-style
	/// and skip-style requests only report an error.
	/// </summary>
	internal class ubeliq : ubelfh
	{
		protected ubelhu ywrhqk;
		public ubeliq(ubelhu ask)
		{
			// Starts with no buffer and a zero length, so nothing is available until mbiytj runs.
			jjgxev(null, ubepde.sqfaer(0));
			ywrhqk = ask;
		}
		public override void ukoawi()
		{
		}
		/// <summary>
		/// Asks the state for its data through afgtpd and hands the returned buffer and size to
		/// jjgxev.
		/// </summary>
		public override bool mbiytj()
		{
			ubelhh tiff = ywrhqk.xdx();
			byte[] data = null;
			uint size = (uint)ubepde.sqfaer(0);
			// A failure is reported through the image's handler, but the method continues, passes
			// on what afgtpd returned and still returns true.
			if (!ywrhqk.afgtpd(out data, out size))
			{
				ubelhh.rshvmy(tiff, tiff.qpjgzp, ubepdf.movqyv("", 58284), ubepdf.movqyv("", 58087), new object[ubepde.sqfaer(0)]);
			}
			jjgxev(data, (int)size);
			return (byte)ubepde.sqfaer(1) != 0;
		}
		/// <summary>
		/// Any request made through this method is reported as an error, and no data is skipped.
		/// </summary>
		public override void ldvweb(int scf)
		{
			ubelhh tiff = ywrhqk.xdx();
			ubelhh.rshvmy(tiff, tiff.qpjgzp, ubepdf.movqyv("", 60965), ubepdf.movqyv("", 58764), new object[ubepde.sqfaer(0)]);
		}
		/// <summary>
		/// Reports an error and returns false, so callers of this method get nothing back.
		/// </summary>
		public override bool ldvwec(ubelei sch, int a)
		{
			ubelhh tiff = ywrhqk.xdx();
			ubelhh.rshvmy(tiff, tiff.qpjgzp, ubepdf.movqyv("", 57624), ubepdf.movqyv("", 58957), new object[ubepde.sqfaer(0)]);
			return (byte)ubepde.sqfaer(0) != 0;
		}
		public override void ldvwed()
		{
		}
	}
}
namespace IronPdf.Extensions
{
	/// <summary>
	/// Assembly-level attribute that stores two strings read back through xojwat and xojwau.
	/// Several may be applied, and derived assemblies do not inherit them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
	internal sealed class ubeliu : Attribute
	{
		private readonly string firstValue;
		private readonly string secondValue;
        public string xojwat
        {
            get
            {
                return firstValue;
            }
        }
		public string xojwau
		{
			get
            {
                return secondValue;
            }
		}
		public ubeliu(string asq, string a)
		{
			firstValue = asq;
			secondValue = a;
		}
	}
}
namespace IronPdf.Extensions
{
	internal class ubeliv
	{
		/// <summary>
		/// Leading zeros in C# integer literals do not mean octal, so 00100000 is one hundred
		/// thousand and 00000258 is 258.
		/// </summary>
		public const int aniplg = 00100000;
		public const int aniplh = 00000258;
		public const int anipli = 00000023;
		public const int aniplj = 00000000;
		public const int aniplk = 00000001;
		public const int anipll = 00000006;
		public const int aniplm = 00000050;
		public const int anipln = 00000004;
		public const int aniplo = 18002;
		public const int aniplp = 00000020;
		/// <summary>
		/// Holds six values, checked in the order listed.
		/// </summary>
		public static readonly int[] aniplq = new int[6]
		{
			258,
			259,
			2,
			3,
			4,
			262
		};
	}
}
