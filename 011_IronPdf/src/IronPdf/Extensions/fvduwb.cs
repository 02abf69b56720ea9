/*
 * Stores a text value, an optional timestamp and a list of observers, which are told whenever the
 * timestamp is read. Reading vqhmwz calls ynwcpg before it returns the stored value. ynwcpg passes
 * this object and its arguments to each observer's kxmbza, in the order the observers were added.
 */
using IronPdf;
using System;

using System.Collections.Generic;

namespace IronPdf.Extensions
{
    abstract class fvduwb : fvdutq {
        
        public abstract string Name { get; }

        private string _text = null;
        private DateTime? _timestamp = null;
        private List<fvdutp> _observers = new List<fvdutp>();

        public virtual IEnumerable<fvdutp> vqhmww { get => _observers; }
        public virtual string vqhmwx { get => _text; set => _text = value; }
        public virtual DateTime? vqhmwz
        {
            get
            {
                // Every read notifies the observers first, so this getter has side effects. The
                // arguments are the concrete type's Name and a looked-up string.
                ynwcpg(Name, fvdvhf.lgbvvv(fvedlo.igfdbp(88355), fvedlp.igfdbs(1711)));
                return _timestamp;
            }
            set => _timestamp = value;
        }

        
        public virtual void ynwcpe(fvdutp observer)
        {
            if (observer is null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(88380), fvedlp.igfdbs(1712)));
            // The same observer can be added twice and is then notified twice per call.
            _observers.Add(observer);
        }

        public virtual void ynwcpf(fvdutp observer)
        {
            if (observer is null) throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(88347), fvedlp.igfdbs(1713)));
            // Remove drops only the first matching entry and does nothing if the observer is
            // absent.
            _observers.Remove(observer);
        }

        public virtual void ynwcpg(params object[] args)
        {
            // Observers must not add or remove observers from inside kxmbza, because changing the
            // list during this loop makes the enumerator throw.
            foreach (fvdutp item in _observers)
            {
                item.kxmbza(this, args);
            }
        }
    }
}
