/*
 * Each override obtains a pending task from inmtpg, then either acts on it at once when
 * esyyap.aifqvw accepts that task or passes it to a helper along with its arguments. Every method
 * catches any exception, stores a state value in tcyszy and rethrows it.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class esyyde : esyydi
    {
        protected internal override Task xnsklu()
        {
            try
            {
                // inmtol receives the pending task, the continuation and this instance as the
                // state it passes to that continuation.
                Task pending = inmtpg((rbdiqu)esyylg.vnctql(7));
                Func<esyyde, Task> continuation = curr.cvew.thrlai;
                return this.inmtol<esyyde>(pending, continuation, this);
            }
            catch
            {
                // The state is recorded before the bare throw, which rethrows the original
                // exception with its stack trace.
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }

        private Task inmtow()
        {
            try
            {
                // A nonzero tcyszu routes to inmtox instead of forwarding to tcyszi.
                if (tcyszu != 0)
                {
                    return inmtox();
                }
                return inmtoj(tcyszi.xnsklu());
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }

        public override Task xnskmb(string value)
        {
            try
            {
                // A null string does nothing: a completed task is returned before inmtpg is ever
                // called.
                if (value == null)
                {
                    return Task.CompletedTask;
                }
                Task pending = inmtpg((rbdiqu)esyylg.vnctql(32));
                // If esyyap.aifqvw accepts the pending task, inmtoy handles the value directly;
                // otherwise inmtoz receives both the task and the value.
                if (esyyap.aifqvw(pending))
                {
                    return inmtoy(value);
                }
                return inmtoz(pending, value);
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }

        private Task inmtoy(string value)
        {
            try
            {
                // When hyilsf is set, the value goes to tcyszv.ptxruw and nothing reaches tcyszi.
                if (hyilsf)
                {
                    tcyszv.ptxruw(value);
                    return Task.CompletedTask;
                }
                return inmtoj(tcyszi.xnskmb(value));
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }

        public override Task xifcao(byte[] buffer, int offset, int count)
        {
            try
            {
                if (buffer == null)
                {
                    throw new ArgumentNullException(esyylf.vnctqi(731528));
                }
                if (offset < esyylg.vnctql(0))
                {
                    throw new ArgumentOutOfRangeException(esyylf.vnctqi(731575));
                }
                if (count < esyylg.vnctql(0))
                {
                    throw new ArgumentOutOfRangeException(esyylf.vnctqi(731581));
                }
                // This rejects ranges past the buffer end: with a 10-byte buffer and offset 4, six
                // bytes remain, so a count of 7 throws.
                if (count > buffer.Length - offset)
                {
                    throw new ArgumentOutOfRangeException(esyylf.vnctqi(731581));
                }
                Task pending = inmtpg((rbdiqu)esyylg.vnctql(72));
                // This is the same split as xnskmb: forward straight to tcyszi, or else inmtpa
                // receives the task and all three arguments.
                if (esyyap.aifqvw(pending))
                {
                    return inmtoj(tcyszi.xifcao(buffer, offset, count));
                }
                return inmtpa(pending, buffer, offset, count);
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }
    }
}
