/*
 * Parses and verifies a text input, then picks the first of its candidate results that passes
 * validation, with hooks for supplying resources and verifiers. osqcvc hands the text to a mumajj
 * parser through a private ChainedResolver. That resolver sends each lookup first to the user-set
 * resolver (cmxbjr), then to a base or built-in fallback, and for resources and verifiers it can
 * raise the ygbkdl or ygbkdm events. The verifier checks the encoded text against a value from the
 * parser before any candidate is validated against the current options.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class mumajh : mumaeu, mumaev
    {
        /// <summary>
        /// Optional user-supplied resolver; when null, ChainedResolver uses its base lookups and
        /// events instead.
        /// </summary>
        private mumafm resolver;
        private mumafo verifier;
        private mumafd options;
        /// <summary>
        /// Backing delegate for ygbkdl; it changes only through the compare-exchange loops below,
        /// so handlers can be added and removed from several threads without a lock.
        /// </summary>
        private EventHandler<mumaea> resourceRequested;
        private EventHandler<mumaeb> verifierRequested;

        public mumajh()
        {
        }
        public event EventHandler<mumaea> ygbkdl
        {
            add
            {
                EventHandler<mumaea> candidate;
                EventHandler<mumaea> currentValue;
                do
                {
                    currentValue = resourceRequested;
                    candidate = (EventHandler<mumaea>)Delegate.Combine(currentValue, value);
                } while (System.Threading.Interlocked.CompareExchange(ref resourceRequested, candidate, currentValue) != currentValue);
            }
            remove
            {
                EventHandler<mumaea> candidate;
                EventHandler<mumaea> currentValue;
                do
                {
                    currentValue = resourceRequested;
                    candidate = (EventHandler<mumaea>)Delegate.Remove(currentValue, value);
                } while (System.Threading.Interlocked.CompareExchange(ref resourceRequested, candidate, currentValue) != currentValue);
            }
        }
        private void OnResourceRequested(mumaea args)
        {
            // Copying to a local keeps a handler removed on another thread from turning the field
            // null between the check and the call.
            var handler = resourceRequested;
            if (handler != null)
                handler(this, args);
        }
        internal void osqcuz(mumaea args)
        {
            OnResourceRequested(args);
        }
        public event EventHandler<mumaeb> ygbkdm
        {
            add
            {
                EventHandler<mumaeb> candidate;
                EventHandler<mumaeb> currentValue;
                do
                {
                    currentValue = verifierRequested;
                    candidate = (EventHandler<mumaeb>)Delegate.Combine(currentValue, value);
                } while (System.Threading.Interlocked.CompareExchange(ref verifierRequested, candidate, currentValue) != currentValue);
            }
            remove
            {
                EventHandler<mumaeb> candidate;
                EventHandler<mumaeb> currentValue;
                do
                {
                    currentValue = verifierRequested;
                    candidate = (EventHandler<mumaeb>)Delegate.Remove(currentValue, value);
                } while (System.Threading.Interlocked.CompareExchange(ref verifierRequested, candidate, currentValue) != currentValue);
            }
        }
        private void OnVerifierRequested(mumaeb args)
        {
            var handler = verifierRequested;
            if (handler != null)
                handler(this, args);
        }
        internal void osqcva(mumaeb args)
        {
            OnVerifierRequested(args);
        }
        public mumafm cmxbjr
        {
            get
            {
                return resolver;
            }
            set
            {
                resolver = value;
            }
        }
        public mumafo cmxbjs
        {
            get
            {
                return verifier;
            }
            set
            {
                verifier = value;
            }
        }
        /// <summary>
        /// Read lazily: a null field is filled from the shared default on first read and cached.
        /// Setting null makes the next read fetch the default again.
        /// </summary>
        public mumafd cmxbjt
        {
            get
            {
                if (options == null)
                {
                    options = mumafu.lnkisg.yqorbq;
                }
                return options;
            }
            set
            {
                options = value;
            }
        }
        /// <summary>
        /// Returns false instead of throwing for any failure, including null text, a failed
        /// verification or no valid candidate.
        /// </summary>
        public bool osqcvb(string text, Type targetType = null, object state = null)
        {
            try
            {
                var match = osqcvc(text, targetType, state);
                return match != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public mumajd osqcvc(string text, Type targetType = null, object state = null)
        {
            // Null text is rejected here; osqcvb turns this into false.
            if (text == null)
                throw new System.ArgumentNullException(nameof(text));
            var bridge = new ChainedResolver(this, targetType, state);
            var parser = new mumajj(bridge);
            parser.uovkgb(text);
            // A verifier set on this instance takes priority over one supplied by the parsed
            // input.
            var activeVerifier = this.cmxbjs;
            if (activeVerifier == null)
            {
                activeVerifier = parser.sspxku;
            }
            if (activeVerifier == null)
                throw mumajx.ybhvoh.pqmjau(null);
            {
                this.cmxbjs = parser.sspxku;
            }
            byte[] data;
            {
                var encoder = new mumajl();
                data = encoder.jjnwnd(text);
            }
            mumajv.xrydnd(activeVerifier, targetType);
            mumajd result;
            {
                // Verification of the encoded bytes runs before any candidate is examined, so an
                // unverified input never reaches validation.
                if (!activeVerifier.xrfpfx(data, parser.sspxkv))
                {
                    throw mumajx.ybhvoe.pqmjau(null);
                }
                var currentOptions = this.cmxbjt;
                var failures = new List<mumajw>();
                // Candidates are tried in the order ldlkbr yields them, and the first that passes
                // wins. For example, with three candidates where the second passes, the second is
                // returned and the first one's failure is dropped.
                foreach (mumajd candidate in mumajg.ldlkbr(parser.sspxkx, targetType))
                {
                    var validation = mumajv.xrydmz(candidate, currentOptions, targetType, state);
                    if (validation.pqmjat())
                    {
                        result = candidate;
                        return result;
                    }
                    failures.Add(validation);
                }
                // When nothing passes, one failure is rethrown as is, several are merged into one
                // exception, and zero candidates give the generic error below.
                if (failures.Count == 1)
                {
                    throw failures[0].pqmjau(null);
                }
                else if (failures.Count > 1)
                {
                    throw mumajv.xrydnc(failures);
                }
                throw mumajx.ybhvoa.pqmjau(null);
            }
        }
        /// <summary>
        /// Per-call resolver that carries the target type and state into lookups, so fallbacks that
        /// need them can use them.
        /// </summary>
        private sealed class ChainedResolver : mumahu, mumaji, mumafm, mumafl, mumafk
        {
            private mumajh owner;
            private Type targetType;
            private object state;
            public ChainedResolver(mumajh owner, Type targetType, object state)
            {
                if (owner == null)
                    throw new System.ArgumentNullException(nameof(owner));
                this.owner = owner;
                this.targetType = targetType;
                this.state = state;
            }
            /// <summary>
            /// Tries the owner's resolver, then this object's own single-argument lookup. Only if
            /// both give null and a target type was given does it build a result from the source
            /// text; otherwise null is returned.
            /// </summary>
            public mumaht vmcrti(string reference, string source)
            {
                var custom = owner.cmxbjr;
                mumaht found = null;
                if (custom != null)
                {
                    found = custom.vmcrti(reference);
                }
                mumaht resolved;
                {
                    mumaht current = found;
                    if (current == null)
                    {
                        current = vmcrti(reference);
                    }
                    resolved = current;
                }
                if (resolved == null)
                {
                    if (targetType != null)
                    {
                        return mumaes.ynhign(source, owner.cmxbjt, targetType, state);
                    }
                }
                return (resolved);
            }
            /// <summary>
            /// The owner's resolver, when set, fully replaces the base lookup, even if it returns
            /// null.
            /// </summary>
            public override mumajy qjbcal(string name)
            {
                var custom = owner.cmxbjr;
                if (custom != null)
                {
                    return custom.qjbcal(name);
                }
                return base.qjbcal(name);
            }
            public override mumajz qjbcam(string name)
            {
                var custom = owner.cmxbjr;
                if (custom != null)
                {
                    return custom.qjbcam(name);
                }
                return base.qjbcam(name);
            }
            /// <summary>
            /// Resources come only from event subscribers, who set the result on the args. With no
            /// subscribers the result is whatever the args object holds after construction.
            /// </summary>
            public override mumaht tbwodv(string name)
            {
                var args = new mumaea(name);
                owner.osqcuz(args);
                return args.nmcsqd;
            }
            /// <summary>
            /// Verifier lookup tries the owner's resolver first and raises the verifier event only
            /// when that yields nothing.
            /// </summary>
            public override mumafo tbwodw(string name)
            {
                var custom = owner.cmxbjr;
                mumafo found = null;
                if (custom != null)
                {
                    found = custom.xjyxlj(name);
                }
                if (found != null)
                {
                    return found;
                }
                var args = new mumaeb(name);
                owner.osqcva(args);
                return args.opcglt;
            }
        }
    }
}
