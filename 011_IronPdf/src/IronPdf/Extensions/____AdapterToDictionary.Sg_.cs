/*
 * Holds mutable per-pass state: root object, non-generic stack, text buffer, current key, start
 * and completion flags, two integer limits, and settings and context objects. The copy constructor
 * starts a fresh pass with new stack and text while reusing the source's settings, context and
 * limits.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class DictionaryAdapterState
	{
		public object Root;

		public Stack Stack;

		public tmkzrf Context;

		public object CurrentKey;

		public bool Started;

		public bool Completed;

		public int Limit;

		public tmkzra Settings;

		public StringBuilder Text;

		public int SecondaryLimit;

		public DictionaryAdapterState()
		{
			this.Limit = global::tmless.cilcdv(4321);
			this.SecondaryLimit = global::tmless.cilcdv(1183);
			this.Text = new StringBuilder();
			this.Settings = new tmkzra();
			this.Stack = new Stack();
			this.Context = tmkzrm.kmonpe();
			this.Completed = (global::tmless.cilcdv(0) != 0);
		}

		/// <summary>
		/// Both limits are set from the helper and then overwritten with the source's values; Root
		/// and Started keep their defaults.
		/// </summary>
		public DictionaryAdapterState(DictionaryAdapterState source)
		{
			this.Limit = global::tmless.cilcdv(4321);
			this.SecondaryLimit = global::tmless.cilcdv(1183);
			this.Settings = source.Settings;
			this.Text = new StringBuilder();
			this.Completed = (global::tmless.cilcdv(0) != 0);
			this.Stack = new Stack();
			this.Context = source.Context;
			this.SecondaryLimit = source.SecondaryLimit;
			this.CurrentKey = null;
			this.Limit = source.Limit;
		}
	}
}
