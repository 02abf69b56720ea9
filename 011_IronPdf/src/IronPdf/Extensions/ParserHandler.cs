/*
 * Abstract base for handlers that receive parser events such as begin, character, control word,
 * group start and end, and end. Each handler can broadcast these events to listeners. The listener
 * list is static, so a listener added through any handler is notified by the broadcasts of every
 * handler. Subclasses set document and done, and SetDocument lets the document be bound after
 * construction.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal abstract class ParserHandler
	{
		/// <summary>
		/// Shared by all instances, so AddListener and RemoveListener affect every handler.
		/// </summary>
		private static readonly ArrayList listeners = new ArrayList();

		protected fvdykn currentWord;

		protected bool done;

		protected fvdyjt document;

		public abstract bool HandleBegin();

		public abstract bool HandleCharacter(int character);

		public abstract bool HandleEnd();

		public abstract bool HandleControlWord(fvdykn word);

		public abstract bool HandleGroupStart();

		public abstract bool HandleGroupEnd();

		public abstract void xcffmy();

		protected ParserHandler()
		{
			document = null;
		}

		protected ParserHandler(fvdyjt document)
		{
			this.document = document;
		}

		/// <summary>
		/// Calls tmttow on each listener in insertion order. The listeners' results are not
		/// combined, and the return value always comes from fvedlp.igfdbs(0).
		/// </summary>
		protected int BroadcastCharacter(int value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					int result = listener.tmttow(value);
				}
			}
			finally
			{
				// Disposes the enumerator if it supports disposal, matching what foreach does.
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return fvedlp.igfdbs(0);
		}

		/// <summary>
		/// Follows the same pattern as BroadcastCharacter, but calls tmttox and always returns
		/// null.
		/// </summary>
		protected fvdykn BroadcastControlWord(fvdykn word)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					fvdykn result = listener.tmttox(word);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return null;
		}

		protected int BroadcastSymbol(int value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					int result = listener.tmttoy(value);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return fvedlp.igfdbs(0);
		}

		protected fvdykn BroadcastControlSymbol(fvdykn word)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					fvdykn result = listener.tmttoz(word);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return null;
		}

		protected int BroadcastText(int value)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					int result = listener.tmttpa(value);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return fvedlp.igfdbs(0);
		}

		/// <summary>
		/// Calls tmttpb on each listener in order and returns the igfdbs(1) comparison, whatever
		/// the listeners return.
		/// </summary>
		protected bool BroadcastGroupStart()
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					bool result = listener.tmttpb();
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return fvedlp.igfdbs(1) != 0;
		}

		protected fvdykn BroadcastKeyword(fvdykn word)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					fvdykn result = listener.tmttpc(word);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return null;
		}

		protected bool BroadcastGroupEnd()
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					fvdykb listener = (fvdykb)enumerator.Current;
					bool result = listener.tmttpd();
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return fvedlp.igfdbs(1) != 0;
		}

		public bool AddListener(fvdykb listener)
		{
			// Duplicates are accepted, so the same listener added twice is called twice per
			// broadcast.
			listeners.Add(listener);
			return fvedlp.igfdbs(1) != 0;
		}

		public virtual int GetKind()
		{
			return fvedlp.igfdbs(26);
		}

		public bool IsDone()
		{
			return done;
		}

		public bool RemoveListener(fvdykb listener)
		{
			// IndexOf finds only the first match, so one call removes one copy of a duplicated
			// listener.
			int index = listeners.IndexOf(listener);
			if (index < fvedlp.igfdbs(0))
			{
				return fvedlp.igfdbs(0) != 0;
			}
			listeners.RemoveAt(index);
			return fvedlp.igfdbs(1) != 0;
		}

		public virtual void SetDocument(fvdyjt value)
		{
			// Leaves the field unchanged when the value equals the current document. A null
			// current document always takes the new value.
			if (document != null && document.Equals(value))
			{
				return;
			}
			document = value;
		}
	}
}
