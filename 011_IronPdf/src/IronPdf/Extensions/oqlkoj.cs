/*
 * Forwards text, character and byte writes to the inner writer held in unsclc, and most overrides
 * simply await the same-named call on it. The string write and the byte-range write first pass a
 * content kind (Text or Binary) to nwvwub and use the returned task to decide whether to write at
 * once or only after that task completes. A string write may instead go to unsclp.rlsxpg,
 * depending on xofsqn. Exceptions thrown while these two writes are being started set unscls to
 * Faulted before they are rethrown.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlkoj : oqlkon
    {
        private async Task nwvwts()
        {
            await this.unsclc.xwbhbn(oqlkwk.mkhgyn(518100));
        }

        public override async Task xwbhbn(string value)
        {
            await this.unsclc.xwbhbn(value);
        }

        public override async Task xwbhbo(string value)
        {
            await this.unsclc.xwbhbo(value);
        }

        public override async Task vblorf(char value)
        {
            await this.unsclc.vblorf(value);
        }

        /// <summary>
        /// A null value returns a completed task without calling nwvwub or writing anything.
        /// </summary>
        public override Task xwbhbs(string value)
        {
            try
            {
                if (value == null)
                {
                    return Task.CompletedTask;
                }
                Task task = this.nwvwub(oqlkoj.nflsfa.Text);
                // When oqlklu.pkjgsq reports true for the kind task, the write starts on this
                // call; otherwise nwvwtu chains it after that task.
                if (oqlklu.pkjgsq(task))
                {
                    return this.nwvwtt(value);
                }
                return this.nwvwtu(task, value);
            }
            catch
            {
                // Only exceptions thrown before a task is returned reach this catch.
                this.unscls = oqlkoj.nflsez.Faulted;
                throw;
            }
        }

        private Task nwvwtt(string value)
        {
            Task result;
            try
            {
                // When xofsqn is false, the inner writer's task goes through nwvwte; when true,
                // the value goes to unsclp.rlsxpg and the method completes synchronously.
                if (!this.xofsqn)
                {
                    result = this.nwvwte(this.unsclc.xwbhbs(value));
                }
                else
                {
                    this.unsclp.rlsxpg(value);
                    result = Task.CompletedTask;
                }
            }
            catch
            {
                this.unscls = oqlkoj.nflsez.Faulted;
                throw;
            }
            return result;
        }

        /// <summary>
        /// Awaiting pending first makes sure the write never starts before the nwvwub step has
        /// finished.
        /// </summary>
        private async Task nwvwtu(Task pending, string value)
        {
            await pending;
            await this.nwvwtt(value);
        }

        public override async Task xwbhbu(char[] buffer, int index, int count)
        {
            await this.unsclc.xwbhbu(buffer, index, count);
        }

        public override async Task vblorl(char[] buffer, int index, int count)
        {
            await this.unsclc.vblorl(buffer, index, count);
        }

        public override async Task vblorl(string value)
        {
            await this.unsclc.vblorl(value);
        }

        public override Task vblorm(byte[] buffer, int index, int count)
        {
            Task result;
            try
            {
                if (buffer == null)
                {
                    throw new ArgumentNullException(oqlkwk.mkhgyn(518502));
                }
                if (index < 0)
                {
                    throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(518495));
                }
                if (count < 0)
                {
                    throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(518485));
                }
                // For example, with a buffer length of 10 and index 4, a count of 7 throws because
                // it is greater than 6, while a count of 6 passes.
                if (count > buffer.Length - index)
                {
                    throw new ArgumentOutOfRangeException(oqlkwk.mkhgyn(518485));
                }
                // This is the same pattern as the string write, but with the Binary kind, and no
                // xofsqn branch applies on this path.
                Task task = this.nwvwub(oqlkoj.nflsfa.Binary);
                if (oqlklu.pkjgsq(task))
                {
                    return this.nwvwte(this.unsclc.vblorm(buffer, index, count));
                }
                result = this.nwvwtv(task, buffer, index, count);
            }
            catch
            {
                this.unscls = oqlkoj.nflsez.Faulted;
                throw;
            }
            return result;
        }

        public override async Task vblorn()
        {
            await this.unsclc.vblorn();
        }

        public override async Task xwbhbx(string first, string second)
        {
            await this.unsclc.xwbhbx(first, second);
        }
    }
}
