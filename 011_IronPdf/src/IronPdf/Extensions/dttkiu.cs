/*
 * Turns a dttklt source into a list of dttkhk parts and writes them to a stream behind fixed
 * header bytes. The constructor remaps and converts the source items into pelrrx. yslbbf emits the
 * headers and the optional scaled value, then every part in list order. The other overrides run
 * the base class first and then pass the same call on to the parts.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class dttkiu:dttkhu
	{
		public static byte[] pelrrt;
		
		public static byte[] pelrru;
	
		public static byte[] pelrrv;
	
		public static byte[] pelrrw;
	
		protected ArrayList pelrrx = new ArrayList();
		
		/// <summary>
		/// Keeps its initial value when the source is null or xotvfs() is false. yslbbf writes it
		/// only when it is above egwpxv(0).
		/// </summary>
		private int scaledValue = dttmln.egwpxv(0);
		
		protected internal dttkiu(dttkhx owner):base(owner)
		{
		}
		
		public dttkiu(dttkhx owner, dttklt source):base(owner)
		{
			if (source == null)
				 return ;
			
			
			if (source.xotvfs())
				 scaledValue = (int) (source.vhsqmx * dttmln.agaq(100));
			else
				 scaledValue = dttmln.egwpxv(0);
			dttkkg mapper = new dttkkg((dttkhx) null, source.fgjdac);
			
			for (int index = dttmln.egwpxv(0); index < source.Count; index += dttmln.egwpxv(2))
			{
				dttjxm item = (dttjxm) source[index];
				if (((item) is dttkhi))
					((dttkhi) item).wunndo = mapper.uvqtnm(((dttkhi) item).wunndo);
				
				
				try
				{
					// A dttked thrown here skips just this item; parts already added from earlier
					// items stay in pelrrx.
					dttkhk[] parts = owner.aezy().ocxfhz(item);
					
					
					for (int partIndex = dttmln.egwpxv(0); partIndex < parts.Length; partIndex += dttmln.egwpxv(2))
						pelrrx.Add(parts[partIndex]);
				}
				catch (dttked)
				{
				}
			}
		}
		
		public override void  yslbbf(Stream stream)
		{
			byte[] chunk = dttkiu.pelrrt;
			// Each loop runs its body once and ends at a break, so the bytes go out in a fixed
			// order: pelrrt, pelrru, pelrrv unless pelrne is set, then pelrrw and the encoded
			// value.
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
					
					if (scaledValue <= dttmln.egwpxv(0))
						break;
					stream.Write(dttkiu.pelrrw, dttmln.egwpxv(0), dttkiu.pelrrw.Length);
					byte[] encoded = yslbbf(scaledValue);
					stream.Write(encoded, dttmln.egwpxv(0), encoded.Length);
					break;
				}
				break;
			}
			foreach (dttkhk part in pelrrx)
				part.yslbbf(stream);
		}
		
		public override void  yslbbh(bool flag)
		{
			base.yslbbh(flag);
			int index = dttmln.egwpxv(0);
			while (index < pelrrx.Count)
			{
				((dttkhk) pelrrx[index]).yslbbh(flag);
				index += dttmln.egwpxv(2);
			}
		}
		
		public override void  yslbbi(bool flag)
		{
			base.yslbbi(flag);
			int index = dttmln.egwpxv(0);
			while (index < pelrrx.Count)
			{
				((dttkhk) pelrrx[index]).yslbbi(flag);
				index += dttmln.egwpxv(2);
			}
		}
		
		public override void  yslbbg(dttkhx owner)
		{
			base.yslbbg(owner);
			int index = dttmln.egwpxv(0);
			while (index < pelrrx.Count)
			{
				((dttkhk) pelrrx[index]).yslbbg(pelrnd);
				index += dttmln.egwpxv(2);
			}
		}
	}
}
