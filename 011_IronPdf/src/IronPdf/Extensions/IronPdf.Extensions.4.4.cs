/*
 * Declares a handler exception pair, a table of integer codes and an abstract event handler. The
 * handler base passes each start, character, parameter, flush, end and complete notification to
 * listeners held in one static list. RegionHandler takes named parameters that fill three values,
 * each kept only if it falls in a range given by vswqqf.ymnhmm. When a given character code
 * arrives, or at end, it commits them as a vswomr keyed by a running index, then resets and
 * advances the index. Two owner flags decide whether the entry goes to the owner's cache, to the
 * local hashtable read by GetRegion, or to both.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class HandlerException : Exception
	{
		public HandlerException()
		{
		}

		/// <summary>
		/// Wraps an inner exception with an empty message, so callers must read InnerException for
		/// the details.
		/// </summary>
		public HandlerException(Exception inner) : base(string.Empty, inner)
		{
		}

		public HandlerException(string message) : base(message)
		{
		}
	}

	internal sealed class InvalidHandlerStateException : HandlerException
	{
		/// <summary>
		/// The message text comes from the vswqqi.ymnhmw lookup, not from a literal.
		/// </summary>
		public InvalidHandlerStateException() : base(vswqqi.ymnhmw("", 58743))
		{
		}
	}

	internal sealed class HandlerCodes
	{
		public const int Code8 = 8;

		public const int Code7 = 7;

		public const int Code4 = 4;

		public const int Code9 = 9;

		public const int Code6 = 6;

		public const int Code5 = 5;

		public const int Code12 = 12;

		public const int Code14 = 14;

		public const int Code11 = 11;

		public const int Code10 = 10;

		public const int Code0 = 0;

		public const int Code1 = 1;

		public const int Code2 = 2;

		public const int Code3 = 3;

		public const int Code15 = 15;

		public const int Code13 = 13;

		/// <summary>
		/// Both Code15 and Code15Alt equal 15, so comparing a code against them cannot tell them
		/// apart.
		/// </summary>
		public const int Code15Alt = 15;

		public const int None = -1;
	}

	internal abstract class CommandHandlerBase
	{
		/// <summary>
		/// The list is static, so every instance of every subclass shares it: a listener added
		/// through one handler gets the notifications raised by all handlers.
		/// </summary>
		private static readonly ArrayList listeners = new ArrayList();

		protected vsworm parameter;

		protected bool completed;

		protected vswoqs document;

		public abstract bool OnStart();

		public abstract bool OnCharacter(int character);

		public abstract bool OnEnd();

		public abstract bool OnParameter(vsworm value);

		public abstract bool OnFlush();

		public abstract bool OnComplete();

		public abstract void Reset();

		protected CommandHandlerBase() {}

		protected CommandHandlerBase(vswoqs owner)
		{
			document = owner;
		}

		/// <summary>
		/// Calls itikvp on each listener in the order they were added. The result is
		/// vswqqf.ymnhmm(0) whether or not any listener exists.
		/// </summary>
		protected int NotifyStart(int value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).itikvp(value);
				}
			}
			finally
			{
				// ArrayList's enumerator does not implement IDisposable, so this check disposes
				// nothing for the current list.
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(0);
		}

		/// <summary>
		/// The parameter notifications (start, value, end) always return null, so their result
		/// carries no information.
		/// </summary>
		protected vsworm NotifyParameterStart(vsworm value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).korlrt(value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return null;
		}

		protected int NotifyCharacter(int value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).itikvr(value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(0);
		}

		protected vsworm NotifyParameter(vsworm value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).korlru(value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return null;
		}

		protected int NotifyEnd(int value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).itikvt(value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(0);
		}

		/// <summary>
		/// Flush and complete report vswqqf.ymnhmm(1) != 0 no matter how many listeners ran.
		/// </summary>
		protected bool NotifyFlush()
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).itikvu();
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		protected vsworm NotifyParameterEnd(vsworm value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).korlrv(value);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return null;
		}

		protected bool NotifyComplete()
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vswora)enumerator.Current).itikvw();
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// Duplicates are not checked: a listener added twice is called twice for each
		/// notification.
		/// </summary>
		public bool AddListener(vswora listener)
		{
			listeners.Add(listener);
			return vswqqf.ymnhmm(1) != 0;
		}

		public virtual int GetHandlerType()
		{
			return vswqqf.ymnhmm(29);
		}

		public bool IsCompleted()
		{
			return completed;
		}

		/// <summary>
		/// IndexOf compares with Equals and finds only the first match, so a listener added twice
		/// needs two removals.
		/// </summary>
		public bool RemoveListener(vswora listener)
		{
			int num = listeners.IndexOf(listener);
			// IndexOf gives -1 when the listener is absent, and that case returns the false path.
			if (num >= vswqqf.ymnhmm(0))
			{
				listeners.RemoveAt(num);
				return vswqqf.ymnhmm(1) != 0;
			}
			return vswqqf.ymnhmm(0) != 0;
		}

		public virtual void SetDocument(vswoqs result)
		{
			if (document == null || !document.Equals(result))
			{
				document = result;
			}
		}
	}

	internal sealed partial class RegionHandler : CommandHandlerBase
	{
		/// <summary>
		/// Maps the region index, as a decimal string such as "0", to the committed vswomr.
		/// </summary>
		private Hashtable regions;

		/// <summary>
		/// Advances on every commit, even one that stored nothing. For example, an incomplete set
		/// at index 0 followed by a complete one stores only key "1".
		/// </summary>
		private int regionIndex;

		private vswoqr cache;

		/// <summary>
		/// -1 marks the value as not yet given. CommitRegion stores nothing while any of the three
		/// is still -1.
		/// </summary>
		private int thirdValue = -1;

		private int lowerBound = vswqqf.ymnhmm(28);

		private int upperBound = vswqqf.ymnhmm(28);

		private int secondValue = -1;

		private int firstValue = -1;

		private int extraValue = -1;

		public RegionHandler() : base(null)
		{
			regions = new Hashtable();
			regionIndex = vswqqf.ymnhmm(0);
		}

		public RegionHandler(vswoqs owner) : base(owner)
		{
			regions = new Hashtable();
			Reset();
			cache = owner.qkxkrh();
			regionIndex = vswqqf.ymnhmm(0);
		}

		private void CommitRegion()
		{
			// All three values are needed. The qkxkrw and qkxkrv flags on the owner then choose
			// the cache, the hashtable, or both.
			if (firstValue != -1 && thirdValue != -1 && secondValue != -1)
			{
				if (document.qkxkrw())
				{
					cache.dlgdfu(regionIndex.ToString(), new vswomr(firstValue, secondValue, thirdValue));
				}
				if (document.qkxkrv())
				{
					regions[regionIndex.ToString()] = new vswomr(firstValue, secondValue, thirdValue);
				}
			}
			// Runs even when nothing was stored, so partial values never carry over into the next
			// region.
			Reset();
			regionIndex += vswqqf.ymnhmm(1);
		}

		private void SetThirdValue(int value)
		{
			// Values outside the range are ignored and the earlier value is kept, which is -1 if
			// none was set.
			if (value >= vswqqf.ymnhmm(0) && value <= vswqqf.ymnhmm(28))
			{
				thirdValue = value;
			}
		}

		private void SetSecondValue(int value)
		{
			if (value >= vswqqf.ymnhmm(0) && value <= vswqqf.ymnhmm(28))
			{
				secondValue = value;
			}
		}

		private void SetFirstValue(int value)
		{
			if (value >= vswqqf.ymnhmm(0) && value <= vswqqf.ymnhmm(28))
			{
				firstValue = value;
			}
		}

		/// <summary>
		/// Taking L as vswqqf.ymnhmm(28), accepted values run from 0 to L. Any value below L resets
		/// upperBound to L, while a value of exactly L leaves upperBound alone. SetUpperBound
		/// mirrors this.
		/// </summary>
		private void SetLowerBound(int value)
		{
			if (value >= vswqqf.ymnhmm(0) && value <= vswqqf.ymnhmm(28))
			{
				lowerBound = value;
				if (value >= vswqqf.ymnhmm(0) && value < vswqqf.ymnhmm(28))
				{
					upperBound = vswqqf.ymnhmm(28);
				}
			}
		}

		/// <summary>
		/// Unlike the other setters, an out-of-range value here clears the field to -1 instead of
		/// keeping the old one.
		/// </summary>
		private void SetExtraValue(int value)
		{
			if (value >= -1 && value <= vswqqf.ymnhmm(44))
			{
				extraValue = value;
				return;
			}
			extraValue = -1;
		}

		private void SetUpperBound(int value)
		{
			if (value >= vswqqf.ymnhmm(0) && value <= vswqqf.ymnhmm(28))
			{
				upperBound = value;
				if (value >= vswqqf.ymnhmm(0) && value < vswqqf.ymnhmm(28))
				{
					lowerBound = vswqqf.ymnhmm(28);
				}
			}
		}

		public override bool OnStart()
		{
			return vswqqf.ymnhmm(1) != 0;
		}

		public vswomr GetRegion(string key)
		{
			return (vswomr)regions[key];
		}

		public override bool OnCharacter(int character)
		{
			// The cast keeps only the low 16 bits, so 65536 + c is compared as c.
			ushort code = (ushort)character;
			if (code == vswqqf.ymnhmm(64))
			{
				CommitRegion();
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		public override bool OnEnd()
		{
			// Commits what is pending, so a final region that has no closing character is still
			// recorded.
			CommitRegion();
			return vswqqf.ymnhmm(1) != 0;
		}

		public override bool OnParameter(vsworm value)
		{
			// These are separate ifs, so each parameter name is tested against all five keys. A
			// name matching none of them changes nothing, and no key here sets extraValue.
			if (value.enddqn.Equals(vswqqi.ymnhmw("", 58951)))
			{
				SetThirdValue(value.mrantr());
			}
			if (value.enddqn.Equals(vswqqi.ymnhmw("", 62083)))
			{
				SetFirstValue(value.mrantr());
			}
			if (value.enddqn.Equals(vswqqi.ymnhmw("", 57605)))
			{
				SetSecondValue(value.mrantr());
			}
			if (value.enddqn.Equals(vswqqi.ymnhmw("", 59510)))
			{
				SetLowerBound(value.mrantr());
			}
			if (value.enddqn.Equals(vswqqi.ymnhmw("", 58472)))
			{
				SetUpperBound(value.mrantr());
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		public override bool OnFlush()
		{
			return vswqqf.ymnhmm(1) != 0;
		}

		public override bool OnComplete()
		{
			return vswqqf.ymnhmm(1) != 0;
		}
	}
}
