using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal abstract class lmbtfj
	{
		
		#region Member Variables
		protected lmbtfu currentToken;
		protected bool finished;
		protected lmbtfa owner;
		#endregion
		
		#region Constructors and Destructors
		protected lmbtfj()
			: base()
		{
			this.owner = null;
		}
		
		protected lmbtfj(lmbtfa owner)
			: this()
		{
			this.owner = owner;
		}
		
		#endregion
		
		#region Protected Members
		protected int NotifyFirst(int value)
		{
			foreach (lmbtfi item in listeners)
			{
				item.roalkm(value);
			}
			return 0;
		}
		
		protected lmbtfu NotifyFirst(lmbtfu token)
		{
			foreach (lmbtfi item in listeners)
			{
				item.wieqtw(token);
			}
			return null;
		}
		
		protected int NotifySecond(int value)
		{
			foreach (lmbtfi item in listeners)
			{
				item.roalkn(value);
			}
			return 0;
		}
		
		protected lmbtfu NotifySecond(lmbtfu token)
		{
			foreach (lmbtfi item in listeners)
			{
				item.wieqtx(token);
			}
			return null;
		}
		
		protected int NotifyThird(int value)
		{
			foreach (lmbtfi item in listeners)
			{
				item.roalko(value);
			}
			return 0;
		}
		
		protected bool NotifyFirst()
		{
			foreach (lmbtfi item in listeners)
			{
				item.roalkp();
			}
			return true;
		}
		
		protected lmbtfu NotifyThird(lmbtfu token)
		{
			foreach (lmbtfi item in listeners)
			{
				item.wieqty(token);
			}
			return null;
		}
		
		protected bool NotifySecond()
		{
			foreach (lmbtfi item in listeners)
			{
				item.roalkq();
			}
			return true;
		}

		#endregion
		
		#region Private Members
		private static readonly ArrayList listeners = new ArrayList();

		#endregion
		
		#region Public Members
		public abstract bool xckusu();
		
		public abstract bool xckusx(int code);
		
		public abstract bool xckusy();
		
		public abstract bool xckusz(lmbtfu token);
		
		public abstract bool xckuta();
		
		public abstract bool xckutb();
		
		public bool cauubh(lmbtfi listener)
		{
			listeners.Add(listener);
			return true;
		}
		
		public virtual int ibokjq()
		{
			return 32
				    ;
		}
		
		public bool cauubj()
		{
			return finished;
		}
		
		public abstract void xckutd();
		
		public virtual void xckutc(lmbtfa newOwner)
		{
			if (this.owner != null && this.owner.Equals(newOwner))
			{
				return ;
			}
			this.owner = newOwner;
		}

		#endregion
		
		
	}
	
}
