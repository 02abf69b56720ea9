/*
 * Fans out notifications: vswpan is itself a vswouq, and each of its eleven callback methods
 * passes its arguments unchanged to every listener registered through wtwcvo, in registration
 * order. The listener list is its only state. A caller can hand this one object to a producer and
 * have every registered vswouq see the same sequence of calls.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswpan : vswouq
	{
		/// <summary>
		/// Duplicates are not filtered, so a listener added twice receives every callback twice.
		/// </summary>
		public void wtwcvo(vswouq listener)
		{
			listeners.Add(listener);
		}

		public void wtwcvp(vswoyo source, vswomw target, float position, vswooc content)
		{
			// Each forwarding method walks the ArrayList directly, so a listener that registers
			// another listener during a callback makes the enumerator throw
			// InvalidOperationException, and an exception from one listener stops the ones after
			// it.
			foreach (vswouq item in listeners)
			{
				item.wtwcvp(source, target, position, content);
			}
		}

		public void wtwcvq(vswoyo source, vswomw target, float position)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvq(source, target, position);
			}
		}

		public void wtwcvr(vswoyo source, vswomw target)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvr(source, target);
			}
		}

		public void wtwcvs(vswoyo source, vswomw target)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvs(source, target);
			}
		}

		public void wtwcvt(vswoyo source, vswomw target, vswooe bounds, string text)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvt(source, target, bounds, text);
			}
		}

		public void wtwcvu(vswoyo source, vswomw target)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvu(source, target);
			}
		}

		public void wtwcvv(vswoyo source, vswomw target, float position)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvv(source, target, position);
			}
		}

		public void wtwcvw(vswoyo source, vswomw target, float position)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvw(source, target, position);
			}
		}

		public void wtwcvx(vswoyo source, vswomw target, float position, int depth, vswooc content)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvx(source, target, position, depth, content);
			}
		}

		public void wtwcvy(vswoyo source, vswomw target, float position)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvy(source, target, position);
			}
		}

		public void wtwcvz(vswoyo source, vswomw target)
		{
			foreach (vswouq item in listeners)
			{
				item.wtwcvz(source, target);
			}
		}

		protected System.Collections.ArrayList listeners = new System.Collections.ArrayList();
	}
}
