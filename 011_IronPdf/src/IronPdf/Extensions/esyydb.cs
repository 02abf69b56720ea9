/*
 * Starts the asynchronous steps of a partial class that implements esyycw, esyyaz and esyyba. Most
 * methods create a state-machine object, give it this instance and any argument, set its state to
 * -1 and start it through an AsyncTaskMethodBuilder, returning the builder's Task. The work itself
 * runs in each state machine's MoveNext. fphiam is the exception: it updates fields directly and
 * then either delegates to fphial or finishes synchronously. fphiar and fphiav forward to their
 * overloads with a fixed argument.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed partial class esyydb : esyycw, esyyaz, esyyba
    {
		private Task fphiaj()
		{
			// Every field is set before Start because Start runs MoveNext right away on the
			// calling thread, up to the first await that is not yet complete. State -1 marks the
			// machine as not yet suspended.
			jjyoxs stateMachine = new jjyoxs();
			stateMachine.mneirw = this;
			stateMachine.mneirv = AsyncTaskMethodBuilder.Create();
			stateMachine.mneiru = -1;
			stateMachine.mneirv.Start(ref stateMachine);
			return stateMachine.mneirv.Task;
		}
		private Task fphiak()
		{
			jjyoxt stateMachine = new jjyoxt();
			stateMachine.fvglsu = this;
			stateMachine.fvglst = AsyncTaskMethodBuilder.Create();
			stateMachine.fvglss = -1;
			stateMachine.fvglst.Start(ref stateMachine);
			return stateMachine.fvglst.Task;
		}
		private Task fphial()
		{
			jjyoxu stateMachine = new jjyoxu();
			stateMachine.gsxlyb = this;
			stateMachine.gsxlya = AsyncTaskMethodBuilder.Create();
			stateMachine.gsxlxz = -1;
			stateMachine.gsxlya.Start(ref stateMachine);
			return stateMachine.gsxlya.Task;
		}
		private Task fphiam()
		{
			// hndahh is reset before the branch, so it changes on both paths.
			hndahh = esyylg.vnctql(0);
			if ((int)hndagv == esyylg.vnctql(71))
			{
				// When hndagv matches, the asynchronous fphial path runs and the field shift below
				// is skipped.
				return fphial();
			}
			// Shifts values down one slot, first hndafm into hndafl and then hndafn into hndafm.
			// This order matters, because reversing it would copy hndafn into both fields; hndafn
			// itself keeps its value.
			hndafl = hndafm;
			hndafm = hndafn;
			// This path finishes synchronously and creates no state machine.
			return Task.CompletedTask;
		}
		private Task fphiao()
		{
			jjyoxw stateMachine = new jjyoxw();
			stateMachine.wjhcbe = this;
			stateMachine.wjhcbd = AsyncTaskMethodBuilder.Create();
			stateMachine.wjhcbc = -1;
			stateMachine.wjhcbd.Start(ref stateMachine);
			return stateMachine.wjhcbd.Task;
		}
		private Task<bool> fphiap()
		{
			jjyoxx stateMachine = new jjyoxx();
			stateMachine.mnvtsv = this;
			stateMachine.mnvtsu = AsyncTaskMethodBuilder<bool>.Create();
			stateMachine.mnvtst = -1;
			stateMachine.mnvtsu.Start(ref stateMachine);
			return stateMachine.mnvtsu.Task;
		}
		private Task<esyyak<int, jjyovw>> fphiaq(bool flag, jjyovx mode)
		{
			jjyoxy stateMachine = new jjyoxy();
			stateMachine.ibbkes = this;
			stateMachine.ibbker = AsyncTaskMethodBuilder<esyyak<int, jjyovw>>.Create();
			// mode is stored before Start for the same reason as in fphiaj.
			stateMachine.ibbket = mode;
			stateMachine.ibbkeq = -1;
			stateMachine.ibbker.Start(ref stateMachine);
			return stateMachine.ibbker.Task;
		}
		private Task<bool> fphiar()
		{
			// Calls the overload with null options.
			return fphias(null);
		}
		private Task<bool> fphias(esyyay options)
		{
			jjyoxz stateMachine = new jjyoxz();
			stateMachine.otgeez = this;
			stateMachine.otgeey = AsyncTaskMethodBuilder<bool>.Create();
			stateMachine.otgeex = -1;
			stateMachine.otgefa = options;
			stateMachine.otgeey.Start(ref stateMachine);
			return stateMachine.otgeey.Task;
		}
		private Task<bool> fphiau()
		{
			jjyoyb stateMachine = new jjyoyb();
			stateMachine.hxldtz = this;
			stateMachine.hxldty = AsyncTaskMethodBuilder<bool>.Create();
			stateMachine.hxldtx = -1;
			stateMachine.hxldty.Start(ref stateMachine);
			return stateMachine.hxldty.Task;
		}
		private Task fphiav()
		{
			// The node type is esyylg.vnctql(1) cast to XmlNodeType.
			return fphiaw((XmlNodeType)esyylg.vnctql(1));
		}
		private Task fphiaw(XmlNodeType nodeType)
		{
			jjyoyc stateMachine = new jjyoyc();
			stateMachine.vfjtnm = this;
			stateMachine.vfjtnl = AsyncTaskMethodBuilder.Create();
			stateMachine.vfjtnn = nodeType;
			stateMachine.vfjtnk = -1;
			stateMachine.vfjtnl.Start(ref stateMachine);
			return stateMachine.vfjtnl.Task;
		}
		private Task<esyyal<int, int, bool>> fphiax(XmlNodeType nodeType)
		{
			jjyoyd stateMachine = new jjyoyd();
			stateMachine.uubfsn = this;
			stateMachine.uubfsm = AsyncTaskMethodBuilder<esyyal<int, int, bool>>.Create();
			stateMachine.uubfso = nodeType;
			stateMachine.uubfsl = -1;
			stateMachine.uubfsm.Start(ref stateMachine);
			return stateMachine.uubfsm.Task;
		}
		private Task<bool> fphiay()
		{
			jjyoye stateMachine = new jjyoye();
			stateMachine.nonqqb = this;
			stateMachine.nonqqa = AsyncTaskMethodBuilder<bool>.Create();
			stateMachine.nonqpz = -1;
			stateMachine.nonqqa.Start(ref stateMachine);
			return stateMachine.nonqqa.Task;
		}
		private Task fphiaz()
		{
			jjyoyf stateMachine = new jjyoyf();
			stateMachine.anjunf = this;
			stateMachine.anjune = AsyncTaskMethodBuilder.Create();
			stateMachine.anjund = -1;
			stateMachine.anjune.Start(ref stateMachine);
			return stateMachine.anjune.Task;
		}
	}
}
