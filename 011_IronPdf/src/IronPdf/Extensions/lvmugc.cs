/*
 * Gives access to parts of an owner lvmubt. Two string properties are kept in owner.pnoghm slots
 * by index, and each also has a Guid view. Components can be looked up through owner.pnoghn or
 * owner.iwoglt, and added or removed with a check on which owner they belong to. Static helpers
 * throw ArgumentNullException for a null component and otherwise return rhbvmk or rhbvml.
 * tihwae(Stream, lvmubz) lets the target read the stream through a new scanner.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class lvmugc
    {
        private readonly lvmubt owner;
        public string qmacxa = lvmxri.dykfqh(433260);

        internal lvmugc(lvmubt owner)
        {
            {
                this.owner = owner;
            }

        }

        public string iglptw
        {
            get
            {
                {
                    // iglptw and iglptx read and write pnoghm slots by index, so they share
                    // storage with any other code using those slots.
                    return owner.pnoghm.dqpcxg(lvmxrj.dykfqh(0));
                }

            }
            set
            {
                owner.pnoghm.dqpcxg(lvmxrj.dykfqh(0), value);
            }
        }

        public Guid iglptwGuid
        {
            get
            {
                {
                    // The Guid view is parsed from the stored string by tihwae(string).
                    return tihwae(owner.pnoghm.dqpcxg(lvmxrj.dykfqh(0)));
                }

            }
        }

        public string iglptx
        {
            get
            {
                {
                    return owner.pnoghm.dqpcxg(lvmxrj.dykfqh(1));
                }

            }
            set
            {
                owner.pnoghm.dqpcxg(lvmxrj.dykfqh(1), value);
            }
        }

        public Guid iglptxGuid
        {
            get
            {
                {
                    return tihwae(owner.pnoghm.dqpcxg(lvmxrj.dykfqh(1)));
                }

            }
        }

        /// <summary>
        /// A null string, or one whose length is not the fixed constant, gives Guid.Empty.
        /// Otherwise each char is cut to its low byte and formatted, and the joined text is passed
        /// to the Guid constructor. That constructor throws FormatException if it cannot parse the
        /// text.
        /// </summary>
        private Guid tihwae(string text)
        {
            if (text == null)
            {
                return Guid.Empty;
            }
            if (text.Length != lvmxrj.dykfqh(35))
            {
                return Guid.Empty;
            }
            var sb = new StringBuilder();
            for (var i = lvmxrj.dykfqh(0); i < lvmxrj.dykfqh(35); i += lvmxrj.dykfqh(1)) {
                sb.AppendFormat(lvmxri.dykfqh(433270), (byte)text[i]);
            }
            return new Guid(sb.ToString());
        }

        public lvmufg iglptwAsLvmufg
        {
            get
            {
                {
                    return owner.iwoglt;
                }

            }
        }

        public lvmufo iglptwAsLvmufo
        {
            get
            {
                {
                    return owner.iwoglt;
                }

            }
        }

        public lvmuci tihwae(lvmucj id)
        {
            {
                // Looks up the entry stored under id in pnoghn and returns its senouo.
                return owner.pnoghn[id].senouo;
            }

        }

        public lvmuci tihwae(lvmuci component)
        {
            {
                // Resolves the component's rhbvmk through iwoglt.ukgkng. A missing reference gives
                // null rather than an exception.
                var reference = owner.iwoglt.ukgkng(component.rhbvmk)[component.rhbvmk];
                if (reference == null)
                {
                    return null;
                }
                return reference.senouo;
            }

        }

        public static lvmugg awkl(lvmuci component)
        {
            if (component == null)
                throw new ArgumentNullException(lvmxri.dykfqh(433231));
            return component.rhbvmk;

        }

        public static lvmucj awkm(lvmuci component)
        {
            if (component == null)
                throw new ArgumentNullException(lvmxri.dykfqh(433227));
            return component.rhbvmk;

        }

        public static int awkn(lvmuci component)
        {
            if (component == null)
                throw new ArgumentNullException(lvmxri.dykfqh(433223));
            return component.rhbvmk;

        }

        public static int tihwaf(lvmuci component)
        {
            if (component == null)
                throw new ArgumentNullException(lvmxri.dykfqh(433219));
            return component.rhbvml;

        }

        public T tihwae<T>() where T : lvmuci
        {
            {
                return default(T);
            }

        }

        public void awko(lvmuci component)
        {
            if (component == null)
                throw new ArgumentNullException(lvmxri.dykfqh(433247));
            // A component with no owner is claimed by this owner, and one owned by a different
            // lvmubt is rejected before it reaches pnoghn.
            if (component.rhbvml == null)
            {
                component.rhbvml = owner;
            }
            else if ((object)component.rhbvml != (object)owner)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(433243));
            }
            owner.pnoghn.Add(component);
        }

        public void awkq(lvmuci component)
        {
            if (component == null)
                throw new ArgumentNullException(lvmxri.dykfqh(433202));
            // Removal needs the component to belong to this owner. It removes the entry by rhbvmk
            // and leaves rhbvml unchanged.
            if (component.rhbvml == null)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(433166));
            }
            else if ((object)component.rhbvml != (object)owner)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(433380));
            }
            owner.pnoghn.woajnm(component.rhbvmk);
        }

        public lvmuci[] awkp(lvmuci component)
        {
            {
                // Calls the two-argument tihwae with this component and a constant.
                return tihwae(component, lvmxrj.dykfqh(296));
            }

        }

        public void tihwae(Stream stream, lvmubz target)
        {
            {
                // gbqsjm is set on the scanner before target.ygrtln runs, so the target reads with
                // that setting. The stream is not disposed here.
                var scanner = new lvmudp(stream, null);
                scanner.gbqsjm = lvmxrj.dykfqh(1);
                target.ygrtln(scanner);
            }

        }

    }
}
