/*
 * Holds three strings (a caption, a name and a content) and reports every read of them to a list
 * of registered listeners. Each getter captures the field first, then calls ynwcpg with the
 * current name and an encoded string, which passes both to every listener's kxmbza along with this
 * instance. Listeners are added with ynwcpe and removed with ynwcpf. Setters change values without
 * notifying anyone.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class fvdusx : IronPdf.Extensions.fvdutq {

        private string caption;

        private string name;

        private string content;

        /// <summary>
        /// Exposes the live list, so later registrations show up through this view.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IronPdf.Extensions.fvdutp> vqhmww {
            get {
                return listeners;
            }
        }
        
        public string vqhmwx {
            get {
                // The value is read before listeners run, so a listener that assigns this property
                // during the notification does not change what this call returns.
                string result = caption;
                this.ynwcpg(name, fvdvhf.lgbvvv(fvedlo.igfdbp(96968), fvedlp.igfdbs(1430)));
                return result;
            }
            
            set {
                caption = value;
            }
        }
        
        public string Name {
            get {
                string result = name;
                this.ynwcpg(name, fvdvhf.lgbvvv(fvedlo.igfdbp(96977), fvedlp.igfdbs(1431)));
                return result;
            }
            
            set {
                name = value;
            }
        }
        
        public string mdiddq {
            get {
                string result = content;
                this.ynwcpg(name, fvdvhf.lgbvvv(fvedlo.igfdbp(96988), fvedlp.igfdbs(1432)));
                return result;
            }
            
            set {
                content = value;
            }
        }
        /// <summary>
        /// Duplicates are allowed: a listener registered twice is notified twice per read.
        /// </summary>
        private System.Collections.Generic.List<fvdutp> listeners = new System.Collections.Generic.List<fvdutp>();
        
        protected fvdusx() : base() {
        }
        
        /// <summary>
        /// Both arguments are required, while caption stays null until it is set.
        /// </summary>
        public fvdusx(string itemName, string itemContent) : this() {
            if (itemName == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96940), fvedlp.igfdbs(1095)));
            }
            if (itemContent == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96959), fvedlp.igfdbs(1433)));
            }
            name = itemName;
            content = itemContent;
        }
        
        public fvdusx(string itemName) : this() {
            if (itemName == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96911), fvedlp.igfdbs(874)));
            }
            name = itemName;
        }
        
        /// <summary>
        /// The field initializer still runs, so a copy starts with an empty listener list and
        /// shares no listeners with other.
        /// </summary>
        public fvdusx(IronPdf.Extensions.fvdusx other) {
            if (other == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96922), fvedlp.igfdbs(1434)));
            }
            caption = other.caption;
            name = other.name;
            content = other.content;
        }
        
        public void ynwcpe(IronPdf.Extensions.fvdutp listener) {
            if (listener == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96874), fvedlp.igfdbs(1435)));
            }
            listeners.Add(listener);
        }
        
        public void ynwcpf(IronPdf.Extensions.fvdutp listener) {
            if (listener == null) {
                throw new System.ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96833), fvedlp.igfdbs(1436)));
            }
            // Removes only the first matching entry, and does nothing if the listener was never
            // registered.
            listeners.Remove(listener);
        }
        
        /// <summary>
        /// A listener that calls ynwcpe or ynwcpf during this loop changes the List, so the foreach
        /// enumerator throws InvalidOperationException.
        /// </summary>
        public void ynwcpg(params object[] args) {
            foreach (IronPdf.Extensions.fvdutp listener in listeners) {
                listener.kxmbza(this, args);
            }
        }
    }
}
