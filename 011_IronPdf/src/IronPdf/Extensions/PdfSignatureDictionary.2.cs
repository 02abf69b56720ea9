/*
 * Stores a set of keyed entries through the inherited prdjat call. The constructor sets the base
 * up with jyczpi.ukimzn and stores the filter and subFilter values. Each write-only property then
 * adds one more entry under its own jyczpi key, wrapping plain values first. No property has a
 * getter, so entries cannot be read back through this class.
 */
namespace IronPdf.Extensions
{
    internal class PdfSignatureDictionary : jyczol
    {
        public PdfSignatureDictionary(
            jyczpi          filter,
            jyczpi          subFilter
        )
            : base(jyczpi.ukimzn)
        {
            prdjat(
                jyczpi.ukimop,
                filter
            );

            prdjat(
                jyczpi.ukinap,
                subFilter
            );
        }

        public int[] ByteRange
        {
            set
            {
                jyczns perm = new jyczns();

                // The loop runs until the index reaches value.Length, so a null array throws
                // before anything is stored.
                for(
                    int      
                       computer = jydelg.pobmof(0);
                    computer < value.Length;
                    computer += jydelg.pobmof(1)
                )
                {
                    bool        added = perm.Add( new jyczpl(value[computer]) );
                }

                prdjat(
                    jyczpi.ukimjm,
                    perm
                );
            }
        }

        public byte[] Cert
        {
            // Cert wraps the bytes with the one-argument jyczqt constructor, while the string
            // properties below pass a second jydelf.pobmof value.
            set => prdjat
            (
                jyczpi.ukimka,
                new jyczqt(value)
            );
        }

        public string ContactInfo
        {
            set => prdjat
            (
                jyczpi.ukimlb,
                new jyczqt(value, jydelf.pobmof(305232))
            );
        }

        public byte[] Contents
        {
            // The wrapped bytes go through tidlvl with a flag taken from comparing
            // jydelg.pobmof(1) with zero.
            set => prdjat
            (
                jyczpi.ukimld,
                new jyczqt(value).tidlvl(jydelg.pobmof(1) != 0)
            );
        }

        public jyczoi SigningTime
        {
            // SigningTime is stored as given, without wrapping.
            set => prdjat
            (
                jyczpi.ukimtf,
                value
            );
        }

        public string Location
        {
            set => prdjat
            (
                jyczpi.ukimtb,
                new jyczqt(value, jydelf.pobmof(306085))
            );
        }

        public string Name
        {
            set => prdjat
            (
                jyczpi.ukimue,
                new jyczqt(value, jydelf.pobmof(306106))
            );
        }

        public string Reason
        {
            set => prdjat
            (
                jyczpi.ukimxw,
                new jyczqt(value, jydelf.pobmof(306063))
            );
        }
    }
}
