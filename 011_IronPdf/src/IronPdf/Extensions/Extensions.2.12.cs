using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class ubeobi : Exception
	{
		public ubeobi()
		{
		}

		public ubeobi(Exception inner) : base(string.Empty, inner)
		{
		}

		public ubeobi(string message) : base(message)
		{
		}
	}
}
namespace IronPdf.Extensions
{
	internal class ubeobj : ubeobi
	{
		public ubeobj() : base(ubepdf.movqyv("", 63614))
		{
		}
	}
}
namespace IronPdf.Extensions
{
	internal sealed class ubeobk
	{
		public const int nltvgr = 8;
		public const int nltvgs = 7;
		public const int nltvgt = 4;
		public const int nltvgu = 9;
		public const int nltvgv = 6;
		public const int nltvgw = 5;
		public const int nltvgx = 12;
		public const int nltvgy = 14;
		public const int nltvgz = 11;
		public const int nltvha = 10;
		public const int nltvhb = 0;
		public const int nltvhc = 1;
		public const int nltvhd = 2;
		public const int nltvhe = 3;
		public const int nltvhf = 15;
		public const int nltvhg = 13;
		public const int nltvhh = 15;
		public const int nltvhi = -1;
	}
}
namespace IronPdf.Extensions
{
	internal abstract class ubeobm
	{
		protected ubeobx qorflj;

		protected bool qorflk;

		protected ubeobd qorfll;

		private readonly ArrayList holders = new ArrayList();

		public abstract bool yopgbq();

		public abstract bool yopgbr(int value);

		public abstract bool yopgbs();

		public abstract bool yopgbt(ubeobx field);

		public abstract bool yopgbu();

		public abstract bool yopgbv();

		public abstract void yopgbx();

		protected ubeobm()
		{
			qorfll = null;
		}

		protected ubeobm(ubeobd header)
		{
			qorfll = header;
		}

		/// <summary>
		/// Calls the enohgh method for each holder in the holder list.
		/// </summary>
		protected int qcmrfd(int value)
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgh(value);
			}
			return ubepde.sqfaer(0);
		}

		/// <summary>
		/// Calls the enohgi method for each holder in the holder list.
		/// </summary>
		protected ubeobx qcmrfd(ubeobx field)
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgi(field);
			}
			return null;
		}

		/// <summary>
		/// Calls the enohgj method for each holder in the holder list.
		/// </summary>
		protected int qcmrfe(int value)
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgj(value);
			}
			return ubepde.sqfaer(0);
		}

		/// <summary>
		/// Calls the enohgk method for each holder in the holder list.
		/// </summary>
		protected ubeobx qcmrfe(ubeobx field)
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgk(field);
			}
			return null;
		}

		/// <summary>
		/// Calls the enohgl method for each holder in the holder list.
		/// </summary>
		protected int qcmrff(int value)
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgl(value);
			}
			return ubepde.sqfaer(0);
		}

		/// <summary>
		/// Calls the enohgm method for each holder in the holder list.
		/// </summary>
		protected bool ymd()
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgm();
			}
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// Calls the enohgn method for each holder in the holder list.
		/// </summary>
		protected ubeobx qcmrff(ubeobx field)
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgn(field);
			}
			return null;
		}

		/// <summary>
		/// Calls the enohgo method for each holder in the holder list.
		/// </summary>
		protected bool qcmrfe()
		{
			foreach (ubeobl holder in holders)
			{
				holder.enohgo();
			}
			return ubepde.sqfaer(1) != 0;
		}

		/// <summary>
		/// Adds a holder to the holder list.
		/// </summary>
		/// <param name="holder">
		/// The holder that is to be added.
		/// </param>
		public bool qcmrfd(ubeobl holder)
		{
			holders.Add(holder);
			return ubepde.sqfaer(1) != 0;
		}

		public virtual int qcmrfd()
		{
			return ubepde.sqfaer(28);
		}

		/// <summary>
		/// Gets the stored status.
		/// </summary>
		public bool qcmrff()
		{
			return qorflk;
		}

		public virtual void yopgbw(ubeobd header)
		{
			if (qorfll == null || !qorfll.Equals(header))
			{
				qorfll = header;
			}
		}
	}
}
namespace IronPdf.Extensions
{
	internal class ubeobn : ubeobm
	{
		private Hashtable entries;
		private int index;
		private ubeobc store;
		private int startValue = -1;
		private int lowerLimit = ubepde.sqfaer(27);
		private int upperLimit = ubepde.sqfaer(27);
		private int endValue = -1;
		private int typeValue = -1;
		private int extraValue = -1;

