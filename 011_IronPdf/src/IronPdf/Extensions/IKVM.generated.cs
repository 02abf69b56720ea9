/*
 * Defines a handler framework and one concrete handler that turns a stream of element callbacks
 * into stored records. The abstract base dquthw holds a dquthn context and a static dquthv
 * listener list that every instance notifies through its protected seof* helpers. The subclass
 * dquthx keeps the latest values of three components as elements arrive through vwafsz. When
 * vwafsx receives a matching code, or when vwafsy runs, it commits those values as a dqutdm under
 * a running index key. The record goes to a local Hashtable, to the context's store, or to both.
 */
namespace IronPdf.Extensions
{
	internal class dquths : System.Exception
	{
		public dquths()
		{
		}
		
		public dquths(System.Exception innerException) : base(string.Empty, innerException)
		{
		}
		
		public dquths(string message) : base(message)
		{
		}
	}
	
	/// <summary>
	/// Carries a fixed message from dquyji.rdaihe, so callers can throw it without arguments.
	/// </summary>
	internal sealed class dqutht : dquths
	{
		public dqutht() : base(dquyji.rdaihe(459412))
		{
		}
	}
	
	internal sealed class dquthu
	{
		public const int arqabj = 8;
		
		public const int arqabk = 7;
		
		public const int arqabl = 4;
		
		public const int arqabm = 9;
		
		public const int arqabn = 6;
		
		public const int arqabo = 5;
		
		public const int arqabp = 12;
		
		public const int arqabq = 14;
		
		public const int arqabr = 11;
		
		public const int arqabs = 10;
		
		public const int arqabt = 0;
		
		public const int arqabu = 1;
		
		public const int arqabv = 2;
		
		public const int arqabw = 3;
		
		public const int arqabx = 15;
		
		public const int arqaby = 13;
		
		public const int arqabz = 15;
		
		public const int arqaca = -1;
	}
	
	internal abstract class dquthw
	{
		/// <summary>
		/// Static, so every handler instance shares one list. A listener added through seofth on
		/// any instance is notified by all of them.
		/// </summary>
		private static readonly System.Collections.ArrayList listeners = new System.Collections.ArrayList();
		
		protected dqutih cgwnhn;
		
		protected bool cgwnho;
		
		protected dquthn cgwnhp = null;
		
		public abstract bool vwafsw();
		
		public abstract bool vwafsx(int code);
		
		public abstract bool vwafsy();
		
		public abstract bool vwafsz(dqutih element);
		
		public abstract bool vwafta();
		
		public abstract bool vwaftb();
		
		public abstract void vwaftd();
		
		protected dquthw()
		{
			cgwnhp = null;
		}
		
		protected dquthw(dquthn context)
		{
			cgwnhp = context;
		}
		
		protected int seofsz(int value)
		{
			foreach (dquthv listener in listeners)
			{
				listener.uahirt(value);
			}
			return dquyjj.rdaihh(0);
		}
		
		/// <summary>
		/// Passes the element to each listener in order and then returns null. The sibling int and
		/// bool helpers return values from dquyjj.rdaihh instead.
		/// </summary>
		protected dqutih seofta(dqutih element)
		{
			foreach (dquthv listener in listeners)
			{
				listener.xiepjp(element);
			}
			return null;
		}
		
		protected int seoftb(int value)
		{
			foreach (dquthv listener in listeners)
			{
				listener.uahirv(value);
			}
			return dquyjj.rdaihh(0);
		}
		
		protected dqutih seoftc(dqutih element)
		{
			foreach (dquthv listener in listeners)
			{
				listener.xiepjq(element);
			}
			return null;
		}
		
		protected int seoftd(int value)
		{
			foreach (dquthv listener in listeners)
			{
				listener.uahirx(value);
			}
			return dquyjj.rdaihh(0);
		}
		
		protected bool seofte()
		{
			foreach (dquthv listener in listeners)
			{
				listener.uahiry();
			}
			return dquyjj.rdaihh(1) != 0;
		}
		
		protected dqutih seoftf(dqutih element)
		{
			foreach (dquthv listener in listeners)
			{
				listener.xiepjr(element);
			}
			return null;
		}
		
		protected bool seoftg()
		{
			foreach (dquthv listener in listeners)
			{
				listener.uahisa();
			}
			return dquyjj.rdaihh(1) != 0;
		}
		
		public bool seofth(dquthv listener)
		{
			listeners.Add(listener);
			return dquyjj.rdaihh(1) != 0;
		}
		
		public virtual int umgaso()
		{
			return dquyjj.rdaihh(26);
		}
		
		public bool seofti()
		{
			return cgwnho;
		}
		
		/// <summary>
		/// Replaces the context only when none is set or the new one is not Equals to it. The
		/// dquthx override assigns it every time.
		/// </summary>
		public virtual void vwaftc(dquthn context)
		{
			if (cgwnhp == null || !cgwnhp.Equals(context))
			{
				cgwnhp = context;
			}
		}
	}
	
	internal sealed partial class dquthx : dquthw
	{
		/// <summary>
		/// The three components start at -1, which CommitEntry reads as "not yet set".
		/// </summary>
		private int thirdComponent = -1;
		
		private System.Collections.Hashtable entries;
		
		private int entryIndex;
		
		private int primaryOption = dquyjj.rdaihh(25);
		
		private int alternateOption = dquyjj.rdaihh(25);
		
		private int secondComponent = -1;
		
		private dquthm entryStore;
		
