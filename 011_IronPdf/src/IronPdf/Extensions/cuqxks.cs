/*
 * Error handler bound to a codec. The fatal path formats the handler's message, reports it through
 * the TIFF handle's error hook, calls a method on one of the codec's members and then throws an
 * Exception carrying the message. The other path passes the message to a second reporting hook and
 * returns normally.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class cuqxks : cuqxgj
	{
		public cuqxks(cuqxjx codec)
		{
			this.codec = codec;
		}

		public override void mpvxyw()
		{
			string text = this.bbccwr();
			cuqxjk tif = this.codec.vjnxuu();
			object clientData = this.codec.vjnxuu().cqyjbq;
			string module = curcin.empldf("", 61300);
			string format = curcin.empldf("", 61012);
			object[] array = new object[curcik.emplcv(1)];
			array[curcik.emplcv(0)] = text;
			cuqxjk.wbxwqw(tif, clientData, module, format, array);
			this.codec.vvspmz.btcbod();
			throw new Exception(text);
		}

		public override void mpvxyx()
		{
			string text = this.bbccwr();
			cuqxjk tif = this.codec.vjnxuu();
			object clientData = this.codec.vjnxuu().cqyjbq;
			string module = curcin.empldf("", 63272);
			string format = curcin.empldf("", 60187);
			object[] array = new object[curcik.emplcv(1)];
			array[curcik.emplcv(0)] = text;
			cuqxjk.wbxwra(tif, clientData, module, format, array);
		}

		private cuqxjx codec;
	}
}