		public ubeobn() :
			base((ubeobd)null)
		{
			entries = new Hashtable();
			index = ubepde.sqfaer(0);
		}

		public ubeobn(ubeobd header) :
			base(header)
		{
			entries = new Hashtable();
			index = ubepde.sqfaer(0);
			yopgbx();
			store = header.ylj();
		}

		/// <summary>
		/// Stores the current values under the current index and resets them.
		/// </summary>
		private void Commit()
		{
			if (typeValue != -1 && endValue != -1 && startValue != -1)
			{
				if (qorfll.ylr())
				{
					store.dgvoqf(index.ToString(), new ubenxc(typeValue, endValue, startValue));
				}
				if (qorfll.ylp())
				{
					entries[index.ToString()] = new ubenxc(typeValue, endValue, startValue);
				}
			}
			yopgbx();
			index += ubepde.sqfaer(1);
		}

		private void SetStart(int value)
		{
			if (value >= ubepde.sqfaer(0) && value <= ubepde.sqfaer(27))
			{
				startValue = value;
			}
		}

		private void SetEnd(int value)
		{
			if (value >= ubepde.sqfaer(0) && value <= ubepde.sqfaer(27))
			{
				endValue = value;
			}
		}

		private void SetType(int value)
		{
			if (value >= ubepde.sqfaer(0) && value <= ubepde.sqfaer(27))
			{
				typeValue = value;
			}
		}

		private void SetLower(int value)
		{
			if (value >= ubepde.sqfaer(0) && value <= ubepde.sqfaer(27))
			{
				lowerLimit = value;
				if (value >= ubepde.sqfaer(0) && value < ubepde.sqfaer(27))
				{
					upperLimit = ubepde.sqfaer(27);
				}
			}
		}

		private void SetUpper(int value)
		{
			if (value >= ubepde.sqfaer(0) && value <= ubepde.sqfaer(27))
			{
				upperLimit = value;
				if (value >= ubepde.sqfaer(0) && value < ubepde.sqfaer(27))
				{
					lowerLimit = ubepde.sqfaer(27);
				}
			}
		}

		public override bool yopgbq()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public ubenxc bjkywh(string key)
		{
			return (ubenxc)entries[key];
		}

		public override bool yopgbr(int value)
		{
			ushort character = (ushort)value;
			if (character == ubepde.sqfaer(69))
			{
				Commit();
			}
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbs()
		{
			Commit();
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbt(ubeobx field)
		{
			if (field.tcigxp.Equals(ubepdf.movqyv("", 62229)))
			{
				SetStart(field.uctpwg());
			}
			if (field.tcigxp.Equals(ubepdf.movqyv("", 58635)))
			{
				SetType(field.uctpwg());
			}
			if (field.tcigxp.Equals(ubepdf.movqyv("", 57742)))
			{
				SetEnd(field.uctpwg());
			}
			if (field.tcigxp.Equals(ubepdf.movqyv("", 59426)))
			{
				SetLower(field.uctpwg());
			}
			if (field.tcigxp.Equals(ubepdf.movqyv("", 59477)))
			{
				SetUpper(field.uctpwg());
			}
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbu()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public override bool yopgbv()
		{
			return ubepde.sqfaer(1) != 0;
		}

		public override void yopgbx()
		{
			typeValue = -1;
			upperLimit = ubepde.sqfaer(27);
			endValue = -1;
			lowerLimit = ubepde.sqfaer(27);
			startValue = -1;
			extraValue = -1;
		}
	}
}