		private int firstComponent = -1;
		
		private int extraComponent = -1;
		
		public dquthx() : base(null)
		{
			entries = new System.Collections.Hashtable();
			entryIndex = dquyjj.rdaihh(0);
		}
		
		/// <summary>
		/// context must not be null, because qyofts is called on it immediately.
		/// </summary>
		public dquthx(dquthn context) : base(context)
		{
			entries = new System.Collections.Hashtable();
			entryStore = context.qyofts();
			entryIndex = dquyjj.rdaihh(0);
			vwaftd();
		}
		
		private void CommitEntry()
		{
			// A record is written only when all three components have been set. The index still
			// advances even when nothing is written, so keys can skip values.
			if (firstComponent != -1 && thirdComponent != -1 && secondComponent != -1)
			{
				if (cgwnhp != null && entryStore != null && cgwnhp.qyofuh())
				{
					// The store receives the record only when a context and a store are both
					// present and qyofuh allows it. The local table below is independent, so one
					// commit can land in both.
					entryStore.fywegu(entryIndex.ToString(), new dqutdm(firstComponent, secondComponent, thirdComponent));
				}
				if (cgwnhp == null || cgwnhp.qyofug())
				{
					// The Hashtable indexer overwrites any entry already held under the same key.
					entries[entryIndex.ToString()] = new dqutdm(firstComponent, secondComponent, thirdComponent);
				}
			}
			vwaftd();
			entryIndex += dquyjj.rdaihh(1);
		}
		
		private void SetThirdComponent(int value)
		{
			// A value outside the bounds is ignored and the component keeps its previous value.
			if (value >= dquyjj.rdaihh(0) && value <= dquyjj.rdaihh(25))
			{
				thirdComponent = value;
			}
		}
		
		private void SetSecondComponent(int value)
		{
			if (value >= dquyjj.rdaihh(0) && value <= dquyjj.rdaihh(25))
			{
				secondComponent = value;
			}
		}
		
		private void SetFirstComponent(int value)
		{
			if (value >= dquyjj.rdaihh(0) && value <= dquyjj.rdaihh(25))
			{
				firstComponent = value;
			}
		}
		
		/// <summary>
		/// Setting either option below the upper bound resets the other option to that bound. Both
		/// start at the bound, so at most one of them is ever below it.
		/// </summary>
		private void SetPrimaryOption(int value)
		{
			if (value >= dquyjj.rdaihh(0) && value <= dquyjj.rdaihh(25))
			{
				primaryOption = value;
				if (value < dquyjj.rdaihh(25))
				{
					alternateOption = dquyjj.rdaihh(25);
				}
			}
		}
		
		private void SetExtraComponent(int value)
		{
			if (value >= -1 && value <= dquyjj.rdaihh(80))
			{
				extraComponent = value;
			}
			else
			{
				extraComponent = -1;
			}
		}
		
		private void SetAlternateOption(int value)
		{
			if (value >= dquyjj.rdaihh(0) && value <= dquyjj.rdaihh(25))
			{
				alternateOption = value;
				if (value < dquyjj.rdaihh(25))
				{
					primaryOption = dquyjj.rdaihh(25);
				}
			}
		}
		
		public override bool vwafsw()
		{
			return dquyjj.rdaihh(1) != 0;
		}
		
		/// <summary>
		/// Keys are entryIndex.ToString() strings as they were at commit time.
		/// </summary>
		public dqutdm ocupgz(string key)
		{
			return (dqutdm) entries[key];
		}
		
		public override bool vwafsx(int code)
		{
			// The cast keeps only the low 16 bits, so a code of 65536 plus c compares the same as
			// c.
			if ((ushort) code == dquyjj.rdaihh(49))
			{
				CommitEntry();
			}
			return dquyjj.rdaihh(1) != 0;
		}
		
		public override bool vwafsy()
		{
			CommitEntry();
			return dquyjj.rdaihh(1) != 0;
		}
		
		public override bool vwafsz(dqutih element)
		{
			// These are separate ifs, not else-ifs, so one element is tested against every key.
			if (element.cfsfhs.Equals(dquyji.rdaihe(459454)))
			{
				SetThirdComponent(element.tlsdsu());
			}
			if (element.cfsfhs.Equals(dquyji.rdaihe(459443)))
			{
				SetFirstComponent(element.tlsdsu());
			}
			if (element.cfsfhs.Equals(dquyji.rdaihe(459447)))
			{
				SetSecondComponent(element.tlsdsu());
			}
			if (element.cfsfhs.Equals(dquyji.rdaihe(459433)))
			{
				SetPrimaryOption(element.tlsdsu());
			}
			if (element.cfsfhs.Equals(dquyji.rdaihe(459424)))
			{
				SetAlternateOption(element.tlsdsu());
			}
			return dquyjj.rdaihh(1) != 0;
		}
		
		public override bool vwafta()
		{
			return dquyjj.rdaihh(1) != 0;
		}
		
		public override bool vwaftb()
		{
			return dquyjj.rdaihh(1) != 0;
		}
		
		/// <summary>
		/// Resets the whole handler for the new context: it discards the collected entries and
		/// restarts the index. context must be non-null.
		/// </summary>
		public override void vwaftc(dquthn context)
		{
			cgwnhp = context;
			entries = new System.Collections.Hashtable();
			entryStore = context.qyofts();
			entryIndex = dquyjj.rdaihh(0);
			vwaftd();
		}
	}
}
