using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class lmbtfk : lmbtfj
	{
		
		#region Member Variables
		private Hashtable entries;
		private int entryIndex;
		private int thirdValue = -1
				;
		private int optionA = 25
				;
		private int optionB = 25
				;
		private int secondValue = -1
				;
		private lmbtez sink;
		private int firstValue = -1
				;
		private int extraValue = -1
				;
		
		#endregion
		
		
		#region Constructors and Destructors
		public lmbtfk()
			: base(null)
		{
			this.entries = new Hashtable();
			this.entryIndex = 0;
		}
		
		public lmbtfk(lmbtfa owner)
			: base(owner)
		{
			this.entries = new Hashtable();
			this.sink = owner.avfm();
			this.entryIndex = 0;
			this.xckutd();
		}

		#endregion

		#region Private Members
		private void CommitEntry()
		{
			if (this.firstValue != -1 && this.secondValue != -1 && this.thirdValue != -1)
			{
				if (this.owner != null && this.sink != null && this.owner.avfu())
				{
					this.sink.juuter(this.entryIndex.ToString(), new lmbtaz(this.firstValue, this.secondValue, this.thirdValue));
				}
				if (this.owner == null || this.owner.avfs())
				{
					this.entries[this.entryIndex.ToString()] = new lmbtaz(this.firstValue, this.secondValue, this.thirdValue);
				}
			}
			this.xckutd();
			this.entryIndex++;
		}
		
		private void SetThirdValue(int value)
		{
			if (value < 0 || value > 25)
			{
				return;
			}
			this.thirdValue = value;
		}
		
		private void SetSecondValue(int value)
		{
			if (value < 0 || value > 25)
			{
				return;
			}
			this.secondValue = value;
		}
		
		private void SetFirstValue(int value)
		{
			if (value < 0 || value > 25)
			{
				return;
			}
			this.firstValue = value;
		}
		
		private void SetOptionA(int value)
		{
			if (value < 0 || value > 25)
			{
				return;
			}
			this.optionA = value;
			if (value < 25)
			{
				this.optionB = 25;
			}
		}
		
		private void SetOptionB(int value)
		{
			if (value < 0 || value > 25)
			{
				return;
			}
			this.optionB = value;
			if (value < 25)
			{
				this.optionA = 25;
			}
		}

		#endregion		
		
		#region Public Members
		public override bool xckusu()
		{
			return true;
		}
		
		public lmbtaz oamybz(string key)
		{
			return (lmbtaz)this.entries[key];
		}
		
		public override bool xckusx(int code)
		{
			ushort pass = (ushort)code;
			switch (pass)
			{
				case 67:
					this.CommitEntry();
					break;
			}
			return true;
		}
		
		public override bool xckusy()
		{
			this.CommitEntry();
			return true;
		}
		
		public override bool xckusz(lmbtfu token)
		{
			if (token.omsoan.Equals(lmbyha.ykscjw(267183)))
			{
				this.SetThirdValue(token.artosv());
			}
			if (token.omsoan.Equals(lmbyha.ykscjw(267178)))
			{
				this.SetFirstValue(token.artosv());
			}
			if (token.omsoan.Equals(lmbyha.ykscjw(267174)))
			{
				this.SetSecondValue(token.artosv());
			}
			if (token.omsoan.Equals(lmbyha.ykscjw(267168)))
			{
				this.SetOptionA(token.artosv());
			}
			if (token.omsoan.Equals(lmbyha.ykscjw(267193)))
			{
				this.SetOptionB(token.artosv());
			}
			return true;
		}
		
		public override bool xckuta()
		{
			return true;
		}
		
		public override bool xckutb()
		{
			return true;
		}
		
		public override void xckutc(lmbtfa newOwner)
		{
			this.owner = newOwner;
			this.entries = new Hashtable();
			this.entryIndex = 0;
			this.sink = newOwner.avfm();
			this.xckutd();
		}
		
		public override void xckutd()
		{
			this.firstValue = -1;
			this.secondValue = -1;
			this.optionB = 25;
			this.thirdValue = -1;
			this.optionA = 25;
			this.extraValue = -1;
		}
		#endregion
		
	}
	
}
