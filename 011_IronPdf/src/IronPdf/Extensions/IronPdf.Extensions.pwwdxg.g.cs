using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal class pwwdxg : pwwdwy
	{
		private const int BinaryMode = 1;

		private const int HexMode = 0;

		private const int PendingTextLimit = 15;

		public const int vwfbxf = 1;

		public const int vwfbxg = 0;

		public const int vwfbxh = 3;

		public const int vwfbxi = 0;

		public const int vwfbxj = 7;

		public const int vwfbxk = 5;

		private long binaryBytesLeft;

		private int intParameter1;

		private int intParameter2;

		private int intParameter3;

		private int intParameter4;

		private pwwdzp hexDecoder;

		private MemoryStream binaryData;

		private long pictureHeight;

		private long pictureWidth;

		private long goalHeight;

		private long goalWidth;

		private int pictureKind;

		private int readMode;

		private StringBuilder textBuffer = new StringBuilder();

		private StringBuilder hexDigits = new StringBuilder(pwweyq.fcnweh(0));

		private int scaleX = pwweyq.fcnweh(42);

		private int scaleY = pwweyq.fcnweh(42);

		public pwwdxg() : base(null)
		{
		}

		public pwwdxg(pwwdwp mrs) : base(mrs)
		{
		}

		private bool StorePicture()
		{
			pwwdti picture = null;
			try
			{
				picture = pwwdti.cfqdjq(this.binaryData.ToArray());
			}
			catch
			{
			}
			if (picture != null)
			{
				picture.cfqdkl(this.pictureWidth / pwweyq.zls(118), this.pictureHeight / pwweyq.zls(118));
				if (this.goalWidth != 0L && this.goalHeight != 0L)
					picture.cfqdkl(this.goalWidth / pwweyq.zls(118), this.goalHeight / pwweyq.zls(118));
				picture.cfqdkp(this.scaleX, this.scaleY);
				try
				{
					if (this.vwfbvi.ylm())
					{
						this.vwfbvi.ylc().wcafcs(picture);
					}
					if (this.vwfbvi.ylk())
					{
						this.vwfbvi.ylc().wcafcs(picture);
					}
				}
				catch
				{
				}
			}
			this.readMode = pwweyq.fcnweh(0);
			return pwweyq.fcnweh(1) != 0;
		}

		private void FlushText()
		{
			this.EmitText(this.textBuffer.ToString());
		}

		private void EmitText(string mrt)
		{
			if (this.vwfbvi.ylh().hoicar)
			{
				this.vwfbvi.ylg().pleokv(new pwwdyw(pwweyr.bddbwd("", 62322)));
				this.vwfbvi.ylh().hoicar = (pwweyq.fcnweh(0) != 0);
			}
			if (mrt.Length > pwweyq.fcnweh(0))
			{
				this.vwfbvi.ylg().pleokv(new pwwdyw(mrt));
			}
		}

		public override bool xqngde()
		{
			if (this.vwfbvi.ylm() && this.textBuffer.Length > pwweyq.fcnweh(0))
			{
				this.FlushText();
			}
			return pwweyq.fcnweh(1) != 0;
		}

		public override bool xqngdf(int vws)
		{
			if (this.vwfbvi.ylm() && this.textBuffer.Length > pwweyq.fcnweh(17))
			{
				this.FlushText();
			}
			if ((this.hexDecoder == null ? 0 : 1) == 0)
			{
				this.hexDecoder = new pwwdzp();
			}
			int mode = this.readMode;
			if (mode == 0)
			{
				this.hexDigits.Append((char)vws);
				if (this.hexDigits.Length == pwweyq.fcnweh(5))
				{
					try
					{
						int parsed = int.Parse(this.hexDigits.ToString(), NumberStyles.HexNumber);
						this.hexDecoder.ifutiv((char)parsed);
						if (this.binaryData == null)
						{
							this.binaryData = new MemoryStream();
						}
						this.binaryData.WriteByte((byte)parsed);
					}
					catch
					{
					}
					this.hexDigits = new StringBuilder();
				}
			}
			else if (mode == pwweyq.fcnweh(1))
			{
				if ((this.binaryData == null ? 0 : 1) == 0)
				{
					this.binaryData = new MemoryStream();
				}
				this.binaryData.WriteByte((byte)vws);
				this.binaryBytesLeft -= pwweyq.fcnweh(1);
				if (this.binaryBytesLeft == 0L)
				{
					this.readMode = pwweyq.fcnweh(0);
				}
			}
			return pwweyq.fcnweh(1) != 0;
		}

		public override bool xqngdg()
		{
			this.yly();
			if (this.vwfbvi.ylm())
			{
				if (this.textBuffer.Length > pwweyq.fcnweh(0))
				{
					this.FlushText();
				}
				if (this.binaryData != null)
				{
					this.StorePicture();
					this.binaryData = null;
				}
				this.EmitText(pwweyr.bddbwd("", 61253));
				return pwweyq.fcnweh(1) != 0;
			}
			if (this.vwfbvi.ylk() && this.binaryData != null)
			{
				this.StorePicture();
				this.binaryData = null;
			}
			return pwweyq.fcnweh(1) != 0;
		}

		public override bool xqngdh(pwwdxj vxb)
		{
			bool handled = pwweyq.fcnweh(0) != 0;
			bool absorbed = pwweyq.fcnweh(0) != 0;
			if (this.vwfbvi.ylm())
			{
				absorbed = (pwweyq.fcnweh(1) != 0);
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62425)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62398)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57471)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 59984)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61361)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60640)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61041)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(5);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61337)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(1);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57594)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 59835)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62518)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(34);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61949)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62566)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.ruidgz = pwweyq.fcnweh(2);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60093)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62482)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60606)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60191)))
				{
					this.goalWidth = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 58020)))
				{
					this.goalHeight = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60754)))
				{
					this.pictureWidth = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62944)))
				{
					this.pictureHeight = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57716)))
				{
					this.scaleX = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57540)))
				{
					this.scaleY = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 58289)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 59984)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62083)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 63531)))
				{
					this.intParameter4 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60370)))
				{
					this.intParameter1 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 63446)))
				{
					this.intParameter2 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57816)))
				{
					this.intParameter3 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62104)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61945)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 58187)))
				{
					this.readMode = pwweyq.fcnweh(1);
					this.binaryBytesLeft = vxb.ymn();
					this.vwfbvi.cffghs(this.binaryBytesLeft);
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 59070)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57471)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62529)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
			}
			if (this.vwfbvi.ylk())
			{
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62425)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62398)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57471)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61361)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60640)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61041)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61337)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57594)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 59835)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62518)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61949)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62566)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60093)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62482)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60606)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60191)))
				{
					this.goalWidth = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 58020)))
				{
					this.goalHeight = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60754)))
				{
					this.pictureWidth = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62944)))
				{
					this.pictureHeight = vxb.ymn();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57716)))
				{
					this.scaleX = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57540)))
				{
					this.scaleY = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 58289)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 59984)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62083)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 63531)))
				{
					this.intParameter4 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 60370)))
				{
					this.intParameter1 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 63446)))
				{
					this.intParameter2 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57816)))
				{
					this.intParameter3 = vxb.hntpnd();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62104)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 61945)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 58187)))
				{
					this.readMode = pwweyq.fcnweh(1);
					this.binaryBytesLeft = vxb.ymn();
					this.vwfbvi.cffghs(this.binaryBytesLeft);
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 59070)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 57471)))
				{
					absorbed = (pwweyq.fcnweh(1) != 0);
					this.vwfbvi.yln();
					handled = (pwweyq.fcnweh(1) != 0);
				}
				if (vxb.rsatfq.Equals(pwweyr.bddbwd("", 62529)))
				{
					handled = (pwweyq.fcnweh(1) != 0);
				}
			}
			if (absorbed)
			{
				return handled;
			}
			switch (this.vwfbvi.yla())
			{
			case 0:
			case 1:
				this.FlushText();
				this.EmitText(vxb.ToString());
				handled = (pwweyq.fcnweh(1) != 0);
				break;
			case 2:
				handled = (pwweyq.fcnweh(1) != 0);
				break;
			default:
				handled = (pwweyq.fcnweh(0) != 0);
				break;
			}
			return handled;
		}

		public override bool xqngdj()
		{
			if (this.vwfbvi.ylm() && this.textBuffer.Length > pwweyq.fcnweh(0))
			{
				this.FlushText();
			}
			return pwweyq.fcnweh(1) != 0;
		}

		public override void xqngdl()
		{
			this.textBuffer = new StringBuilder();
			this.readMode = pwweyq.fcnweh(0);
			this.pictureWidth = pwweyq.fcnweh(0);
			this.scaleY = pwweyq.fcnweh(42);
			this.binaryBytesLeft = pwweyq.fcnweh(0);
			this.intParameter3 = pwweyq.fcnweh(0);
			this.intParameter4 = pwweyq.fcnweh(0);
			this.goalHeight = pwweyq.fcnweh(0);
			this.pictureHeight = pwweyq.fcnweh(0);
			this.intParameter2 = pwweyq.fcnweh(0);
			this.scaleX = pwweyq.fcnweh(42);
			this.hexDecoder = null;
			this.intParameter1 = pwweyq.fcnweh(0);
			this.goalWidth = pwweyq.fcnweh(0);
		}

		public int ruidgz
		{
			get
			{
				return this.pictureKind;
			}
			private set
			{
				this.pictureKind = value;
			}
		}
	}
}
