/*
 * Holds two internal types. curbhf is a curbhi keyed table: its indexer reads and writes entries
 * in rwctds, and its static helpers find or create a curbhf stored under the key named by youtxl,
 * remove that key, or clear an owner's links. curbhg holds a DateTime and writes it in the PDF
 * "(D:...)" date syntax.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using System.Runtime.CompilerServices;

// ReSharper disable AssignNullToNotNullAttribute

namespace IronPdf.Extensions
{
    /// <summary>
    /// An associated table with additional functionality for PDFs
    /// </summary>
    internal sealed class curbhf : curbhi
    {
        /// <summary>
        /// Creates a new empty dictionary.
        /// </summary>
        internal curbhf()
        {
        }

        internal curbhf(curbhj owner) : base(owner)
        {
        }

        internal curbhf(curbhi source) : base(source)
        {
        }

        /// <summary>
        /// Reading a missing key returns null. A stored curbhe is returned as is, and any other
        /// curbhi gets a new curbhe built from it on every read.
        /// </summary>
        public curbhe this[string key]
        {
            get
            {
                curbhi item = rwctds.heehul(key);
                if (item == null) return null;
                return item as curbhe ?? new curbhe(item);
            }

            set
            {
                // Assigning null removes the entry, so the table never stores null values.
                if (value == null)
                    rwctds.Remove(key);
                else
                {
                    // The value is handed to nwhxix before it is stored under the key.
                    gewjib.mmvczi.nwhxix(value);

                    rwctds.heehvj(key, value);
                }
            }
        }

        /// <summary>
        /// The first call creates an empty curbhf, adds it under the youtxl key and passes it to
        /// nwhxix. Later calls find that entry. An entry of another curbhi type is wrapped in a new
        /// curbhf that is not stored back.
        /// </summary>
        internal static curbhf fgdfuy(curbhi.ypmeim elements)
        {
            string key = elements.cxxvmj.gewjib.mmvczi.youtxl;
            curbhi existing = elements.heehul(key);

            if (existing == null)
            {
                curbhf created = new curbhf();

                elements.Add(key, (curbhp) created);
                elements.cxxvmj.gewjib.mmvczi.nwhxix(created);

                return created;
            }

            return existing as curbhf ?? new curbhf(existing);
        }

        /// <summary>
        /// Removes the same key that fgdfuy uses.
        /// </summary>
        internal static void fgdfuz(curbhi.ypmeim elements)
        {
            elements.Remove(elements.cxxvmj.gewjib.mmvczi.youtxl);
        }

        public static void fgdfva(curbhj owner)
        {
            owner.mmvczc = null;
            // Clears mmvczc on the owner and sdiwjx on every item in mmvczr.
            foreach (curbie item in owner.mmvczr) item.sdiwjx = null;
        }

        public bool fgdfvb(string key)
        {
            return rwctds.ContainsKey(key);
        }
    }

    /// <summary>
    /// A date value
    /// </summary>
    [DebuggerDisplay("({Value})")]
    internal sealed class curbhg : curbhp
    {
        /// <summary>
        /// Creates a new date value.
        /// </summary>
        public curbhg()
        {
        }

        /// <summary>
        /// Creates a new date value.
        /// </summary>
        public curbhg(string s)
        {
            dateValue = curbjr.uhimyi(s, DateTime.MinValue);
        }

        /// <summary>
        /// Creates a new date value.
        /// </summary>
        public curbhg(DateTime date)
        {
            dateValue = date;
        }

        internal override void xwbxuy(curbjx writer)
        {
            writer.cmdfqr(ToString());
        }

        public override string ToString()
        {
            // UTC values get no suffix. Local and Unspecified values use the "zzz" offset, so
            // "-05:00" becomes "-05'00'".
            string u = dateValue.Kind == DateTimeKind.Utc
                ? ""
                : dateValue.ToString("zzz").Replace(':', '\'') + "'";
            return string.Format("(D:{0:yyyyMMddHHmmss}{1})", dateValue, u);
        }

        /// <summary>
        /// After the parameterless constructor, this is default(DateTime), which equals
        /// DateTime.MinValue.
        /// </summary>
        public DateTime gjtejg => dateValue;

        private DateTime dateValue;
    }
}
