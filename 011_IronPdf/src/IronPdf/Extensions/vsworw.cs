/*
 * Holds a list of items and writes them to a stream inside a wrapper whose opening bytes depend on
 * kind and variant. A constructor fills the items from a source's parts gathered into one group,
 * from a copy of another instance, or from given references. The document's hlsdor().nwbxvi
 * replaces a group or reference with the object it returns, and that object is marked with
 * yabpkh(true). yabpkj can attach a document later, dhkqvt pushes one number into the items, and
 * yakeie writes only the items that are vswopo.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vsworw : vswong, vswopo, vswonr
    {
        /// <summary>
        /// ymbmpg through ymbmpj equal the four kind values yakeie handles (1, 0, 2, 4). ymbmpl
        /// equals variant 1, which selects the variant tables; any other variant, such as 2, uses
        /// the plain ones.
        /// </summary>
        public const int ymbmpg = 1;
        public const int ymbmph = 0;
        public const int ymbmpi = 2;
        public const int ymbmpj = 4;
        public const int ymbmpk = 2;
        public const int ymbmpl = 1;

        private static readonly byte[] kindOneBytes;
        private static readonly byte[] kindZeroBytes;
        private static readonly byte[] kindTwoBytes;
        private static readonly byte[] kindFourBytes;
        private static readonly byte[] variantKindOneBytes;
        private static readonly byte[] variantKindZeroBytes;
        private static readonly byte[] variantKindTwoBytes;
        private static readonly byte[] variantKindFourBytes;

        /// <summary>
        /// Each slot holds either the object returned by registration or an unregistered reference
        /// or group; a slot can be null if registration failed.
        /// </summary>
        private readonly object[] items;
        private vswosj document;
        private int kind;
        private int variant;

        protected internal vsworw(vswosj target, vswong source) : base(new vswood(string.Empty), false)
        {
            document = target;
            // The group takes the source's number and then its parts in a fixed order: hendri, a
            // new vswose when wwllhj() is true, then hendrg. Null parts are skipped.
            vswooc group = new vswooc();
            group.hmrmny = source.hendrh;
            if (source.hendri != null)
            {
                group.xdwerw(source.hendri);
            }
            if (source.wwllhj())
            {
                group.xdwerw(new vswose(document));
            }
            if (source.hendrg != null)
            {
                group.xdwerw(source.hendrg);
            }
            try
            {
                // The array is created before registration, so if nwbxvi throws vswomx the single
                // slot stays null and yakeie skips it.
                items = new object[1];
                items[0] = target.hlsdor().nwbxvi(group)[0];
                ((vswopo)items[0]).yabpkh(true);
            }
            catch (vswomx)
            {
            }
        }

        protected internal vsworw(vswosj target, vsworw source, int kind) : base(new vswood(string.Empty), false)
        {
            document = target;
            // Array.Clone copies only the slots, so both instances share the same item objects
            // until a slot is replaced below.
            items = (object[])source.GetItems().Clone();
            this.kind = kind;
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] is vswoni)
                {
                    try
                    {
                        // If registration fails, the slot keeps the original reference.
                        items[i] = document.hlsdor().nwbxvi((vswoni)items[i])[0];
                    }
                    catch (vswomx)
                    {
                    }
                }
                if (items[i] is vswopo)
                {
                    ((vswopo)items[i]).yabpkh(true);
                }
            }
        }

        protected internal vsworw(vswosj target, vswong source, int variant, int kind) : base(new vswood(string.Empty), false)
        {
            document = target;
            this.variant = variant;
            this.kind = kind;
            vswooc group = new vswooc();
            group.hmrmny = source.hendrh;
            if (source.hendri != null)
            {
                group.xdwerw(source.hendri);
            }
            if (source.wwllhj())
            {
                group.xdwerw(new vswose(document));
            }
            if (source.hendrg != null)
            {
                group.xdwerw(source.hendrg);
            }
            try
            {
                items = new object[1];
                // With no target document, the group itself is kept as the item.
                if (document != null)
                {
                    items[0] = document.hlsdor().nwbxvi(group)[0];
                    ((vswopo)items[0]).yabpkh(true);
                }
                else
                {
                    items[0] = group;
                }
            }
            catch (vswomx)
            {
            }
        }

        public vsworw(vswoni[] references) : base(new vswood(string.Empty), false)
        {
            items = new object[references.Length];
            for (int i = 0; i < references.Length; i++)
            {
                items[i] = references[i];
            }
        }

        private object[] GetItems()
        {
            return items;
        }

        public void dhkqvt(int number)
        {
            // Copies the number into each item by type: a vswooc gets it in hmrmny, a vswoom in
            // wkkhxd and a vswonl in wiitmh. Items of other types and null slots are left alone.
            hendrh = number;
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] is vswooc)
                {
                    ((vswooc)items[i]).hmrmny = number;
                }
                else if (items[i] is vswoom)
                {
                    ((vswoom)items[i]).wkkhxd = number;
                }
                else if (items[i] is vswonl)
                {
                    ((vswonl)items[i]).wiitmh = number;
                }
            }
        }

        public void dhkqvu(int kind)
        {
            this.kind = kind;
        }

        public void yabpkh(bool value)
        {
        }

        public void yabpki(bool value)
        {
        }

        public void yabpkj(vswosj target)
        {
            document = target;
            // A null document only clears the field; the items stay as they are.
            if (document == null)
            {
                return;
            }
            for (int i = 0; i < items.Length; i++)
            {
                try
                {
                    // A vswomz is replaced by the object that registration returns, and any other
                    // vswopo receives the document. A vswomx affects only that slot, and the loop
                    // goes on.
                    if (items[i] is vswomz)
                    {
                        items[i] = document.hlsdor().nwbxvi((vswoni)items[i])[0];
                        ((vswopo)items[i]).yabpkh(true);
                    }
                    else if (items[i] is vswopo)
                    {
                        ((vswopo)items[i]).yabpkj(document);
                        ((vswopo)items[i]).yabpkh(true);
                    }
                }
                catch (vswomx)
                {
                }
            }
        }

        public void dhkqvv(int variant)
        {
            this.variant = variant;
        }

        public void yakeie(Stream stream)
        {
            stream.Write(vswopr.tospbv, 0, vswopr.tospbv.Length);
            // Variant 1 selects the variant tables and any other variant the plain ones; kind 1,
            // 0, 2 or 4 then chooses the bytes. For example, variant 0 with kind 2 writes
            // kindTwoBytes, and any other kind writes nothing before tospbu.
            if (variant == 1)
            {
                if (kind == 1)
                {
                    stream.Write(variantKindOneBytes, 0, variantKindOneBytes.Length);
                }
                else if (kind == 0)
                {
                    stream.Write(variantKindZeroBytes, 0, variantKindZeroBytes.Length);
                }
                else if (kind == 2)
                {
                    stream.Write(variantKindTwoBytes, 0, variantKindTwoBytes.Length);
                }
                else if (kind == 4)
                {
                    stream.Write(variantKindFourBytes, 0, variantKindFourBytes.Length);
                }
            }
            else
            {
                if (kind == 1)
                {
                    stream.Write(kindOneBytes, 0, kindOneBytes.Length);
                }
                else if (kind == 0)
                {
                    stream.Write(kindZeroBytes, 0, kindZeroBytes.Length);
                }
                else if (kind == 2)
                {
                    stream.Write(kindTwoBytes, 0, kindTwoBytes.Length);
                }
                else if (kind == 4)
                {
                    stream.Write(kindFourBytes, 0, kindFourBytes.Length);
                }
            }
            stream.Write(vswopr.tospbu, 0, vswopr.tospbu.Length);
            for (int i = 0; i < items.Length; i++)
            {
                // Items of other types and null slots add nothing to the output.
                if (items[i] is vswopo)
                {
                    ((vswopo)items[i]).yakeie(stream);
                }
            }
            stream.Write(vswopr.tospbs, 0, vswopr.tospbs.Length);
        }
    }
}
