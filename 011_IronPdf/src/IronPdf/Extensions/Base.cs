/*
 * Defines two event-argument types that each pair a required name with a replaceable value, a
 * factory that turns a mumaej kind into a new mumaec implementation, and four such
 * implementations. The factory's switch is the only shown path from a kind value to a concrete
 * object. Each implementation reports its kind through ypcdmy and exposes its byte array, mumalf,
 * mumaoq and string fields only through getters. No state is shared between instances.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Event arguments pairing a name, fixed in the constructor, with a mumaht value that stays
    /// open to replacement through nmcsqd, so code holding the args can change the value after
    /// construction.
    /// </summary>
    internal sealed class mumaea : System.EventArgs
    {
        private string name;
        /// <summary>
        /// Holds the default of mumaht until nmcsqd is assigned.
        /// </summary>
        private mumaht value;
        public string nmcsqc
        {
            get
            {
                return name;
            }
        }

        public mumaht nmcsqd
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public mumaea(string name)
        {
            // A null name is rejected here, so nmcsqc never returns null on a constructed
            // instance; an empty string still passes this check.
            if (name == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62934), mumfwq.eyypbk(247)));
            }
            this.name = name;
        }
    }

    /// <summary>
    /// Same shape as mumaea, but the replaceable value is a mumafo exposed as opcglt.
    /// </summary>
    internal sealed class mumaeb : System.EventArgs
    {
        private string name;
        private mumafo value;
        public string opcgls
        {
            get
            {
                return name;
            }
        }

        public mumafo opcglt
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public mumaeb(string name)
        {
            // Same guard as mumaea, so opcgls is non-null for every constructed instance.
            if (name == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59226), mumfwq.eyypbk(248)));
            }
            this.name = name;
        }
    }

    internal static class mumaed
    {
        /// <summary>
        /// Builds a new object on every call, so two callers never receive the same instance. Each
        /// of the five listed mumaej members maps to exactly one class. Any other value, including
        /// a number cast to mumaej that matches no listed member, throws ArgumentException.
        /// </summary>
        public static mumaec qbgqbz(mumaej kind)
        {
            switch (kind)
            {
                case mumaej.mekybc:
                    return new mumaee();
                case mumaej.mekybd:
                    return new mumaef();
                case mumaej.mekybe:
                    return new mumaeg();
                case mumaej.mekybf:
                    return new mumaeh();
                case mumaej.mekybg:
                    return new mumaei();
                default:
                    throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 61505), mumfwq.eyypbk(249)));
            }
        }
    }

    /// <summary>
    /// One mumaec implementation. The four classes shown differ only in the argument their ypcdmy
    /// getter passes to mumfwq.eyypbk.
    /// </summary>
    internal sealed class mumaee : mumaec
    {
        private byte[] data;
        private mumalf primary;
        private mumaoq composite;
        private string label;
        public mumaej ypcdmy
        {
            get
            {
                // The kind is not stored; each read calls mumfwq.eyypbk and casts the result to
                // mumaej.
                return (mumaej)mumfwq.eyypbk(0);
            }
        }

        public byte[] ypcdmz
        {
            get
            {
                // Returns the array reference itself rather than a copy, so writes through the
                // result change this object's data.
                return data;
            }
        }

        public mumalf ypcdna
        {
            get
            {
                return primary;
            }
        }

        public mumaoq ypcdnb
        {
            get
            {
                return composite;
            }
        }

        public string ypcdnc
        {
            get
            {
                return label;
            }
        }
    }

    /// <summary>
    /// Same layout as mumaee; only the argument behind ypcdmy differs.
    /// </summary>
    internal sealed class mumaef : mumaec
    {
        private byte[] data;
        private mumalf primary;
        private mumaoq composite;
        private string label;
        public mumaej ypcdmy
        {
            get
            {
                return (mumaej)mumfwq.eyypbk(1);
            }
        }

        public byte[] ypcdmz
        {
            get
            {
                return data;
            }
        }

        public mumalf ypcdna
        {
            get
            {
                return primary;
            }
        }

        public mumaoq ypcdnb
        {
            get
            {
                return composite;
            }
        }

        public string ypcdnc
        {
            get
            {
                return label;
            }
        }
    }

    /// <summary>
    /// Same layout as mumaee, with its own argument for the kind lookup.
    /// </summary>
    internal sealed class mumaeg : mumaec
    {
        private byte[] data;
        private mumalf primary;
        private mumaoq composite;
        private string label;
        public mumaej ypcdmy
        {
            get
            {
                return (mumaej)mumfwq.eyypbk(6);
            }
        }

        public byte[] ypcdmz
        {
            get
            {
                return data;
            }
        }

        public mumalf ypcdna
        {
            get
            {
                return primary;
            }
        }

        public mumaoq ypcdnb
        {
            get
            {
                return composite;
            }
        }

        public string ypcdnc
        {
            get
            {
                return label;
            }
        }
    }

    /// <summary>
    /// Same layout as mumaee, with its own argument for the kind lookup.
    /// </summary>
    internal sealed class mumaeh : mumaec
    {
        private byte[] data;
        private mumalf primary;
        private mumaoq composite;
        private string label;
        public mumaej ypcdmy
        {
            get
            {
                // As in the other implementations, which mumaej value this yields is decided
                // inside mumfwq.eyypbk, not here.
                return (mumaej)mumfwq.eyypbk(7);
            }
        }

        public byte[] ypcdmz
        {
            get
            {
                return data;
            }
        }

        public mumalf ypcdna
        {
            get
            {
                return primary;
            }
        }

        public mumaoq ypcdnb
        {
            get
            {
                return composite;
            }
        }

        public string ypcdnc
        {
            get
            {
                return label;
            }
        }
    }
}
