/*
 * Wraps one or more items and writes them as one group whose opening token is picked from _mode
 * and _kind. Items start either as a copied lvmsvz array or as one object built from a source
 * lvmsvx. In that case a lvmswt list gathers stxayy, an lvmtav for the owner when tescal() holds,
 * and stxayx, and the owner's avhn().pnsmbk turns the list into the stored item. ytbnwl rebinds
 * the items to a new owner, sletin pushes one value into each item, and ytbnwn writes the opening
 * token, each writable item and a closing token.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal class lvmtan : lvmsvx, lvmsyf, lvmswi
    {
        public const int vffkvz = 1;

        public const int vffkwa = 0;

        public const int vffkwb = 2;

        public const int vffkwc = 4;

        public const int vffkwd = 2;

        public const int vffkwe = 1;

        /// <summary>
        /// ytbnwn picks one of these eight token arrays from _mode and _kind. Each is computed once
        /// when the type is initialized.
        /// </summary>
        private static readonly byte[] StandardKindOneToken = lvmsvp.bkwyji(lvmxri.dykfqh(314845));

        private static readonly byte[] StandardKindZeroToken = lvmsvp.bkwyji(lvmxri.dykfqh(314815));

        private static readonly byte[] StandardKindSevenToken = lvmsvp.bkwyji(lvmxri.dykfqh(314788));

        private static readonly byte[] StandardKindEightToken = lvmsvp.bkwyji(lvmxri.dykfqh(314761));

        private static readonly byte[] AlternateKindOneToken = lvmsvp.bkwyji(lvmxri.dykfqh(314796));

        private static readonly byte[] AlternateKindZeroToken = lvmsvp.bkwyji(lvmxri.dykfqh(314806));

        private static readonly byte[] AlternateKindSevenToken = lvmsvp.bkwyji(lvmxri.dykfqh(314837));

        private static readonly byte[] AlternateKindEightToken = lvmsvp.bkwyji(lvmxri.dykfqh(314752));

        /// <summary>
        /// Slots hold either unresolved sources or objects returned by the owner's avhn().pnsmbk.
        /// Only lvmsyf entries are written by ytbnwn.
        /// </summary>
        private readonly object[] _items;

        /// <summary>
        /// A _kind with no matching branch in ytbnwn writes no opening token.
        /// </summary>
        private int _kind;

        private lvmtba _owner;

        private int _mode;
        
        /// <summary>
        /// The array is copied element by element, so later changes to the sources array do not
        /// affect _items. _mode and _kind keep their default 0, and no owner is set until ytbnwl is
        /// called.
        /// </summary>
        public lvmtan(lvmsvz[] sources) : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            _items = new object[sources.Length];
            int index = lvmxrj.dykfqh(0);
            while (index < sources.Length)
            {
                _items[index] = sources[index];
                index += lvmxrj.dykfqh(1);
            }
        }

        protected internal lvmtan(lvmtba owner, lvmsvx source, int mode, int kind) : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            _owner = owner;
            _mode = mode;
            _kind = kind;
            // The list's khhlqg copies source.stxayx. The list then collects stxayy first, an
            // lvmtav for the owner when tescal() is true, and stxayx last, skipping null parts.
            lvmswt list = new lvmswt();
            list.khhlqg = source.stxayx;
            if (source.stxayy != null)
            {
                list.Add(source.stxayy);
            }
            if (source.tescal())
            {
                list.Add(new lvmtav(_owner));
            }
            if (source.stxayx != null)
            {
                list.Add(source.stxayx);
            }
            // If pnsmbk throws lvmsvo, the error is swallowed and _items stays a one-slot array
            // whose slot is null.
            try
            {
                _items = new object[lvmxrj.dykfqh(1)];
                if (_owner != null)
                {
                    _items[lvmxrj.dykfqh(0)] = _owner.avhn().pnsmbk(list)[lvmxrj.dykfqh(0)];
                    ((lvmsyf)_items[lvmxrj.dykfqh(0)]).uwscmy(lvmxrj.dykfqh(1) != 0);
                }
                else
                {
                    // Without an owner the raw list itself is stored and gets no uwscmy call.
                    _items[lvmxrj.dykfqh(0)] = list;
                }
            }
            catch (lvmsvo)
            {
            }
        }

        protected internal lvmtan(lvmtba owner, lvmtan source, int kind)
            : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            _owner = owner;
            // Clone makes a new array that shares its elements with source, so the loop below
            // replaces slots only in this copy. _mode is not copied and stays 0.
            _items = (object[])source.GetItems().Clone();
            _kind = kind;
            for (int i = lvmxrj.dykfqh(0); i < _items.Length; i += lvmxrj.dykfqh(1))
            {
                // Each lvmsvz item is replaced by the first object pnsmbk returns, which needs a
                // non-null owner. On lvmsvo the original item is kept.
                if (_items[i] is lvmsvz)
                {
                    try
                    {
                        _items[i] = _owner.avhn().pnsmbk((lvmsvz)_items[i])[lvmxrj.dykfqh(0)];
                    }
                    catch (lvmsvo)
                    {
                    }
                }
                if (_items[i] is lvmsyf)
                {
                    ((lvmsyf)_items[i]).uwscmy(lvmxrj.dykfqh(1) != 0);
                }
            }
        }

        /// <summary>
        /// Unlike the four-argument form, this constructor always resolves through owner, so owner
        /// must be non-null. _mode and _kind stay 0 until sletip and sletio set them.
        /// </summary>
        protected internal lvmtan(lvmtba owner, lvmsvx source) : base(new lvmswu(""), lvmxrj.dykfqh(0) != 0)
        {
            _owner = owner;
            lvmswt list = new lvmswt();
            list.khhlqg = source.stxayx;
            if (source.stxayy != null)
            {
                list.Add(source.stxayy);
            }
            if (source.tescal())
            {
                list.Add(new lvmtav(_owner));
            }
            if (source.stxayx != null)
            {
                list.Add(source.stxayx);
            }
            try
            {
                _items = new object[lvmxrj.dykfqh(1)];
                _items[lvmxrj.dykfqh(0)] = owner.avhn().pnsmbk(list)[lvmxrj.dykfqh(0)];
                ((lvmsyf)_items[lvmxrj.dykfqh(0)]).uwscmy(lvmxrj.dykfqh(1) != 0);
            }
            catch (lvmsvo)
            {
            }
        }

        public void sletin(int value)
        {
            // The value is stored on this object and pushed into each item according to its type:
            // khhlqg on lvmswt, dvpkec on lvmsxd, qxcncm on lvmswc. The else-if chain sets at most
            // one field per item, and other items are left alone.
            stxayx = value;
            for (int i = lvmxrj.dykfqh(0); i < _items.Length; i += lvmxrj.dykfqh(1))
            {
                if (_items[i] is lvmswt)
                {
                    ((lvmswt)_items[i]).khhlqg = value;
                }
                else if (_items[i] is lvmsxd)
                {
                    ((lvmsxd)_items[i]).dvpkec = value;
                }
                else if (_items[i] is lvmswc)
                {
                    ((lvmswc)_items[i]).qxcncm = value;
                }
            }
        }

        public void sletio(int kind)
        {
            _kind = kind;
        }

        public void uwscmy(bool value)
        {
        }

        public void uwscmx(bool value)
        {
        }

        public void ytbnwl(lvmtba owner)
        {
            _owner = owner;
            // A null owner is recorded, but the items are left as they are.
            if (_owner == null)
            {
                return;
            }
            for (int i = lvmxrj.dykfqh(0); i < _items.Length; i += lvmxrj.dykfqh(1))
            {
                try
                {
                    // lvmsvq items are replaced by the object pnsmbk returns, while other lvmsyf
                    // items are rebound in place. An lvmsvo failure leaves that item unchanged,
                    // and the loop continues with the next item.
                    if (_items[i] is lvmsvq)
                    {
                        _items[i] = _owner.avhn().pnsmbk((lvmsvz)_items[i])[lvmxrj.dykfqh(0)];
                        ((lvmsyf)_items[i]).uwscmy(lvmxrj.dykfqh(1) != 0);
                    }
                    else if (_items[i] is lvmsyf)
                    {
                        ((lvmsyf)_items[i]).ytbnwl(_owner);
                        ((lvmsyf)_items[i]).uwscmy(lvmxrj.dykfqh(1) != 0);
                    }
                }
                catch (lvmsvo)
                {
                }
            }
        }

        public void sletip(int mode)
        {
            _mode = mode;
        }

        public virtual void ytbnwn(System.IO.Stream output)
        {
            output.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
            // Example: with _mode equal to lvmxrj.dykfqh(1) and _kind 0, where 0 differs from
            // lvmxrj.dykfqh(1), the first test fails, the else-if on _kind holds, and
            // AlternateKindZeroToken is written.
            if (_mode != lvmxrj.dykfqh(1))
            {
                if (_kind == lvmxrj.dykfqh(1))
                {
                    output.Write(StandardKindOneToken, lvmxrj.dykfqh(0), StandardKindOneToken.Length);
                }
                else if (_kind == 0)
                {
                    output.Write(StandardKindZeroToken, lvmxrj.dykfqh(0), StandardKindZeroToken.Length);
                }
                else if (_kind == lvmxrj.dykfqh(7))
                {
                    output.Write(StandardKindSevenToken, lvmxrj.dykfqh(0), StandardKindSevenToken.Length);
                }
                else if (_kind == lvmxrj.dykfqh(8))
                {
                    output.Write(StandardKindEightToken, lvmxrj.dykfqh(0), StandardKindEightToken.Length);
                }
            }
            else if (_kind != lvmxrj.dykfqh(1))
            {
                if (_kind == 0)
                {
                    output.Write(AlternateKindZeroToken, lvmxrj.dykfqh(0), AlternateKindZeroToken.Length);
                }
                else if (_kind == lvmxrj.dykfqh(7))
                {
                    output.Write(AlternateKindSevenToken, lvmxrj.dykfqh(0), AlternateKindSevenToken.Length);
                }
                else if (_kind == lvmxrj.dykfqh(8))
                {
                    output.Write(AlternateKindEightToken, lvmxrj.dykfqh(0), AlternateKindEightToken.Length);
                }
            }
            else
            {
                output.Write(AlternateKindOneToken, lvmxrj.dykfqh(0), AlternateKindOneToken.Length);
            }
            output.Write(lvmsyi.gkdnwc, lvmxrj.dykfqh(0), lvmsyi.gkdnwc.Length);
            // Items that are not lvmsyf are skipped, so the group can close with fewer bodies than
            // _items has slots.
            for (int i = lvmxrj.dykfqh(0); i < _items.Length; i += lvmxrj.dykfqh(1))
            {
                if (_items[i] is lvmsyf)
                {
                    ((lvmsyf)_items[i]).ytbnwn(output);
                }
            }
            output.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
        }

        private object[] GetItems()
        {
            // Returns the live array rather than a copy. The copy constructor clones it before
            // changing any slots.
            return _items;
        }

        static lvmtan()
        {
        }
    }

}
