/*
 * Routes asynchronous buffer operations on esyydb. wbhbdd and wbhbde check the buffer, offset and
 * count and consult the hndafl and hndahf state fields. They then either go straight to fphibn or
 * fphibo, or first run a preparatory bool task. esyyap.aifqvw tests whether that task is already
 * finished: if so, its result is used at once, otherwise the fphhyk or fphhyl continuation takes
 * over. fphhyh and fphhyj follow the same finished-now-or-later split, and fphhyd picks one of
 * three tasks from hndafj.sueakx.
 */
using IronPdf.Extensions;
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
namespace IronPdf.Extensions
{
	internal sealed partial class esyydb : esyycw, esyyaz, esyyba
	{
		private Task fphhyd()
		{
			Task result;

			// Any value other than the three listed cases yields an already-completed task, so
			// callers can always await the result.
			switch (hndafj.sueakx)
			{
				case jjyowa.qthkkl:
					return fphhye();

				case jjyowa.qthkkm:
					return fphhyf();

				case jjyowa.qthkkn:
					return fphhyg();

				default:
					result = Task.CompletedTask;
					return result;
			}
		}

		private Task<bool> fphhyh()
		{
			hndahf = (esyych)esyylg.vnctql(2);
			hndafl = hndafm;
			Task<bool> readTask = fphhyy(esyylg.vnctql(0) != 0);
			// A task that has already finished is handled synchronously by fphhyj; a pending one
			// goes to fphhyi instead.
			if (esyyap.aifqvw(readTask))
				return fphhyj(readTask.Result);
			return fphhyi(readTask);
		}

		private Task<bool> fphhyj(bool completed)
		{
			if (completed)
			{
				// hndagq is set from hndafk.vobwih on both paths; only the returned task differs.
				hndagq = hndafk.vobwih;
				return esyyap.ovsqrz;
			}
			hndagq = hndafk.vobwih;
			return wbhbdb();
		}

		public override Task<int> wbhbdd(byte[] buffer, int offset, int count)
		{
			fphhyb();
			if (buffer == null)
				throw new ArgumentNullException(esyylf.vnctqi(734355));
			if (count < esyylg.vnctql(0))
				throw new ArgumentOutOfRangeException(esyylf.vnctqi(734362));
			if (offset < esyylg.vnctql(0))
				throw new ArgumentOutOfRangeException(esyylf.vnctqi(734336));
			// With a 10-byte buffer and offset 4, count may be at most 6; a count of 7 throws.
			if (buffer.Length - offset < count)
				throw new ArgumentOutOfRangeException(esyylf.vnctqi(734362));
			if ((int)hndafl == esyylg.vnctql(77))
			{
				if ((object)hndagu != (object)hndagy)
				{
					fphhxq();
					return fphibn(buffer, offset, count);
				}
				return fphibn(buffer, offset, count);
			}
			// If hndahf no longer holds the value fphhyh stores, esyyap.ovsqsb is returned without
			// touching the buffer.
			if ((int)hndahf != esyylg.vnctql(2))
				return esyyap.ovsqsb;
			if ((int)hndafl == esyylg.vnctql(46))
				throw new InvalidOperationException(esyyao.alqgga);
			if (!esyycw.soyyrb(hndafe.kwjsmt))
				throw soyyrf(esyylf.vnctqi(734350));

			Task<bool> readTask = fphibk();
			// A pending task is handed with the arguments to fphhyk so the operation resumes after
			// it completes; a false result returns esyyap.ovsqsb.
			if (!esyyap.aifqvw(readTask))
				return fphhyk(readTask, buffer, offset, count);
			if (!readTask.Result)
				return esyyap.ovsqsb;
			fphhxq();
			return fphibn(buffer, offset, count);
		}

		public override Task<int> wbhbde(byte[] buffer, int offset, int count)
		{
			fphhyb();
			if (buffer == null)
				throw new ArgumentNullException(esyylf.vnctqi(734394));
			if (count < esyylg.vnctql(0))
				throw new ArgumentOutOfRangeException(esyylf.vnctqi(734369));
			if (offset < esyylg.vnctql(0))
				throw new ArgumentOutOfRangeException(esyylf.vnctqi(734383));
			if (buffer.Length - offset < count)
				throw new ArgumentOutOfRangeException(esyylf.vnctqi(734369));
			if ((int)hndafl == esyylg.vnctql(46))
			{
				if ((object)hndagu != (object)hndagy)
				{
					fphhxq();
					return fphibo(buffer, offset, count);
				}
				return fphibo(buffer, offset, count);
			}
			if ((int)hndahf != esyylg.vnctql(2))
				return esyyap.ovsqsb;
			if ((int)hndafl == esyylg.vnctql(77))
				throw new InvalidOperationException(esyyao.alqgga);
			// Unlike wbhbdd, this compares hndafe.kwjsmt directly instead of calling
			// esyycw.soyyrb.
			if ((int)hndafe.kwjsmt != esyylg.vnctql(2))
				throw soyyrg(esyylf.vnctqi(734293));

			Task<bool> readTask = fphibl();
			if (!esyyap.aifqvw(readTask))
				return fphhyl(readTask, buffer, offset, count);
			if (!readTask.Result)
				return esyyap.ovsqsb;
			fphhxq();
			return fphibo(buffer, offset, count);
		}

		internal Task<int> fphhym()
		{
			fphhyb();
			return fphhyx();
		}
	}

}
