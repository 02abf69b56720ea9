/*
 * Abstract cursor over fvedli nodes: subclasses supply yhvomk to clone, yhvomm to advance, xkvejy
 * for the current node and xkvejx as a counter. xkveka advances a clone to the end and caches that
 * clone's xkvejx in yxvmho, which leaves this cursor where it was. GetEnumerator wraps the cursor
 * in kmfajr, which clones it so that foreach never moves the original.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace IronPdf.Extensions
{
	internal abstract class fvedlm : IEnumerable
	{
		public abstract fvedlm yhvomk();

		public abstract bool yhvomm();

		public abstract fvedli xkvejy { get; }

		public abstract int xkvejx { get; }

		public virtual int xkveka
		{
			[DebuggerHidden]
			get
			{
				// The value -1 means the count is not computed yet, so the full pass over a clone
				// runs only on the first read.
				if (this.yxvmho == -1)
				{
					fvedlm clone = this.yhvomk();
					// The loop body is empty because each yhvomm call does the advancing; the loop
					// stops on the first false.
					while (clone.yhvomm())
					{
					}
					this.yxvmho = clone.xkvejx;
				}
				return this.yxvmho;
			}
		}

		[DebuggerHidden]
		public virtual IEnumerator GetEnumerator()
		{
			return new fvedlm.kmfajr(this);
		}

		private object wqvrmo
		{
			[DebuggerHidden]
			get
			{
				if (this.xkvejy != null)
				{
					// Wraps the current node in a fvedli.gmxouu, or gives null when there is no
					// current node.
					return new fvedli.gmxouu(this.xkvejy);
				}
				return null;
			}
		}

		/// <summary>
		/// Holds -1 until xkveka first stores a count; nothing in this class resets it.
		/// </summary>
		internal int yxvmho = -1;

		protected fvedlm()
		{
		}

		private class kmfajr : IEnumerator
		{
			public kmfajr(fvedlm bzqb)
			{
				// Keeps a clone taken at construction, so later moves of the source cursor do not
				// affect this enumeration.
				this.bhwdnu = bzqb.yhvomk();
			}

			public virtual object Current
			{
				[DebuggerHidden]
				get
				{
					// Reading Current before the first MoveNext throws; once MoveNext has returned
					// false, bhwdnv is null and the second exception is thrown.
					if (!this.bhwdnw)
					{
						throw new InvalidOperationException(fvedjy.uxpmyk);
					}
					if (this.bhwdnv != null)
					{
						return this.bhwdnv.xkvejy.vnynyr();
					}
					throw new InvalidOperationException(fvedjy.jriocn(fvedjy.uxpmyj, string.Empty));
				}
			}

			[DebuggerHidden]
			public virtual bool MoveNext()
			{
				if (!this.bhwdnw)
				{
					// The first MoveNext, or the first after Reset, clones bhwdnu again, so each
					// pass restarts from the state captured at construction.
					this.bhwdnv = this.bhwdnu.yhvomk();
					this.bhwdnw = true;
				}
				if (this.bhwdnv == null || !this.bhwdnv.yhvomm())
				{
					// Clears the working clone, so Current throws and further MoveNext calls keep
					// returning false until Reset.
					this.bhwdnv = null;
					return false;
				}
				return true;
			}

			[DebuggerHidden]
			public virtual void Reset()
			{
				this.bhwdnw = false;
			}

			private fvedlm bhwdnu;

			private fvedlm bhwdnv;

			private bool bhwdnw;
		}

		private struct kmfajs
		{
			public kmfajs(fvedlm bzqc)
			{
				this.ejplen = bzqc;
			}

			[DebuggerHidden]
			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder();
				// Builds a debug text from table strings and the position. It then adds either a
				// table string when there is no current node, or the node proxy's text between two
				// characters taken from the integer table.
				stringBuilder.Append(fvedlo.igfdbp(750745));
				stringBuilder.Append(this.ejplen.xkvejx);
				stringBuilder.Append(fvedlo.igfdbp(750694));
				if (this.ejplen.xkvejy == null)
				{
					stringBuilder.Append(fvedlo.igfdbp(750700));
				}
				else
				{
					stringBuilder.Append((char)fvedlp.igfdbs(51));
					fvedli.gmxouu proxy = new fvedli.gmxouu(this.ejplen.xkvejy);
					stringBuilder.Append(proxy.ToString());
					stringBuilder.Append((char)fvedlp.igfdbs(53));
				}
				return stringBuilder.ToString();
			}

			private fvedlm ejplen;
		}
	}
}
