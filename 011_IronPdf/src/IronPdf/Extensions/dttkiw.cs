/*
 * Writes a dttkiv's parts with extra handling for dttkit parts. It uses a dttkix handler that must
 * be set through csvuxr(dttkix) before any dttkit part is written. yslbbf writes pelrsa's positive
 * values with their markers, then walks the parts: it sets a flag on dttkku parts, puts pelrrz
 * before each dttkit part and lets the handler add bytes after it. The csvuxr overloads either
 * write the first dttkit part alone or push values to the dttkit parts in the list; the remaining
 * members are plain accessors.
 */
using System;
using System.IO;


namespace IronPdf.Extensions
{
	internal class dttkiw:dttkiv
	{
		private dttkix handler;
		
		private bool childFlag;
		
		private int storedValue;
		
		public dttkiw(dttkhx owner, dttkmq source):base(owner, source)
		{
			handler = null;
			childFlag = dttmln.egwpxv(0) != 0;
			storedValue = dttmln.egwpxv(0);
		}
		
		/// <summary>
		/// Does not call the base yslbbf, so the header arrays, pelrsa's own bytes and
		/// pelrnd.uerovo are not written here.
		/// </summary>
		public override void  yslbbf(Stream stream)
		{
			int mode=default(int);
			int first = pelrsa.tubjbq();
			if (first > dttmln.egwpxv(0))
			{
				stream.Write(dttkki.jhyllm, dttmln.egwpxv(0), dttkki.jhyllm.Length);
				stream.Write(yslbbf(pelrsa.tubjbq()), dttmln.egwpxv(0), yslbbf(pelrsa.tubjbq()).Length);
			}
			if (pelrsa.tubjbr() > dttmln.egwpxv(0))
			{
				stream.Write(dttkki.jhylll, dttmln.egwpxv(0), dttkki.jhylll.Length);
				stream.Write(yslbbf(pelrsa.tubjbr()), dttmln.egwpxv(0), yslbbf(pelrsa.tubjbr()).Length);
			}
			if (pelrsa.tubjbs() > dttmln.egwpxv(0))
			{
				stream.Write(dttkiu.pelrrw, dttmln.egwpxv(0), dttkiu.pelrrw.Length);
				stream.Write(yslbbf(pelrsa.tubjbs()), dttmln.egwpxv(0), yslbbf(pelrsa.tubjbs()).Length);
			}
			
			for (int index = dttmln.egwpxv(0); index < pelrrx.Count; index += dttmln.egwpxv(2))
			{
				dttkhk part = (dttkhk) pelrrx[index];
				if (((part) is dttkku))
					((dttkku) part).avbjuj(dttmln.egwpxv(2) != 0);
				else if (((part) is dttkit))
				{
					stream.Write(dttkiv.pelrrz, dttmln.egwpxv(0), dttkiv.pelrrz.Length);
					childFlag = dttmln.egwpxv(2) != 0;
				}
				part.yslbbf(stream);
				if (!(part is dttkit))
					continue;

				// saydit picks the trailer. Modes 0 and 1 both call saydim and then write a
				// different byte array; any other value adds nothing after the part.
				mode = handler.saydit();
				switch (mode)
				{
					case 0:
						handler.saydim(stream);
						stream.Write(dttkit.pelrrl, dttmln.egwpxv(0), dttkit.pelrrl.Length);
						break;

					case 1:
						handler.saydim(stream);
						byte[] trailer = dttjxy.dbrtki(dttmlo.bbcvlm("", 59137));
						stream.Write(trailer, dttmln.egwpxv(0), trailer.Length);
						break;
				}
			}
		}
		
		public bool csvuxr(Stream stream)
		{
			foreach (dttkhk part in pelrrx) {
				if (!(part is dttkit))
					continue;
				dttkit field = (dttkit) part;
				field.tubjbn(stream);
				// Only the first dttkit part is written; the others are left alone.
				return dttmln.egwpxv(2) != 0;
			}
			                       
			return dttmln.egwpxv(0) != 0;
		}
		
		public void  csvuxr(int first, int second)
		{
			int index = dttmln.egwpxv(0);
			while (index < pelrrx.Count)
			{
				dttkhk part = (dttkhk) pelrrx[index];
				
				if ((part) is dttkit)
				{
					((dttkit) part).kssvvr(first);
					// storedValue is set again for every matching dttkit part, each time to
					// second.
					csvuxr(second);
				}
				index += dttmln.egwpxv(2);
			}
		}
		
		protected internal void  csvuxr()
		{
			int index = dttmln.egwpxv(0);
			while (index < pelrrx.Count)
			{
				dttkhk part = (dttkhk) pelrrx[index];
				
				if (((part) is dttkit))
					((dttkit) part).kssvvs();
				index += dttmln.egwpxv(2);
			}
		}
		
		public void  csvuxr(dttkix value)
		{
			handler = value;
		}
		
		public dttkix afbd()
		{
			return handler;
		}
		
		public bool afbe()
		{
			return childFlag;
		}
		
		public int afbf()
		{
			return storedValue;
		}
		
		public void  csvuxr(int value)
		{
			storedValue = value;
		}
	}
}
