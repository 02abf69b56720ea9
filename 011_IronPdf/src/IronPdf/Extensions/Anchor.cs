/*
 * Anchor is a curagi that adds a name and a reference string, and every constructor forwards its
 * arguments to the matching base constructor. The reference can also be read back as a Uri through
 * Url. yiofpk reports a per-instance value that is fixed when the object is built. When an Anchor
 * is built from another Anchor, its name and reference are copied over.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class Anchor : curagi
    {
		protected string name;
		protected string reference;
        /// <summary>
        /// The value is computed once at construction and returned unchanged by yiofpk.
        /// </summary>
        private readonly int type = curcik.emplcv(81);

        public Anchor()
            : base(curcik.emplcx(35))
        {
        }

        public Anchor(float leading)
            : base(leading)
        {
        }

        public Anchor(curafa chunk)
            : base(chunk)
        {
        }

        public Anchor(string text)
            : base(text)
        {
        }

        public Anchor(curagi phrase)
            : base(phrase)
        {
			// Name and reference are copied only when the source phrase is itself an Anchor; for
			// any other curagi both stay null.
			if (phrase is Anchor anchor)
            {
                Name = anchor.name;
                Reference = anchor.reference;
			}
		}

        public Anchor(string text, curafg font)
            : base(text, font)
        {
        }

        public Anchor(float leading, curafa chunk)
            : base(leading, chunk)
        {
        }

        public Anchor(float leading, string text)
            : base(leading, text)
        {
        }

        public Anchor(float leading, string text, curafg font)
            : base(leading, text, font)
        {
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string Reference
        {
            get
            {
                return reference;
            }
            set
            {
                reference = value;
            }
        }

        public override int yiofpk
        {
            get { return type; }
        }

        /// <summary>
        /// The reference is parsed again on every read. Because Uri(string) needs an absolute URI,
        /// a fragment such as "#top" fails, and so does a null reference; in both cases the catch
        /// returns null.
        /// </summary>
        public Uri Url
        {
            get
            {
                try
                {
                    return new Uri(reference);
                }
                catch
                {
                    return null;
                }
            }
        }

    }
}
