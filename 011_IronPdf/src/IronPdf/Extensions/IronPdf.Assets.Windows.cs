/*
 * Wraps one input object that may be any of three wrapped types and exposes a single property
 * surface over it. Each getter checks the source first, then, in most cases, the resource, and
 * otherwise falls back to the document. Members that a resource cannot supply either throw
 * NotSupportedException or return null.
 */
namespace IronPdf.Extensions
{
    internal class kblidj
    {
        /// <summary>
        /// The constructor uses "as" casts, so only the field matching the input's runtime type is
        /// set and the others stay null. A null input leaves all three null.
        /// </summary>
        private kblibz source; private kblidi document; private kblidh resource; public kblidj(object input)
        {
            source = input as kblibz;
            document = input as kblidi;
            resource = input as kblidh;
        }
        public kblibz Source {
            get { return source; }
        }
        public kblidi Document {
            get { return document; }
        }
        public string Title {
            // The resource branch comes before the document fallback, so a resource input throws
            // here rather than reaching a null document.
            get { if (source != null) { return source.krqyly; } if (resource != null) { throw new System.NotSupportedException(); } return document.ekcnqs;
            }
        }
        public string Name {
            get { if (source != null) { return source.ynhxzg; } if (resource != null) { return resource.bcvdph; } return document.xpwbuh;
            }
        }
        public kblidc Options {
            get { if (source != null) { return source.ynhyai; } if (resource != null) { throw new System.NotSupportedException(); } return document.xpwbul;
            }
        }
        public int Index {
            // A document input has no index of its own and gets the value from kbljmm.ohbdnm(0).
            get { if (source != null) { return source.krqylx; } if (resource != null) { throw new System.NotSupportedException(); } return kbljmm.ohbdnm(0);
            }
        }
        public kblibf Settings {
            get { if (source != null) { return source.ynhyaf; } if (resource != null) { return null; } return document.xpwbvc;
            }
            // With only a resource set, the assigned value is silently dropped.
            set { if (source != null) { source.ynhyaf = value; return; } if (document != null) { document.xpwbvc = value; }
            }
        }
        public long Length {
            get { if (source == null) { return document.ekcnqq; } return source.krqyly;
            }
        }
        public int Size {
            get { if (source == null) { return document.ekcnqr; } return source.krqymb;
            }
        }
        public int Id {
            get { if (source != null) { return source.krqyly; } if (resource != null) { return resource.uuyyrs; } return document.ekcnqq;
            }
        }
        public kblibj Metadata {
            get { if (source == null) { return document.ekcnqq; } return source.krqylx;
            }
        }
        public kblidc Format {
            get { if (source == null) { return document.ekcnqq; } return source.krqylx;
            }
        }
        public System.Text.Encoding Encoding {
            get { if (source != null) { return source.krqyly; } if (document != null) { return document.ekcnqr; } return null;
            }
        }
        public System.Text.Encoding DefaultEncoding {
            // These branches read static members of the matching type, not anything from the
            // wrapped instance.
            get { if (source != null) { return kblibz.krqylz; } if (document != null) { return kblidi.ekcnqs; } return null;
            }
        }
        public kblidd Kind {
            get { if (source != null) { return source.krqylx; } if (document != null) { return document.ekcnqq; } return (kblidd)kbljmm.ohbdnm(0);
            }
        }
        public System.IO.Stream Stream {
            // With no source, this reads the resource without a null check.
            get { if (source == null) { return resource.uuyyrs; } return source.krqylx;
            }
        }
    }
}
