/*
 * An async, stream-like state machine that is driven by the `yfhlah` field. `xcldfh` runs a loop
 * that applies the synchronous state changes in place and returns as soon as a state needs a task.
 * `xcldfj` and `xcldfk` check their buffer arguments in the same way, then wait on a readiness
 * task before transferring data. Each public entry point first calls `kovtkd`. The async helpers
 * keep `this` in their state machines, so they share the same `yfhla*` fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal sealed partial class fveddk : fveddf, fvedbi, fvedbj
	{
		/// <summary>
		/// Starts the `emkeqw` state machine with state -1, meaning not yet started, and returns
		/// its task. The same setup is used by every async helper below.
		/// </summary>
		private Task<string> kovtke()
		{
			emkeqw stateMachine = default(emkeqw);
			stateMachine.afyett = this;
			stateMachine.afyets = AsyncTaskMethodBuilder<string>.Create();
			stateMachine.afyetr = -1;
			stateMachine.afyets.Start(ref stateMachine);
			return stateMachine.afyets.Task;
		}

		private Task kovtkf()
		{
			// Picks which of three async steps to run based on `yfhlaf.aelvbe`. Any other value
			// completes at once, so the caller's continuation still runs.
			switch (yfhlaf.aelvbe)
			{
			case emkeqn.jfegjg:
				return kovtkg();
			case emkeqn.jfegjh:
				return kovtkh();
			case emkeqn.jfegji:
				return kovtki();
			default:
				return Task.CompletedTask;
			}
		}

		private Task kovtkg()
		{
			emkeqx stateMachine = default(emkeqx);
			stateMachine.jtmxeb = this;
			stateMachine.jtmxea = AsyncTaskMethodBuilder.Create();
			stateMachine.jtmxdz = -1;
			stateMachine.jtmxea.Start(ref stateMachine);
			return stateMachine.jtmxea.Task;
		}

		private Task kovtkh()
		{
			emkeqy stateMachine = default(emkeqy);
			stateMachine.uckewv = this;
			stateMachine.uckewu = AsyncTaskMethodBuilder.Create();
			stateMachine.uckewt = -1;
			stateMachine.uckewu.Start(ref stateMachine);
			return stateMachine.uckewu.Task;
		}

		public override Task<bool> xcldfh()
		{
			// When `yfhlaf` is set, its pending work runs first, and the state loop resumes only
			// after that task finishes.
			kovtkd();
			if (yfhlaf != null)
			{
				Task pending = kovtkf();
				// Each continuation delegate is created the first time it is needed and then
				// cached in a static field, so later calls reuse it.
				Func<fveddk, Task<bool>> continuation = fveddk.cuno.cvay;
				if (continuation == null)
				{
					continuation = new Func<fveddk, Task<bool>>(fveddk.cuno.cvax.yhqnav);
					fveddk.cuno.cvay = continuation;
				}
				return fveday.qnfjsm<fveddk>(pending, continuation, this);
			}
			// States that can be handled synchronously change `yfhlah` and `continue`. Only states
			// that need I/O or reach an end return a task.
			while (true)
			{
				switch (yfhlah)
				{
				case emkeqh.bkmfem:
					return kovtlh();
				case emkeqh.bkmfen:
					kovtfe(fvedax.tquqzd);
					return fveday.jumeol;
				case emkeqh.bkmfeo:
					yfhlcb = (fvedcq)fvedlp.igfdbs(1);
					yfhlah = yfhlai;
					continue;
				case emkeqh.bkmfep:
					return kovtkj();
				case emkeqh.bkmfeq:
					return kovtlb();
				case emkeqh.bkmfer:
					// Moves `yfhlal` forward and builds `yfhlaa` from `kovthz`, using the new
					// index for both arguments, before resetting the state.
					kovtij();
					yfhlal += fvedlp.igfdbs(1);
					yfhlaa = kovthz(yfhlal, yfhlal);
					yfhlah = (emkeqh)fvedlp.igfdbs(0);
					continue;
				case emkeqh.bkmfes:
					kovtie();
					yfhlah = yfhlai;
					continue;
				case emkeqh.bkmfet:
					yfhlaa = yfhlak[yfhlal];
					yfhlaa.fyqpxu = fvedlp.igfdbs(0) != 0;
					kovtie();
					kovtij();
					yfhlah = yfhlai;
					continue;
				case emkeqh.bkmfeu:
					kovtij();
					yfhlaa = yfhlak[yfhlal];
					// The next state depends on the index. For example, when `yfhlal` is 0 the
					// loop goes to one state, and for any other index it goes to a different one.
					yfhlah = (emkeqh)(yfhlal == 0 ? fvedlp.igfdbs(13) : fvedlp.igfdbs(0));
					continue;
				case emkeqh.bkmfev:
				// These three states all end the call with the same result, `jumeol`.
				case emkeqh.bkmfew:
				case emkeqh.bkmfex:
					return fveday.jumeol;
				case emkeqh.bkmffb:
					kovtig();
					return fveday.jumeol;
				case emkeqh.bkmffc:
				{
					Task pending = kovtmn();
					Func<fveddk, Task<bool>> continuation = fveddk.cuno.cvaz;
					if (continuation == null)
					{
						continuation = new Func<fveddk, Task<bool>>(fveddk.cuno.cvax.yhqnaw);
						fveddk.cuno.cvaz = continuation;
					}
					return fveday.qnfjsm<fveddk>(pending, continuation, this);
				}
				case emkeqh.bkmffd:
					// Runs `kovtfj`, then reloads `yfhlaa` from `yfhlak`, because the value at
					// `yfhlal` may have changed. `yfhlah` is left unchanged for the next pass.
					kovtfj();
					yfhlaa = yfhlak[yfhlal];
					continue;
				case emkeqh.bkmffe:
				{
					Task pending = kovtmo();
					Func<fveddk, Task<bool>> continuation = fveddk.cuno.cvba;
					if (continuation == null)
					{
						continuation = new Func<fveddk, Task<bool>>(fveddk.cuno.cvax.yhqnax);
						fveddk.cuno.cvba = continuation;
					}
					return fveday.qnfjsm<fveddk>(pending, continuation, this);
				}
				case emkeqh.bkmfff:
				{
					Task pending = kovtmp();
					Func<fveddk, Task<bool>> continuation = fveddk.cuno.cvbb;
					if (continuation == null)
					{
						continuation = new Func<fveddk, Task<bool>>(fveddk.cuno.cvax.yhqnay);
						fveddk.cuno.cvbb = continuation;
					}
					return fveday.qnfjsm<fveddk>(pending, continuation, this);
				}
				case emkeqh.bkmffg:
				{
					Task pending = kovtmq();
					Func<fveddk, Task<bool>> continuation = fveddk.cuno.cvbc;
					if (continuation == null)
					{
						continuation = new Func<fveddk, Task<bool>>(fveddk.cuno.cvax.yhqnaz);
						fveddk.cuno.cvbc = continuation;
					}
					return fveday.qnfjsm<fveddk>(pending, continuation, this);
				}
				default:
					continue;
				}
			}
		}

		private Task<bool> kovtkl(bool completeImmediately)
		{
			// Both branches set `yfhlbm` the same way. The flag only decides whether to return
			// `jumeok` or to re-enter the state loop.
			if (completeImmediately)
			{
				yfhlbm = yfhlag.hwlday;
				return fveday.jumeok;
			}
			yfhlbm = yfhlag.hwlday;
			return xcldfh();
		}

		public override Task xcldfi()
		{
			emkerb stateMachine = default(emkerb);
			stateMachine.htotok = this;
			stateMachine.htotoj = AsyncTaskMethodBuilder.Create();
			stateMachine.htotoi = -1;
			stateMachine.htotoj.Start(ref stateMachine);
			return stateMachine.htotoj.Task;
		}

		/// <summary>
		/// Takes over when the readiness task from `xcldfj` is not finished yet, and receives that
		/// task together with the caller's buffer arguments.
		/// </summary>
		private Task<int> kovtkm(Task<bool> ready, byte[] buffer, int offset, int count)
		{
			emkerc stateMachine = default(emkerc);
			stateMachine.xmtqlr = this;
			stateMachine.xmtqlq = ready;
			stateMachine.xmtqls = buffer;
			stateMachine.xmtqlt = offset;
			stateMachine.xmtqlu = count;
			stateMachine.xmtqlp = AsyncTaskMethodBuilder<int>.Create();
			stateMachine.xmtqlo = -1;
			stateMachine.xmtqlp.Start(ref stateMachine);
			return stateMachine.xmtqlp.Task;
		}

		public override Task<int> xcldfj(byte[] buffer, int offset, int count)
		{
			kovtkd();
			// Checks run in this order: null buffer, then count, then offset, then the remaining
			// room. For example, with a length of 10, an offset of 4 and a count of 7, the room is
			// 10-4=6, which is less than 7, so the call throws.
			if (buffer == null)
			{
				throw new ArgumentNullException(fvedlo.igfdbp(731189));
			}
			if (count < fvedlp.igfdbs(0))
			{
				throw new ArgumentOutOfRangeException(fvedlo.igfdbp(731198));
			}
			if (offset < fvedlp.igfdbs(0))
			{
				throw new ArgumentOutOfRangeException(fvedlo.igfdbp(731136));
			}
			if (buffer.Length - offset < count)
			{
				throw new ArgumentOutOfRangeException(fvedlo.igfdbp(731198));
			}
			// In this state the transfer goes straight to `kovtnp`. `kovtjs` runs first only if
			// `yfhlbq` and `yfhlbu` are different object references.
			if ((int)yfhlah == fvedlp.igfdbs(84))
			{
				if ((object)yfhlbq != (object)yfhlbu)
				{
					kovtjs();
				}
				return kovtnp(buffer, offset, count);
			}
			if ((int)yfhlcb != fvedlp.igfdbs(1))
			{
				return fveday.jumeom;
			}
			// This is the state that `xcldfk` handles directly, so entering through this method
			// while in it is rejected.
			if ((int)yfhlah == fvedlp.igfdbs(55))
			{
				throw new InvalidOperationException(fvedax.tquray);
			}
			if (!fveddf.sbrcwm(yfhlaa.tahogn))
			{
				throw sbrcwq(fvedlo.igfdbp(731146));
			}
			Task<bool> ready = kovtnm();
			// If `qnfjsf` reports false for the readiness task, the rest of the work is handed to
			// the async helper. Otherwise the result is read from the task without waiting.
			if (!fveday.qnfjsf(ready))
			{
				return kovtkm(ready, buffer, offset, count);
			}
			if (!ready.Result)
			{
				return fveday.jumeom;
			}
			kovtjs();
			return kovtnp(buffer, offset, count);
		}

		/// <summary>
		/// Passes the buffer, offset and count to the `emkerd` state machine as they are, without
		/// checking them first.
		/// </summary>
		public override Task<int> xcldfl(byte[] buffer, int offset, int count)
		{
			emkerd stateMachine = default(emkerd);
			stateMachine.mbkhef = this;
			stateMachine.mbkheg = buffer;
			stateMachine.mbkhei = offset;
			stateMachine.mbkheh = count;
			stateMachine.mbkhee = AsyncTaskMethodBuilder<int>.Create();
			stateMachine.mbkhed = -1;
			stateMachine.mbkhee.Start(ref stateMachine);
			return stateMachine.mbkhee.Task;
		}

		private Task<int> kovtkn(Task<bool> ready, byte[] buffer, int offset, int count)
		{
			emkere stateMachine = default(emkere);
			stateMachine.fthhwj = this;
			stateMachine.fthhwi = ready;
			stateMachine.fthhwk = buffer;
			stateMachine.fthhwl = offset;
			stateMachine.fthhwm = count;
			stateMachine.fthhwh = AsyncTaskMethodBuilder<int>.Create();
			stateMachine.fthhwg = -1;
			stateMachine.fthhwh.Start(ref stateMachine);
			return stateMachine.fthhwh.Task;
		}

		public override Task<int> xcldfk(byte[] buffer, int offset, int count)
		{
			kovtkd();
			if (buffer == null)
			{
				throw new ArgumentNullException(fvedlo.igfdbp(731166));
			}
			if (count < fvedlp.igfdbs(0))
			{
				throw new ArgumentOutOfRangeException(fvedlo.igfdbp(735207));
			}
			if (offset < fvedlp.igfdbs(0))
			{
				throw new ArgumentOutOfRangeException(fvedlo.igfdbp(735209));
			}
			if (buffer.Length - offset < count)
			{
				throw new ArgumentOutOfRangeException(fvedlo.igfdbp(735207));
			}
			if ((int)yfhlah == fvedlp.igfdbs(55))
			{
				if ((object)yfhlbq != (object)yfhlbu)
				{
					kovtjs();
				}
				return kovtnq(buffer, offset, count);
			}
			if ((int)yfhlcb != fvedlp.igfdbs(1))
			{
				return fveday.jumeom;
			}
			if ((int)yfhlah == fvedlp.igfdbs(84))
			{
				throw new InvalidOperationException(fvedax.tquray);
			}
			// Unlike `xcldfj`, this method compares `yfhlaa.tahogn` directly instead of going
			// through `fveddf.sbrcwm`.
			if ((int)yfhlaa.tahogn != fvedlp.igfdbs(1))
			{
				throw sbrcwr(fvedlo.igfdbp(735219));
			}
			Task<bool> ready = kovtnn();
			if (!fveday.qnfjsf(ready))
			{
				return kovtkn(ready, buffer, offset, count);
			}
			if (!ready.Result)
			{
				return fveday.jumeom;
			}
			kovtjs();
			return kovtnq(buffer, offset, count);
		}
	}
}
