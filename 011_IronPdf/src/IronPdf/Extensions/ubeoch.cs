/*
 * Wraps a list of child items and writes them as one element: a qkwacw marker, a header chosen by
 * variant and kind, a qkwacv marker, each child that is an ubenzz, and a closing qkwact. Children
 * start either as source objects or as results of owner.ynm().rfrhjv, which the constructors and
 * sxdhrt use to tie them to the owning ubeocu. An ubenxi thrown while resolving is swallowed and
 * the slot keeps what it held; empty slots are skipped when writing. qwbjli pushes one value down
 * to every child of a known type.
 */
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal class ubeoch : ubenxr, ubenzz, ubenyc
    {
        public const int uxhwyr = 1;

        public const int uxhwys = 0;

        public const int uxhwyt = 2;

        public const int uxhwyu = 4;

        public const int uxhwyv = 2;

        public const int uxhwyw = 1;

        private static readonly byte[] standardFirstBytes;

        private static readonly byte[] standardSecondBytes;

        private static readonly byte[] standardThirdBytes;

        private static readonly byte[] standardFourthBytes;

        private static readonly byte[] alternateFirstBytes;

        private static readonly byte[] alternateSecondBytes;

        private static readonly byte[] alternateThirdBytes;

        private static readonly byte[] alternateFourthBytes;

        /// <summary>
        /// Children in output order; the array length is fixed at construction, and later steps
        /// only replace slots in place.
        /// </summary>
        private readonly object[] items;

        /// <summary>
        /// The document used to resolve children; it stays null after construction from an ubenxt
        /// array until sxdhrt sets it.
        /// </summary>
        private ubeocu owner;

        /// <summary>
        /// Picks which of the four header arrays xddftu writes; a value matching none writes no
        /// header.
        /// </summary>
        private int kind;

        /// <summary>
        /// Chooses between the standard and alternate header sets in xddftu.
        /// </summary>
        private int variant;

        /// <summary>
        /// Builds a single child from source. It is an ubenyn carrying source.uvvddn as kgrmjt. To
        /// it are added, in this order and only when present, source.uvvddo, an ubeocp for the
        /// owner when source.efhfkp() is true, and source.uvvddn. The ubenyn is then resolved
        /// through the document. kind and variant keep their defaults.
        /// </summary>
        protected internal ubeoch(ubeocu document, ubenxr source)
            : base(new ubenyo(""), ubepde.sqfaer(0) != 0)
        {
            owner = document;
            ubenyn element = new ubenyn();
            element.kgrmjt = source.uvvddn;
            if (source.uvvddo != null)
            {
                element.wxwfvp(source.uvvddo);
            }
            if (source.efhfkp())
            {
                element.wxwfvp(new ubeocp(owner));
            }
            if (source.uvvddn != null)
            {
                element.wxwfvp(source.uvvddn);
            }
            try
            {
                // items is allocated before resolution, so if rfrhjv throws ubenxi the array still
                // exists with an empty slot, which xddftu then skips.
                items = new object[ubepde.sqfaer(1)];
                items[ubepde.sqfaer(0)] = document.ynm().rfrhjv(element)[ubepde.sqfaer(0)];
                ((ubenzz)items[ubepde.sqfaer(0)]).sxdhrr(ubepde.sqfaer(1) != 0);
            }
            catch (ubenxi)
            {
            }
        }

        /// <summary>
        /// Copies another wrapper's children for a new document and kind. Clone gives a new array
        /// holding the same child objects, so replacing slots here leaves the source's array
        /// untouched. variant stays at its default.
        /// </summary>
        protected internal ubeoch(ubeocu document, ubeoch source, int kindValue)
            : base(new ubenyo(""), ubepde.sqfaer(0) != 0)
        {
            owner = document;
            items = (object[])source.GetItems().Clone();
            kind = kindValue;
            for (int index = ubepde.sqfaer(0); index < items.Length; index += ubepde.sqfaer(1))
            {
                // Only ubenxt children are resolved again against the new owner; if that throws
                // ubenxi the original child is kept.
                if (items[index] is ubenxt)
                {
                    try
                    {
                        items[index] = owner.ynm().rfrhjv((ubenxt)items[index])[ubepde.sqfaer(0)];
                    }
                    catch (ubenxi)
                    {
                    }
                }
                if (items[index] is ubenzz)
                {
                    ((ubenzz)items[index]).sxdhrr(ubepde.sqfaer(1) != 0);
                }
            }
        }

        /// <summary>
        /// Builds the child the same way as the two-argument form, and also sets variant and kind.
        /// When document is null, the built ubenyn is stored unresolved.
        /// </summary>
        protected internal ubeoch(ubeocu document, ubenxr source, int variantValue, int kindValue)
            : base(new ubenyo(""), ubepde.sqfaer(0) != 0)
        {
            owner = document;
            variant = variantValue;
            kind = kindValue;
            ubenyn element = new ubenyn();
            element.kgrmjt = source.uvvddn;
            if (source.uvvddo != null)
            {
                element.wxwfvp(source.uvvddo);
            }
            if (source.efhfkp())
            {
                element.wxwfvp(new ubeocp(owner));
            }
            if (source.uvvddn != null)
            {
                element.wxwfvp(source.uvvddn);
            }
            try
            {
                items = new object[ubepde.sqfaer(1)];
                if (owner != null)
                {
                    items[ubepde.sqfaer(0)] = owner.ynm().rfrhjv(element)[ubepde.sqfaer(0)];
                    ((ubenzz)items[ubepde.sqfaer(0)]).sxdhrr(ubepde.sqfaer(1) != 0);
                }
                else
                {
                    items[ubepde.sqfaer(0)] = element;
                }
            }
            catch (ubenxi)
            {
            }
        }

        /// <summary>
        /// Stores the given sources as children without resolving them; owner, kind and variant
        /// stay at their defaults until set. A null array throws when its Length is read.
        /// </summary>
        public ubeoch(ubenxt[] sources)
            : base(new ubenyo(""), ubepde.sqfaer(0) != 0)
        {
            items = new object[sources.Length];
            for (int index = ubepde.sqfaer(0); index < sources.Length; index += ubepde.sqfaer(1))
            {
                items[index] = sources[index];
            }
        }

        private object[] GetItems()
        {
            return items;
        }

        /// <summary>
        /// Sets this object's uvvddn and copies the value to each child by type: kgrmjt on ubenyn,
        /// pccfox on ubenyx, symqqi on ubenxw. The first matching type wins, and children of other
        /// types are left as they are.
        /// </summary>
        public void qwbjli(int value)
        {
            uvvddn = value;
            for (int index = ubepde.sqfaer(0); index < items.Length; index += ubepde.sqfaer(1))
            {
                object item = items[index] as ubenyn;
                if (item != null)
                {
                    ((ubenyn)items[index]).kgrmjt = value;
                    continue;
                }
                item = (items[index] as ubenyx);
                if (item != null)
                {
                    ((ubenyx)items[index]).pccfox = value;
                }
                else if (items[index] is ubenxw)
                {
                    ((ubenxw)items[index]).symqqi = value;
                }
            }
        }

        public void qwbjlj(int value)
        {
            kind = value;
        }

        /// <summary>
        /// Both flag setters ignore their argument, so calls through ubenzz have no effect on this
        /// type.
        /// </summary>
        public void sxdhrr(bool value)
        {
        }

        public void sxdhrs(bool value)
        {
        }

        /// <summary>
        /// Attaches the wrapper to a document. ubenxk children are replaced by their resolved form,
        /// and other ubenzz children are given the owner in turn; each is then flagged with sxdhrr.
        /// A null document only clears owner and leaves the children alone.
        /// </summary>
        public void sxdhrt(ubeocu document)
        {
            owner = document;
            if (owner != null)
            {
                for (int index = ubepde.sqfaer(0); index < items.Length; index += ubepde.sqfaer(1))
                {
                    // The try sits inside the loop, so an ubenxi from one child leaves that slot
                    // unchanged and the remaining children are still processed.
                    try
                    {
                        if (items[index] is ubenxk)
                        {
                            items[index] = owner.ynm().rfrhjv((ubenxt)items[index])[ubepde.sqfaer(0)];
                            ((ubenzz)items[index]).sxdhrr(ubepde.sqfaer(1) != 0);
                        }
                        else if (items[index] is ubenzz)
                        {
                            ((ubenzz)items[index]).sxdhrt(owner);
                            ((ubenzz)items[index]).sxdhrr(ubepde.sqfaer(1) != 0);
                        }
                    }
                    catch (ubenxi)
                    {
                    }
                }
            }
        }

        public void qwbjlk(int value)
        {
            variant = value;
        }

        /// <summary>
        /// When variant equals ubepde.sqfaer(1) the alternate header set is used, otherwise the
        /// standard set; within a set, kind selects the array. For example, kind 0 with a variant
        /// that does not match writes qkwacw, standardSecondBytes, qkwacv, the children and qkwact.
        /// </summary>
        public virtual void xddftu(Stream stream)
        {
            stream.Write(qkwacw, ubepde.sqfaer(0), qkwacw.Length);
            if (variant == ubepde.sqfaer(1))
            {
                if (kind == ubepde.sqfaer(1))
                {
                    stream.Write(alternateFirstBytes, ubepde.sqfaer(0), alternateFirstBytes.Length);
                }
                else if (kind == 0)
                {
                    stream.Write(alternateSecondBytes, ubepde.sqfaer(0), alternateSecondBytes.Length);
                }
                else if (kind == ubepde.sqfaer(2))
                {
                    stream.Write(alternateThirdBytes, ubepde.sqfaer(0), alternateThirdBytes.Length);
                }
                else if (kind == ubepde.sqfaer(3))
                {
                    stream.Write(alternateFourthBytes, ubepde.sqfaer(0), alternateFourthBytes.Length);
                }
            }
            else
            {
                if (kind == ubepde.sqfaer(1))
                {
                    stream.Write(standardFirstBytes, ubepde.sqfaer(0), standardFirstBytes.Length);
                }
                else if (kind == 0)
                {
                    stream.Write(standardSecondBytes, ubepde.sqfaer(0), standardSecondBytes.Length);
                }
                else if (kind == ubepde.sqfaer(2))
                {
                    stream.Write(standardThirdBytes, ubepde.sqfaer(0), standardThirdBytes.Length);
                }
                else if (kind == ubepde.sqfaer(3))
                {
                    stream.Write(standardFourthBytes, ubepde.sqfaer(0), standardFourthBytes.Length);
                }
            }
            stream.Write(qkwacv, ubepde.sqfaer(0), qkwacv.Length);
            // Children that are not ubenzz, including empty slots left by failed resolution, are
            // skipped and add nothing to the output.
            for (int index = ubepde.sqfaer(0); index < items.Length; index += ubepde.sqfaer(1))
            {
                if (items[index] is ubenzz)
                {
                    ((ubenzz)items[index]).xddftu(stream);
                }
            }
            stream.Write(qkwact, ubepde.sqfaer(0), qkwact.Length);
        }
    }
}
