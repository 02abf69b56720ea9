/*
 * Serializes one record to a stream as a run of encoded strings and numbers, writing an esytks
 * picture inline in the middle. Properties are collected through sqleqx in a Hashtable keyed by
 * each property's fybbiz() value, and ykajhq adds its own entries to that table before writing any
 * of them. During the write it also passes two option flags to the picture, based on which
 * property keys are present, and it must do so before the picture writes itself. The shared ryutby
 * object inherited from esytii supplies the index, binds each property and writes a trailing
 * section.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytkr : esytii
	{
		public const int ryutci = 19;

		public const int ryutcj = 14;

		public const int ryutck = 13;

		public const int ryutcl = 17;

		public const int ryutcm = 22;

		public const int ryutcn = 16;

		public const int ryutco = 4;

		public const int ryutcp = 23;

		public const int ryutcq = 3;

		public const int ryutcr = 0;

		public const int ryutcs = 9;

		public const int ryutct = 15;

		public const int ryutcu = 20;

		public const int ryutcv = 10;

		public const int ryutcw = 7;

		public const int ryutcx = 75;

		public const int ryutcy = 1;

		public const int ryutcz = 2;

		public const int ryutda = 18;

		public const int ryutdb = 12;

		public const int ryutdc = 8;

		public const int ryutdd = 5;

		public const int ryutde = 6;

		/// <summary>
		/// ryutdf through ryutdp take each value from 0 to 10 exactly once, the same range the kind
		/// switch in ykajhq handles.
		/// </summary>
		public const int ryutdf = 2;

		public const int ryutdg = 5;

		public const int ryutdh = 3;

		public const int ryutdi = 0;

		public const int ryutdj = 4;

		public const int ryutdk = 10;

		public const int ryutdl = 6;

		public const int ryutdm = 9;

		public const int ryutdn = 7;

		public const int ryutdo = 8;

		public const int ryutdp = 1;

		/// <summary>
		/// Written in full inside this record's output, and given two option flags during ykajhq.
		/// </summary>
		private readonly esytks picture;

		/// <summary>
		/// A property added under an existing key replaces the earlier one, and Hashtable
		/// enumeration order is unspecified, so properties are not written in the order they were
		/// added.
		/// </summary>
		private readonly Hashtable properties;

		/// <summary>
		/// Reassigned from ryutby.iqoqry() at the start of every ykajhq call.
		/// </summary>
		private int index;

		private readonly int number;

		/// <summary>
		/// Defaults to 0, which writes the same output as any unrecognised value.
		/// </summary>
		private int kind;

		private string label = string.Empty;

		public esytkr(int number, esytks picture)
		{
			this.number = number;
			this.picture = picture;
			this.properties = new Hashtable();
		}

		/// <summary>
		/// Binds the property to the shared ryutby before storing it, so each stored property
		/// carries that shared object when it writes itself.
		/// </summary>
		public void sqleqx(esytkt property)
		{
			property.wlwrct(this.ryutby);
			this.properties[property.fybbiz()] = property;
		}

		public void sqleqy(string text)
		{
			this.label = text;
		}

		public void sqleqz(int value)
		{
			this.kind = value;
		}

		/// <summary>
		/// Writes the record and changes state: property entries and picture flags set here stay in
		/// place after the call.
		/// </summary>
		public override void ykajhq(Stream stream)
		{
			byte[] array;
			this.index = this.ryutby.iqoqry();
			// Re-added on every call, so it overwrites any property with the same key that was
			// added through sqleqx.
			this.properties[esyylf.vnctqi(500527)] = new esytkt(esyylf.vnctqi(500527), (long)this.number);
			if (this.picture.rltqvz())
			{
				this.properties[esyylf.vnctqi(499921)] = new esytkt(esyylf.vnctqi(499921), esyylg.vnctql(2) != 0);
			}
			if (this.ryutca)
			{
				this.properties[esyylf.vnctqi(499905)] = new esytkt(esyylf.vnctqi(499905), esyylg.vnctql(2) != 0);
			}
			// These two flags must be set before picture.ykajhq runs below, because the picture
			// reads them while writing itself; this method never clears them.
			if (this.properties.ContainsKey(esyylf.vnctqi(499959)))
			{
				this.picture.rltqvx(esyylg.vnctql(2) != 0);
			}
			if (this.properties.ContainsKey(esyylf.vnctqi(499964)))
			{
				this.picture.rltqvy(esyylg.vnctql(2) != 0);
			}
			// Header: a separator, two fixed strings, then the index encoded by fddnot.
			stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
			array = esytfq.qfjegd(esyylf.vnctqi(499961));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = esytfq.qfjegd(esyylf.vnctqi(499942));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = this.fddnot(this.index);
			stream.Write(array, esyylg.vnctql(0), array.Length);
			this.picture.ykajhq(stream);
			// Kinds 2–5 and 6–9 each start with their own string and then share the same four
			// second strings; for example, kind 7 writes the string for 499874 and then the one
			// for 499855. Kinds 0, 10 and the default write a single string.
			switch (this.kind)
			{
			case 0:
				array = esytfq.qfjegd(esyylf.vnctqi(499950));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 1:
				array = esytfq.qfjegd(esyylf.vnctqi(499862));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 2:
				array = esytfq.qfjegd(esyylf.vnctqi(499870));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499846));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 3:
				array = esytfq.qfjegd(esyylf.vnctqi(499870));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499855));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 4:
				array = esytfq.qfjegd(esyylf.vnctqi(499870));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499888));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 5:
				array = esytfq.qfjegd(esyylf.vnctqi(499870));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499897));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 6:
				array = esytfq.qfjegd(esyylf.vnctqi(499874));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499846));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 7:
				array = esytfq.qfjegd(esyylf.vnctqi(499874));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499855));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 8:
				array = esytfq.qfjegd(esyylf.vnctqi(499874));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499888));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 9:
				array = esytfq.qfjegd(esyylf.vnctqi(499874));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499897));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 10:
				array = esytfq.qfjegd(esyylf.vnctqi(499882));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			default:
				array = esytfq.qfjegd(esyylf.vnctqi(499950));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			}
			if (this.ryutbz)
			{
				array = esytfq.qfjegd(esyylf.vnctqi(499794));
				stream.Write(array, esyylg.vnctql(0), array.Length);
			}
			// Adds a single byte obtained from esyylg.vnctql(ryutcn) only when
			// ryutby.iqoqrv().esyncb() is true.
			if (this.ryutby.iqoqrv().esyncb())
			{
				stream.WriteByte((byte)esyylg.vnctql(ryutcn));
			}
			stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
			array = esytfq.qfjegd(esyylf.vnctqi(499780));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			// Includes the entries added earlier in this method alongside those from sqleqx.
			foreach (esytkt property in this.properties.Values)
			{
				property.ykajhq(stream);
			}
			// An empty label, which is the default, skips the whole block; otherwise the label is
			// written between the ovfogq and ovfogo markers.
			if (!this.label.Equals(string.Empty))
			{
				stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
				array = esytfq.qfjegd(esyylf.vnctqi(499791));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				stream.Write(esytij.ovfogq, esyylg.vnctql(0), esytij.ovfogq.Length);
				array = esytfq.qfjegd(this.label);
				stream.Write(array, esyylg.vnctql(0), array.Length);
				stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
			}
			// Closes the record body, then ryutby writes its own section, followed by a final
			// ovfogo.
			stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
			this.ryutby.iqoqsa(stream);
			stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
		}
	}
}
