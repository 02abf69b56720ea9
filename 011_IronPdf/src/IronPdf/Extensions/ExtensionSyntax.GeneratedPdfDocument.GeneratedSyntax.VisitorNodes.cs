/*
 * SyntaxList holds an ordered list of seyuvc nodes in a seyuvn-derived container, and its ItemList
 * is created on first access to Items and keeps a link to its owner. The typed accessors on
 * ItemList check the index, read the entry and test it against a fixed series of node types: null
 * entries give a default value and unmatched types throw InvalidCastException. Copying goes
 * through ouhyhe, which clones the base object, gives the copy its own ItemList and replaces each
 * seyuvn entry with the result of its jtselv call. Walking calls gvucuz on the walker, then yiokgr
 * on each item in order, then gvucvd. BooleanSyntax is a leaf node holding one bool, with shared
 * False and True instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class SyntaxList : seyuvn, System.Collections.Generic.IEnumerable<seyuvc>, System.Collections.IEnumerable
    {
        /// <summary>
        /// Stays null until Items is first read, so a list that is never used allocates nothing;
        /// the copy constructor, ouhyhe and DebuggerDisplay read the field directly and test it for
        /// null.
        /// </summary>
        private SyntaxList.ItemList items;

        /// <summary>
        /// Does not copy the entries: Attach stores other's ItemList in this.items and makes this
        /// instance its owner, so afterwards both objects reference the same ItemList.
        /// </summary>
        protected SyntaxList(SyntaxList other) : base((seyuvn)other)
        {
            if (other.items != null)
                other.items.Attach(this);
        }

        public SyntaxList()
        {}

        public SyntaxList(seyuuw parent) : base(parent)
        {}

        /// <summary>
        /// Each value goes through ItemList.Add, so a seyuvn whose srkkqy flag is set is stored as
        /// its srkkqz instead of itself.
        /// </summary>
        public SyntaxList(seyuuw parent, params seyuvc[] values) : this(parent)
        {
            foreach (var item in values)
                Items.Add(item);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private string DebuggerDisplay
        {
            get
            {
                var args = new object[seyvvw.vgnykc(6)];
                args[seyvvw.vgnykc(0)] = srkkqv.qfelhl;
                // Reads the field rather than Items, so opening the debugger view never creates
                // the list; when there is no list it shows seyvvw.vgnykc(0) as the count.
                args[seyvvw.vgnykc(1)] = items == null ? seyvvw.vgnykc(0) : items.Count;
                return string
                    .Format(
                        CultureInfo.InvariantCulture, "", args);
            }
        }

        /// <summary>
        /// If the copy from base.ouhyhe has an ItemList, CloneList replaces it with one backed by a
        /// new List whose parent is null. Each seyuvn entry is then swapped for node.jtselv(),
        /// while entries of other types stay shared with the original.
        /// </summary>
        protected override object ouhyhe()
        {
            var copy = (SyntaxList) base.ouhyhe();
            if (copy.items != null)
            {
                copy.items = copy.items.CloneList();
                int num = copy.items.Count;
                int num4 = seyvvw.vgnykc(0);
                while (num4 < num)
                {
                    var node = copy.items[num4];
                    // The indexer setter rejects null, so this assignment throws
                    // ArgumentNullException if jtselv returns null.
                    if (node is seyuvn)
                        copy.items[num4] = node.jtselv();
                    num4 += seyvvw.vgnykc(1);
                }
            }
            return copy;
        }

        /// <summary>
        /// Reading Items here creates an empty list if none exists. The count is read once before
        /// the loop, so items added during the walk are not visited.
        /// </summary>
        internal override void yiokgr(seyuxk walker)
        {
            int maxindex = default, index = default;
            walker.gvucuz(this);
            maxindex = Items.Count;
            index = seyvvw.vgnykc(0);
            while (index < maxindex)
            {
                Items[index].yiokgr(walker);
                index += seyvvw.vgnykc(1);
            }
            walker.gvucvd();
        }

        public SyntaxList Copy()
        {
            return (SyntaxList) ouhyhe();
        }

        public virtual System.Collections.Generic.IEnumerator<seyuvc> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Each item is written with its own ToString inside ("…"), one after another with no
        /// separator, followed by one closing parenthesis; items a and b give ("a")("b")) after the
        /// opening text.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            int num = Items.Count;
            int num1 = seyvvw.vgnykc(0);
            builder.Append("");
            while (num1 < num)
            {
                builder.Append(String.Format(@"(""{0}"")", (object) Items[num1]));
                num1 += seyvvw.vgnykc(1);
            }
            builder.Append(")");
            return builder.ToString();
        }

        /// <summary>
        /// The first read creates an ItemList owned by this instance and stores it, and every later
        /// read returns that same object.
        /// </summary>
        public SyntaxList.ItemList Items {
			get
			{
			var local = this.items;
			if ((local == null ? 0 : 1) == 0)
				{
					var local2 = new SyntaxList.ItemList(this);
					local = local2;
					this.items = local2;
				}
			return local;
			}
		}

        public sealed class ItemList : System.Collections.Generic.IList<seyuvc>, System.Collections.Generic.ICollection<seyuvc>, System.Collections.Generic.IEnumerable<seyuvc>, System.Collections.IEnumerable, System.ICloneable
        {
            /// <summary>
            /// Every IList member forwards to this list, and the typed Get methods read from it
            /// through the indexer.
            /// </summary>
            private System.Collections.Generic.List<seyuvc> nodes;
            private SyntaxList parent;

            internal ItemList(SyntaxList owner)
            {
                nodes = new System.Collections.Generic.List<seyuvc>();
                parent = owner;
            }

            /// <summary>
            /// Shallow clone: the new List holds the same node references, and parent is cleared;
            /// ouhyhe assigns the result to the field directly and does not call Attach.
            /// </summary>
            object System.ICloneable.Clone() {
			var copy = (SyntaxList.ItemList) MemberwiseClone();
			copy.nodes = new System.Collections.Generic.List<seyuvc>(copy.nodes);
			copy.parent = null;
			return copy;
		}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return nodes.GetEnumerator();
	}

	/// <summary>
	/// Sets the owner's items field and records the owner; a previous owner's field is left as it
	/// is and still references this list.
	/// </summary>
	internal void Attach(SyntaxList owner) {
    owner.items = this;
    parent = owner;
    }

public SyntaxList.ItemList CloneList() {
		return (SyntaxList.ItemList) ((System.ICloneable) this).Clone();
	}

		/// <summary>
		/// Goes through GetObject, so a seyvak entry yields its weqdck; any result that is not a
		/// SyntaxList gives null rather than an exception.
		/// </summary>
		public SyntaxList GetArray(int index)
			{
				return GetObject(index) as SyntaxList;}

		/// <summary>
		/// Order of checks: an index below seyvvw.vgnykc(0) or at or past Count throws
		/// ArgumentOutOfRangeException; a null entry returns seyvvw.vgnykc(0) != 0; BooleanSyntax
		/// returns Value; seyuuq returns oedpul; anything else throws InvalidCastException.
		/// </summary>
		public bool GetBoolean(int index) {
            if (index < seyvvw.vgnykc(0) || index >= Count)
                throw new System.ArgumentOutOfRangeException(@"index", (object) index, seyusu.xwlrjq);

            object node = this[index];
            if (node == null)
                return seyvvw.vgnykc(0) != 0;

            var b = node as BooleanSyntax;
            if (b != null)
                return b.Value;

            var q = node as seyuuq;
            if (q != null)
                return q.oedpul;

            throw new System.InvalidCastException(seyvvz.vgnykm("", 62139));
        }

		public seyuuv GetDictionary(int index){
    return GetObject(index) as seyuuv;
}

        public System.Collections.Generic.IEnumerator<seyuvc> GetEnumerator()
{
    return nodes.GetEnumerator();
}

                /// <summary>
                /// Same pattern as GetBoolean: seyuva gives fxgsuw, seyuvb gives krvjvh, and a null
                /// entry gives seyvvw.vgnykc(0).
                /// </summary>
                public int GetInteger(int index) {
            if (index < seyvvw.vgnykc(0) || index >= Count)
                throw new System.ArgumentOutOfRangeException(@"index", (object) index, seyusu.xwlrjq);

            object node = this[index];
            if (node == null)
                return seyvvw.vgnykc(0);

            var b = node as seyuva;
            if (b != null)
                return b.fxgsuw;

            var q = node as seyuvb;
            if (q != null)
                return q.krvjvh;

            throw new System.InvalidCastException(seyvvz.vgnykm("", 60122));
        }

		/// <summary>
		/// A null entry returns string.Empty, not null; seyuvf gives ahseni and seyuvg gives
		/// dracvc.
		/// </summary>
		public string GetString(int index) {
            if (index < seyvvw.vgnykc(0) || index >= Count)
                throw new System.ArgumentOutOfRangeException(@"index", (object) index, seyusu.xwlrjq);

            object node = this[index];
            if (node == null)
                return string.Empty;

            var b = node as seyuvf;
            if (b != (string) null)
                return b.ahseni;

            var q = node as seyuvg;
            if (q != (string) null)
                return q.dracvc;

            throw new System.InvalidCastException(seyvvz.vgnykm("", 60261));
        }

		/// <summary>
		/// Null, seyuvi and seyuvj entries all map to null. seyuvt and seyuvu return their values
		/// as they are, while seyuva and seyuvb are converted to double with an explicit cast.
		/// </summary>
		public double? GetNullableNumber(int index) {
            if (index < seyvvw.vgnykc(0) || index >= Count)
                throw new System.ArgumentOutOfRangeException(@"index", (object) index, seyusu.xwlrjq);

            object node = this[index];
            if (node == null)
                return null;
            if (node is seyuvi)
                return null;
            if (node is seyuvj)
                return null;

            var q = node as seyuvt;
            if (q != null)
                return q.daoqev;

            var q2 = node as seyuvu;
            if (q2 != null)
                return q2.unmvpz;

            var q3 = node as seyuva;
            if (q3 != null)
                return (double) q3.fxgsuw;

            var q4 = node as seyuvb;
            if (q4 != null)
                return (double) q4.krvjvh;

            throw new System.InvalidCastException(seyvvz.vgnykm("", 59275));
        }

		/// <summary>
		/// Follows one level of reference: a seyvak entry returns its weqdck, and any other entry
		/// returns itself if it is a seyuvn or null otherwise, so a type mismatch never throws
		/// here.
		/// </summary>
		public seyuvn GetObject(int index) {
            if (index < seyvvw.vgnykc(0) || index >= Count)
                throw new System.ArgumentOutOfRangeException(@"index", (object) index, seyusu.xwlrjq);

            var node = this[index];
            var q = (object) node as seyvak;
            if (q != null)
                return q.weqdck;

            return (object) node as seyuvn;
        }

		/// <summary>
		/// Null and seyuvi entries return seyvvw.vgnykf(17) instead of throwing; unlike
		/// GetNullableNumber, seyuvj is not tested here.
		/// </summary>
		public double GetNumber(int index) {
            if (index < seyvvw.vgnykc(0) || index >= Count)
                throw new System.ArgumentOutOfRangeException(@"index", (object) index, seyusu.xwlrjq);

            object node = this[index];
            if (node == null || node is seyuvi)
                return seyvvw.vgnykf(17);

            var q = node as seyuvt;
            if (q != null)
                return q.daoqev;

            var q1 = node as seyuvu;
            if (q1 != null)
                return q1.unmvpz;

            var q2 = node as seyuva;
            if (q2 != null)
                return q2.fxgsuw;

            var q3 = node as seyuvb;
            if (q3 != null)
                return q3.krvjvh;

            throw new System.InvalidCastException(seyvvz.vgnykm("", 60505));
        }

		/// <summary>
		/// Has no range check of its own, so an out-of-range index surfaces as the List indexer's
		/// ArgumentOutOfRangeException; an entry that is not a seyvak gives null.
		/// </summary>
		public seyvak GetReference(int index){
    return (object) this[index] as seyvak;
}

		/// <summary>
		/// A null entry returns string.Empty; seyuvy gives pkievg and seyuvz gives aatkno.
		/// </summary>
		public string GetName(int index) {
            if (index < seyvvw.vgnykc(0) || index >= Count)
                throw new System.ArgumentOutOfRangeException(@"index", (object) index, seyusu.xwlrjq);

            object node = this[index];
            if (node == null)
                return string.Empty;

            var b = node as seyuvy;
            if (b != null)
                return b.pkievg;

            var q = node as seyuvz;
            if (q != null)
                return q.aatkno;

            throw new System.InvalidCastException(seyvvz.vgnykm("", 63216));
        }

        /// <summary>
        /// Returns a new array on each read, so changing the array does not change the list.
        /// </summary>
        public seyuvc[] Elements
{
    get
    {
        return nodes.ToArray();
    }
}

			/// <summary>
			/// Stores value as given: there is no null check like the indexer setter's and no
			/// srkkqy substitution like Add's.
			/// </summary>
			public void Insert(int index, seyuvc value) {
				nodes.Insert(index, value);
			}

            public bool Remove(seyuvc item) {
                return nodes.Remove(item);
            }

            public void RemoveAt(int index) {
                nodes.RemoveAt(index);
            }

            public seyuvc this[int index]
            {
        get
        {
            return nodes[index];
        }

        set
        {
            // Only this setter rejects null; Add and Insert store null entries, which the Get
            // methods then treat as their default.
            if (@value == null)
            {
                throw new System.ArgumentNullException(seyvvz.vgnykm("", 60807));
            }

            nodes[index] = @value;
        }
    }

            public void Clear() {
                nodes.Clear();
            }

            public int IndexOf(seyuvc value) {
                return nodes.IndexOf(value);
            }

            /// <summary>
            /// A seyuvn with srkkqy set is replaced by its srkkqz, cast to seyuvc; every other
            /// value, null included, is appended unchanged.
            /// </summary>
            public void Add(seyuvc value)
{
    var node = (object) value as seyuvn;
    if(node != null && node.srkkqy)
    {nodes.Add((seyuvc)node.srkkqz);
    return;}nodes.Add(value);}

            public bool Contains(seyuvc value)
{
    return nodes.Contains(value);
}

            /// <summary>
            /// IsFixedSize, IsReadOnly and IsSynchronized all return seyvvw.vgnykc(0) != 0, the
            /// same expression GetBoolean returns for a null entry.
            /// </summary>
            public bool IsFixedSize
        {
            get
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }

            public bool IsReadOnly
        {
            get
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }

            public bool IsSynchronized
        {
            get
            {
                return seyvvw.vgnykc(0) != 0;
            }
        }
            public int Count
        {
            get
            {
                return nodes.Count;
            }
        }

		public void CopyTo(seyuvc[] array, int index) {
	  nodes.CopyTo(array, index);
	  }

        public object SyncRoot
        {
            get
            {
                return null;
            }
        }
        }
    }

    [DebuggerDisplay("({Value})")]
    internal sealed class BooleanSyntax :seyuvc
    {
        public static readonly BooleanSyntax False = new BooleanSyntax(seyvvw.vgnykc(0) != 0);
        public static readonly BooleanSyntax True = new BooleanSyntax(seyvvw.vgnykc(1) != 0);

        private readonly bool value;

        /// <summary>
        /// Leaves value at the default for bool, false.
        /// </summary>
        public BooleanSyntax()
        {}

    public BooleanSyntax(bool value) { this.value = value; }

        /// <summary>
        /// Leaf node: it calls gvucum with itself and has no children, so unlike SyntaxList there
        /// is no opening or closing call on the walker.
        /// </summary>
        internal override void yiokgr(seyuxk walker)
{
    walker.gvucum(this);
}

        /// <summary>
        /// Uses bool.FalseString and bool.TrueString, so the text is "False" or "True" whatever the
        /// current culture.
        /// </summary>
        public override string ToString()
            {
            if ((!value ? 0 : 1) == 0)
                return bool.FalseString;
            return bool.TrueString;
		}

        public bool Value
        {
            get
            {
                return value;
            }
        }
        }
    }
