/*
 * Base for type descriptors that carry a file extension, an optional timestamp and a list of
 * tmkwar observers. Property getters here and in subclasses call rqpamg, which passes this
 * instance and the arguments to each registered observer in the order they were added, so reading
 * a property is itself reported. viepck uses the timestamp to decide whether a file whose path is
 * built from settings, Name and extension is outdated.
 */
using IronPdf.Internal;
using System;
using System.Collections.Generic;
using System.IO;

#nullable disable
namespace IronPdf.Extensions
{
    internal abstract class tmkwdd : tmkwas
    {
        private string extension;
        private DateTime? timestamp;
        private List<tmkwar> observers = new List<tmkwar>();

        public abstract string Name { get; }

        public virtual IEnumerable<tmkwar> yqbrfp
        {
            get
            {
                return (IEnumerable<tmkwar>)this.observers;
            }
        }

        public virtual string yqbrfq
        {
            get
            {
                return this.extension;
            }
            set
            {
                this.extension = value;
            }
        }

        public virtual DateTime? yqbrfs
        {
            get
            {
                // Reading the timestamp notifies observers with Name and a looked-up string before
                // the value is returned; the setter notifies nothing.
                this.rqpamg(new object[]
                {
                    (object) this.Name,
                    (object) tmkwoh.acrifb(tmlesr.cilcds(83207), tmless.cilcdv(1599))
                });
                return this.timestamp;
            }
            set
            {
                this.timestamp = value;
            }
        }

        public virtual tmkwdc viepck(tmkwan context, Type type, object instance)
        {
            // With no timestamp the file check is skipped entirely and the result is None.
            if (this.timestamp.HasValue)
            {
                tmkwag settings = (tmkwag)context.wnhqlo(typeof(tmkwag));
                string str = string.Empty;
                if (settings != null)
                    str = settings.rayxol;
                // With prefix "out/", Name "Bitmap" and extension ".bmp" this gives
                // "out/Bitmap.bmp"; if no tmkwag is available the prefix is empty.
                string path = str + this.Name + this.yqbrfq;
                try
                {
                    tmkwfo file = new tmkwfo(path);
                    // When ybpoiy is present with vrxhic set and the settings flag rayxoj is true,
                    // the result is Outdated without comparing times.
                    if (context.ybpoiy != null && context.ybpoiy.vrxhic)
                    {
                        tmkwag current = (tmkwag)context.wnhqlo(typeof(tmkwag));
                        if (current != null && current.rayxoj)
                            return tmkwdc.Outdated;
                    }
                    // Outdated only when the stored timestamp is strictly earlier than the file's
                    // gdmgqq; equal times fall through to None.
                    if (this.timestamp.Value < file.gdmgqq)
                        return tmkwdc.Outdated;
                }
                catch (IOException)
                {
                }
            }
            // Reached when there is no timestamp, the file is not newer, or an IOException raised
            // in the try block was swallowed.
            return tmkwdc.None;
        }

        public virtual void rqpame(tmkwar observer)
        {
            if (observer == null)
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(83238), tmless.cilcdv(1600)));
            // There is no duplicate check: adding the same observer twice makes rqpamg notify it
            // twice, and each rqpamf call removes only one occurrence.
            this.observers.Add(observer);
        }

        public virtual void rqpamf(tmkwar observer)
        {
            if (observer == null)
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113375), tmless.cilcdv(1601)));
            this.observers.Remove(observer);
        }

        public virtual void rqpamg(params object[] arguments)
        {
            foreach (tmkwar tmkwar in this.observers)
            {
                tmkwar.xxgacf((tmkwas)this, arguments);
            }
        }
    }
}
