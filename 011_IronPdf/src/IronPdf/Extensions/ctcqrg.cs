/*
 * Builds a buffer of per-block state objects from a stream of messages whose kind (rgcqmh) is
 * matched against fixed keys. One message kind resets the fragment count, another starts a new
 * buffer, a third advances to the next block, and the rest set properties on that block's state.
 * xvvfvn and xvvfvk raise and lower a pending counter. When that counter drops to zero, xvvfvk
 * reports the fragment count and the buffer's value, then passes the buffer to uldfqr once,
 * guarded by a flag.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
	internal sealed class ctcqrg:ctcqrb
	{
		
		/// <summary>
		/// The block currently being filled; it is replaced at each block-advance message and is
		/// the target of every later property message.
		/// </summary>
		private ctcqrt state;
		private int fragmentCount;
		
		private int pendingCount = 0;
		
		/// <summary>
		/// Starts at -1 so the first block-advance message increments it to 0 and fetches index 0;
		/// it is reset to -1 with each new buffer.
		/// </summary>
		private int blockIndex = - 1;
		private ctcqqr reporter;
		
		private ctcqrr buffer;
		private bool bufferHandedOn;

        /// <summary>
        /// reporter stays null on this path.
        /// </summary>
        public ctcqrg():base(null)
		{

		}
		
		public ctcqrg(ctcqqs codec):base(codec)
		{
			reporter = codec.dxsbfj();
		}
		
		public override bool xvvfvi()
		{
			ctcqrr current = buffer;
			if (null != current && !bufferHandedOn)
			{
				upekbl.dxsbfn().uldfqr(buffer);
			}
			return true;
		}
		
		public override bool xvvfvj(int size)
		{
			return true;
		}
		
		public override bool xvvfvk()
		{
			// Paired with xvvfvn: after two xvvfvn calls, the first xvvfvk leaves 1 and the second
			// leaves 0, which triggers the report.
			pendingCount = pendingCount - 1;
			ctcqrr current = buffer;
			if (null != current && pendingCount == 0)
			{
				reporter.ydf(fragmentCount.ToString(), buffer.ydx().ToString());
				// The flag keeps the buffer from being passed on twice.
				if (!bufferHandedOn)
				{
					upekbl.dxsbfn().uldfqr(buffer);
					bufferHandedOn = true;
				}
			}
			return true;
		}

		public override bool xvvfvl(ctcqrm message)
		{
			bool handled = false;
			if (upekbl.dxsbfy())
			{
				handled = true;
				if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 62598)))
				{
					fragmentCount = 0;
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 58438)))
				{
					// A new buffer per fragment; the block index and pending counter restart and
					// the fragment count grows.
					buffer = new ctcqrr(upekbl.dxsbfn());
					bufferHandedOn = false;
					buffer.fxdomi(0);
					blockIndex = -1;
					fragmentCount = fragmentCount + 1;
					pendingCount = 0;
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 62832)))
				{
					if (message.rgcqmj && message.rgcqmn == ctcrsw.rxbajm("", 61155))
					{
						buffer.fxdomi(1);
					}
					else
					{
						buffer.fxdomi(0);
					}
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 60021)))
				{
					buffer.fxdomi(5);
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 61389)))
				{
					buffer.fxdomg(message.rgcqmn);
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 63447)))
				{
					blockIndex = blockIndex + 1;
					state = buffer.fxdomg(blockIndex);
					state.yufoxi(false);
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 58812)))
				{
					// Only sets the value while yec() still reports -1, so an earlier setting
					// wins; the branch below overwrites unconditionally.
					if (state.yec() == -1)
					{
						// Message values 0, 1 and 2 map to 0, 1 and 5; other values leave state
						// unchanged.
						switch (message.dqyyge())
						{
							case 0:
								state.yufoxh(0);
								break;
							case 1:
								state.yufoxh(1);
								break;
							case 2:
								state.yufoxh(5);
								break;
						}
					}
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 59268)))
				{
					switch (message.dqyyge())
					{
						case 0:
							state.yufoxh(0);
							break;
						case 1:
							state.yufoxh(1);
							break;
						case 2:
							state.yufoxh(5);
							break;
					}
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 63421)))
				{
					state.yufoxo(message.dqyyge());
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 60815)))
				{
					state.yufoxi(true);
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 59312)))
				{
					state.yufoxk(message.dqyyge());
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 62555)))
				{
					state.yufoxh(message.rgcqmn == ctcrsw.rxbajm("", 61155));
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 58466)))
				{
					// Applied only while yufoxp() is still -1; the next branch always overwrites.
					if (state.yufoxp() == -1)
					{
						state.yufoxp(message.dqyyge() + ctcrst.rxbajm(263));
					}
				}
				else if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 60793)))
				{
					state.yufoxp(message.dqyyge() + ctcrst.rxbajm(263));
				}
			}
			if (upekbl.dxsbfx())
			{
				if (message.rgcqmh.Equals(ctcrsw.rxbajm("", 62493)))
				{
					handled = true;
					upekbl.dxsbgt();
				}
			}
			// Unhandled messages still return true when dxsbfe() is 0, 1 or 2, and false
			// otherwise.
			if (handled)
			{
				return true;
			}
			switch (upekbl.dxsbfe())
			{
				case 0:
				case 1:
				case 2:
					return true;
				default:
					return false;
			}
		}

		public override bool xvvfvm()
		{
			return true;
		}
		
		public override bool xvvfvn()
		{
			pendingCount = pendingCount + 1;
			return true;
		}
		
		public override void xvvfvp()
		{
		}
	}
}
