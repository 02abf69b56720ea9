/*
 * Extends dttkiu with a dttkki held in pelrsa, whose bytes wrap the parts when writing. The
 * constructor either reuses a dttkki looked up from the source's fgjdac or builds a new one from
 * the source's scaled values. It uses that object or a fresh dttkkg to remap items, and it
 * converts items into pelrrx itself because the protected base constructor does no such work.
 * yslbbf writes the headers, pelrsa's opening bytes, the parts, pelrsa's closing bytes, then
 * pelrrz and pelrnd.uerovo. The int accessors forward to pelrsa.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class dttkiv:dttkiu
	{
		protected dttkki pelrsa;
		/// <summary>
		/// Built once when the type is initialized. It is written after pelrsa's closing bytes only
		/// when pelrne is false.
		/// </summary>
		public static byte[] pelrrz = dttjxy.dbrtki(dttmlo.bbcvlm("", 59923));
		public dttkiv(dttkhx owner, dttkmp source):base(owner)
		{
			dttkkg mapper = null;

			if (((dttklt) source).fgjdac is dttkki)
			{
				pelrsa = pelrnd.afaa().xfbhxj(
					((dttkki) ((dttklt) source).fgjdac).tubjbm()
				);

				// The looked-up dttkki also serves as the mapper, so no separate dttkkg is built
				// in this branch.
				mapper = pelrsa;
			}
			else
			{
				mapper = new dttkkg(pelrnd, ((dttklt) source).fgjdac);
				pelrsa = new dttkki(pelrnd, pelrnd.afaa().xfbhxj(dttmlo.bbcvlm("", 60768)));
				pelrsa.tubjbm(source.vhsqmp);
				// Each value is multiplied by agaq(100) and truncated by the int cast. vhsqmx is
				// copied only when xotvfs() is true.
				pelrsa.tubjbn((int) (source.vhsqmv * dttmln.agaq(100)));
				pelrsa.tubjbo((int) (source.vhsqmq * dttmln.agaq(100)));
				pelrsa.tubjbp((int) (source.vhsqmr * dttmln.agaq(100)));
				pelrsa.tubjbq((int) (source.vhsqms * dttmln.agaq(100)));
				pelrsa.tubjbr((int) (source.vhsqmt * dttmln.agaq(100)));
				if (source.xotvfs())
					pelrsa.tubjbs((int) (source.vhsqmx * dttmln.agaq(100)));
				pelrsa.tubjbm(source.vhsqmp);
			}
			
			
			for (int index = dttmln.egwpxv(0); index < source.Count; index += dttmln.egwpxv(2))
			{
				dttjxm item = (dttjxm) source[index];
				if (((item) is dttkhi))
					((dttkhi) item).wunndo = mapper.uvqtnm(((dttkhi) item).wunndo);
				else if (((item) is dttkim))
					((dttkim) pelrrx[index]).jnrmqu(pelrsa.afde());
				
				try
				{
					dttkhk[] parts = owner.aezy().ocxfhz(item);
					
					
					for (int partIndex = dttmln.egwpxv(0); partIndex < parts.Length; partIndex += dttmln.egwpxv(2))
						pelrrx.Add(parts[partIndex]);
				}
				catch (dttked)
				{
				}
			}
		}
		
		public void  eniidj(bool value)
		{
			pelrsa.tubjbn(value);
		}

		public override void  yslbbf(Stream stream)
		{
			byte[] chunk = dttkiu.pelrrt;
			while (true)
			{
				stream.Write(chunk, dttmln.egwpxv(0), dttkiu.pelrrt.Length);
				chunk = dttkiu.pelrru;
				while (true)
				{
					stream.Write(chunk, dttmln.egwpxv(0), dttkiu.pelrru.Length);
					
					if (!pelrne)
					{
						stream.Write(dttkiu.pelrrv, dttmln.egwpxv(0), dttkiu.pelrrv.Length);
					}
					
					
					// Unlike the base version, this override never writes pelrrw or the scaled
					// value.
					if (pelrsa != null)
						pelrsa.tubjbo(stream);
					stream.Write(dttkiu.pelrru, dttmln.egwpxv(0), dttkiu.pelrru.Length);
					for (int index = dttmln.egwpxv(0); index < pelrrx.Count; index += dttmln.egwpxv(2))
					{
						dttkhk part = (dttkhk) pelrrx[index];
						part.yslbbf(stream);
					}
					
					if (pelrsa != null)
						pelrsa.tubjbp(stream);
					if (pelrne)
					{
						break;
					}
					else
					{
						stream.Write(dttkiv.pelrrz, dttmln.egwpxv(0), dttkiv.pelrrz.Length);
						break;
					}
				}
				break;
			}
			// Runs after the parts and pelrrz, whatever pelrne is.
			pelrnd.uerovo(stream);
		}
		
		public int eniidj()
		{
			return pelrsa.tubjbo();
		}
		
		public void  eniidj(int value)
		{
			pelrsa.tubjbo(value);
		}
		
		public int eniidk()
		{
			return pelrsa.tubjbp();
		}
		
		public void  eniidk(int value)
		{
			pelrsa.tubjbp(value);
		}
	}
}
