/*
 * Base entry type: its constructor passes jmemoi up and stores the given type and subtype, and
 * each of its write-only properties wraps a value and stores it under its own mumedg key through
 * tbnhce. Strings are wrapped as mumeer tagged Text, or XML for ljgnst; byte arrays become a plain
 * mumeer or, for ljgnsr, one built with a true flag.
 */
namespace IronPdf.Extensions
{
    internal class mumeek : mumecj
    {
        public int[] ljgnso
        {
            set
            {
                // Each integer becomes a mumedj, in order; an empty array still stores an empty
                // mumebq.
                mumebq array = new mumebq();
                for (int i = 0; i < value.Length; i++)
                {
                    array.xvvnyl(new mumedj(value[i]));
                }
                this.tbnhce(mumedg.jmelyh, array);
            }
        }

        public byte[] ljgnsp
        {
            set
            {
                this.tbnhce(mumedg.jmelyv, new mumeer(value));
            }
        }

        public string ljgnsq
        {
            set
            {
                this.tbnhce(mumedg.jmelzw, new mumeer(value, "Text"));
            }
        }

        public byte[] ljgnsr
        {
            set
            {
                this.tbnhce(mumedg.jmelzy, new mumeer(value, true));
            }
        }

        public mumecg ljgnss
        {
            set
            {
                this.tbnhce(mumedg.jmemia, value);
            }
        }

        public string ljgnst
        {
            set
            {
                this.tbnhce(mumedg.jmemhw, new mumeer(value, "XML"));
            }
        }

        public string Name
        {
            set
            {
                this.tbnhce(mumedg.jmemiz, new mumeer(value, "Text"));
            }
        }

        public string ljgnsu
        {
            set
            {
                this.tbnhce(mumedg.jmemmr, new mumeer(value, "Text"));
            }
        }

        public mumeek(mumedg type, mumedg subtype) : base(mumedg.jmemoi)
        {
            this.tbnhce(mumedg.jmemdk, type);
            this.tbnhce(mumedg.jmempk, subtype);
        }
    }
}
