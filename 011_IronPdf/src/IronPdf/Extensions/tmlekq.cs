/*
 * Resolves prefixes and namespaces for names, then forwards writes to the inner writer rbcpne,
 * whose tasks are passed through nbxfsc. Write calls first move the writer's state with nbxfsz or
 * nbxfrh; some then run at once, and others wait on a pending task through a state-machine struct.
 * Shared fields steer the output: text goes to rbcpnr when qltjlg is set, and rbcpne is skipped
 * when rbcpnq is nonzero. Every try/catch here sets rbcpnu to one fixed value before rethrowing,
 * so a failure leaves that mark on the writer.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class tmlekq : tmleku
    {
        /// <summary>
        /// Makes prefix and ns non-null and consistent before anything is written. Example: prefix
        /// null, ns nonempty and xwdcfn finding no prefix leaves prefix empty. The empty-prefix
        /// branch asks xwdcfn again, and nbxfrw then makes a prefix that nbxfrk binds to ns.
        /// </summary>
        private Task nbxfsn(string prefix, string localName, string ns)
        {
            try
            {
                // With no prefix, one is looked up from ns. The single localName/ns pair taken
                // from tmlesr is the only case where this lookup is skipped.
                if (prefix == null)
                {
                    if (ns != null)
                    {
                        if (localName != tmlesr.cilcds(731373) || ns != tmlesr.cilcds(731371))
                        {
                            prefix = xwdcfn(ns);
                        }
                    }
                    if (prefix == null)
                    {
                        prefix = string.Empty;
                    }
                }
                // A missing namespace is resolved from the prefix through nbxfru, and only for a
                // nonempty prefix. It becomes empty when nothing is found.
                if (ns == null)
                {
                    if (prefix != null && prefix.Length > tmless.cilcdv(0))
                    {
                        ns = nbxfru(prefix);
                    }
                    if (ns == null)
                    {
                        ns = string.Empty;
                    }
                }

                // Set when a special name has already been given its state by nbxfrh. It stops the
                // generic prefix checks and the nbxfrk binding below.
                bool handled = false;
                if (prefix.Length == 0)
                {
                    // The first character is compared before the full string as a cheap pre-check.
                    // An empty localName makes this index throw, and the catch then marks rbcpnu.
                    if (localName[tmless.cilcdv(0)] == tmless.cilcdv(67) && localName == tmlesr.cilcds(731373))
                    {
                        // A special name paired with a different nonempty namespace is rejected.
                        // An empty namespace or the matching one is accepted.
                        if (ns.Length > tmless.cilcdv(0) && ns != tmlesr.cilcds(731371))
                        {
                            throw new ArgumentException(tmleia.fqxoim);
                        }
                        rbcpns = string.Empty;
                        nbxfrh((qyhwwe)tmless.cilcdv(2));
                        handled = true;
                    }
                    else if (ns.Length > tmless.cilcdv(0))
                    {
                        // An empty prefix cannot carry a nonempty namespace, so a bound prefix is
                        // looked up and nbxfrw generates one if none exists.
                        prefix = xwdcfn(ns);
                        if (prefix == null || prefix.Length == 0)
                        {
                            prefix = nbxfrw();
                        }
                    }
                }
                else
                {
                    // The same first-character pre-check picks out the special prefixes. Each must
                    // come with its own namespace or an empty one, or an ArgumentException
                    // follows.
                    if (prefix[tmless.cilcdv(0)] == tmless.cilcdv(67))
                    {
                        if (prefix == tmlesr.cilcds(731373))
                        {
                            if (ns.Length > tmless.cilcdv(0) && ns != tmlesr.cilcds(731371))
                            {
                                throw new ArgumentException(tmleia.fqxoim);
                            }
                            // Here the local name, not the prefix, is kept in rbcpns. The
                            // empty-prefix case above stores an empty string there instead.
                            rbcpns = localName;
                            nbxfrh((qyhwwe)tmless.cilcdv(4));
                            handled = true;
                        }
                        else if (prefix == tmlesr.cilcds(731273))
                        {
                            if (ns.Length > tmless.cilcdv(0) && ns != tmlesr.cilcds(731317))
                            {
                                throw new ArgumentException(tmleia.fqxoil);
                            }
                            if (localName == tmlesr.cilcds(731218))
                            {
                                nbxfrh((qyhwwe)tmless.cilcdv(5));
                                handled = true;
                            }
                            else if (localName == tmlesr.cilcds(731224))
                            {
                                nbxfrh((qyhwwe)tmless.cilcdv(1));
                                handled = true;
                            }
                        }
                    }
                    if (!handled)
                    {
                        // Ordinary prefixes go through nbxfrx before being kept.
                        nbxfrx(prefix);
                        // A prefix with an empty namespace is dropped, so the name is written
                        // unprefixed.
                        if (ns.Length == 0)
                        {
                            prefix = string.Empty;
                        }
                        else
                        {
                            // If the prefix is already bound to another namespace, a fresh prefix
                            // from nbxfrw replaces it to avoid the clash.
                            string existing = nbxfrv(prefix);
                            if (existing != null && existing != ns)
                            {
                                prefix = nbxfrw();
                            }
                        }
                    }
                }

                // Only an unhandled, nonempty prefix gets a binding to ns.
                if (!handled && prefix.Length != 0)
                {
                    nbxfrk(prefix, ns);
                }
                nbxfsa(prefix, localName, ns);
                // With rbcpnq nonzero, the state is updated but nothing reaches the inner writer.
                if (rbcpnq != 0)
                {
                    return Task.CompletedTask;
                }
                return nbxfsc(rbcpne.xrrnyp(prefix, localName, ns));
            }
            catch
            {
                rbcpnu = (qyhwvx)tmless.cilcdv(36);
                throw;
            }
        }

        /// <summary>
        /// Captures the pending task and the name parts in a qyhwwm state machine and starts it.
        /// The returned task is that machine's.
        /// </summary>
        private Task nbxfso(Task task, string prefix, string localName, string ns)
        {
            qyhwwm stateMachine = default(qyhwwm);
            stateMachine.renhhs = this;
            stateMachine.renhhr = task;
            stateMachine.renhht = prefix;
            stateMachine.renhhu = localName;
            stateMachine.renhhv = ns;
            stateMachine.renhhq = AsyncTaskMethodBuilder.Create();
            stateMachine.renhhp = -1;
            AsyncTaskMethodBuilder builder = stateMachine.renhhq;
            builder.Start(ref stateMachine);
            return stateMachine.renhhq.Task;
        }

        protected internal override Task xrrnyq()
        {
            try
            {
                // The state moves through nbxfsz first, then nbxfse runs nbxfsp on this writer
                // after the returned task.
                Task task = nbxfsz((qyhwvy)tmless.cilcdv(7));
                return nbxfse<tmlekq>(task, writer => writer.nbxfsp(), this);
            }
            catch
            {
                rbcpnu = (qyhwvx)tmless.cilcdv(36);
                throw;
            }
        }

        private Task nbxfsp()
        {
            try
            {
                // num only chooses the branch. Nonzero rbcpnq routes to nbxfsq instead of the
                // inner writer.
                int num;
                if (rbcpnq != 0)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                return (num == 0) ? nbxfsq() : nbxfsc(rbcpne.xrrnyq());
            }
            catch
            {
                rbcpnu = (qyhwvx)tmless.cilcdv(36);
                throw;
            }
        }

        /// <summary>
        /// Each public override below copies its arguments and this writer into its own
        /// state-machine struct, sets the state to -1 and starts the builder. The work begins right
        /// away, and the caller gets the builder's task.
        /// </summary>
        public override Task xrrnyr(string text)
        {
            qyhwwo stateMachine = default(qyhwwo);
            stateMachine.xnskiw = this;
            stateMachine.xnskiv = text;
            stateMachine.xnskiu = AsyncTaskMethodBuilder.Create();
            stateMachine.xnskit = -1;
            AsyncTaskMethodBuilder builder = stateMachine.xnskiu;
            builder.Start(ref stateMachine);
            return stateMachine.xnskiu.Task;
        }

        public override Task xrrnys(string text)
        {
            qyhwwp stateMachine = default(qyhwwp);
            stateMachine.oueyii = this;
            stateMachine.oueyih = text;
            stateMachine.oueyig = AsyncTaskMethodBuilder.Create();
            stateMachine.oueyif = -1;
            AsyncTaskMethodBuilder builder = stateMachine.oueyig;
            builder.Start(ref stateMachine);
            return stateMachine.oueyig.Task;
        }

        public override Task xrrnyt(string name, string text)
        {
            qyhwwq stateMachine = default(qyhwwq);
            stateMachine.tpwyry = this;
            stateMachine.tpwyrx = name;
            stateMachine.tpwyrz = text;
            stateMachine.tpwyrw = AsyncTaskMethodBuilder.Create();
            stateMachine.tpwyrv = -1;
            AsyncTaskMethodBuilder builder = stateMachine.tpwyrw;
            builder.Start(ref stateMachine);
            return stateMachine.tpwyrw.Task;
        }

        public override Task xrrnyy(char lowChar, char highChar)
        {
            qyhwwt stateMachine = default(qyhwwt);
            stateMachine.lpmwek = this;
            stateMachine.lpmwej = lowChar;
            stateMachine.lpmwei = highChar;
            stateMachine.lpmweh = AsyncTaskMethodBuilder.Create();
            stateMachine.lpmweg = -1;
            AsyncTaskMethodBuilder builder = stateMachine.lpmweh;
            builder.Start(ref stateMachine);
            return stateMachine.lpmweh.Task;
        }

        public override Task xrrnyx(string text)
        {
            try
            {
                // Null text does nothing and leaves the writer state untouched.
                if (text == null)
                {
                    return Task.CompletedTask;
                }
                Task task = nbxfsz((qyhwvy)tmless.cilcdv(32));
                // When tmleib.xkokew returns true for the state task, the text is written at once.
                // Otherwise nbxfss waits on the task first.
                if (tmleib.xkokew(task))
                {
                    return nbxfsr(text);
                }
                return nbxfss(task, text);
            }
            catch
            {
                rbcpnu = (qyhwvx)tmless.cilcdv(36);
                throw;
            }
        }

        private Task nbxfsr(string text)
        {
            Task task = default(Task);
            try
            {
                // When qltjlg is set, the text is handed to rbcpnr.vfjtno and nothing goes to
                // rbcpne.
                if (qltjlg)
                {
                    rbcpnr.vfjtno(text);
                    task = Task.CompletedTask;
                }
                else
                {
                    task = nbxfsc(rbcpne.xrrnyx(text));
                }
            }
            catch
            {
                rbcpnu = (qyhwvx)tmless.cilcdv(36);
                throw;
            }
            return task;
        }

        /// <summary>
        /// Carries the pending state task and the text into a qyhwwv state machine for the deferred
        /// path of xrrnyx.
        /// </summary>
        private Task nbxfss(Task task, string text)
        {
            qyhwwv stateMachine = default(qyhwwv);
            stateMachine.aywlfq = this;
            stateMachine.aywlfp = task;
            stateMachine.aywlfr = text;
            stateMachine.aywlfo = AsyncTaskMethodBuilder.Create();
            stateMachine.aywlfn = -1;
            AsyncTaskMethodBuilder builder = stateMachine.aywlfo;
            builder.Start(ref stateMachine);
            return stateMachine.aywlfo.Task;
        }

        /// <summary>
        /// buffer, index and count are passed unchecked into the state machine, and any range rules
        /// are left to it.
        /// </summary>
        public override Task xrrnyz(char[] buffer, int index, int count)
        {
            qyhwww stateMachine = default(qyhwww);
            stateMachine.ralesk = this;
            stateMachine.ralesh = buffer;
            stateMachine.ralesi = index;
            stateMachine.ralesj = count;
            stateMachine.ralesg = AsyncTaskMethodBuilder.Create();
            stateMachine.ralesf = -1;
            AsyncTaskMethodBuilder builder = stateMachine.ralesg;
            builder.Start(ref stateMachine);
            return stateMachine.ralesg.Task;
        }

        /// <summary>
        /// Like xrrnyz, but its arguments go into a qyhwwx state machine.
        /// </summary>
        public override Task xrrnzb(char[] buffer, int index, int count)
        {
            qyhwwx stateMachine = default(qyhwwx);
            stateMachine.iccclh = this;
            stateMachine.icccle = buffer;
            stateMachine.iccclf = index;
            stateMachine.iccclg = count;
            stateMachine.icccld = AsyncTaskMethodBuilder.Create();
            stateMachine.iccclc = -1;
            AsyncTaskMethodBuilder builder = stateMachine.icccld;
            builder.Start(ref stateMachine);
            return stateMachine.icccld.Task;
        }
    }
}
