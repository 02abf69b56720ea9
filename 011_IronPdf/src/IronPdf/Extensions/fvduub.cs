/*
 * Holds five strings and one byte array behind plain get/set properties. A copy constructor builds
 * a new instance from an existing one, sharing nothing mutable with it.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class fvduub
    {
        private string mflandValue;
        private string mflaneValue;
        private string mflanfValue;
        private string nameValue;
        private string mflangValue;
        private byte[] mflanhValue;

        public string mfland
        {
            get
            {
                return mflandValue;
            }
            set
            {
                mflandValue = value;
            }
        }

        public string mflane
        {
            get
            {
                return mflaneValue;
            }
            set
            {
                mflaneValue = value;
            }
        }

        public string mflanf
        {
            get
            {
                return mflanfValue;
            }
            set
            {
                mflanfValue = value;
            }
        }

        public string Name
        {
            get
            {
                return nameValue;
            }
            set
            {
                nameValue = value;
            }
        }

        public string mflang
        {
            get
            {
                return mflangValue;
            }
            set
            {
                mflangValue = value;
            }
        }

        public byte[] mflanh
        {
            get
            {
                return mflanhValue;
            }
            set
            {
                mflanhValue = value;
            }
        }

        public fvduub()
        {
        }

        /// <summary>
        /// Copies every value from source. The strings can be shared because .NET strings are
        /// immutable, but the byte array is cloned so that later writes to either array do not show
        /// up in the other.
        /// </summary>
        public fvduub(fvduub source)
        {
            // A null source fails at once with ArgumentNullException instead of a
            // NullReferenceException at the first property read.
            if (source == null)
            {
                throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(85047), fvedlp.igfdbs(1527)));
            }

            mflandValue = source.mfland;
            mflaneValue = source.mflane;
            mflanfValue = source.mflanf;
            nameValue = source.Name;
            mflangValue = source.mflang;

            // A null source array leaves mflanhValue at its default null, because calling Clone on
            // null would throw.
            bool hasBytes = source.mflanh != null;
            if (hasBytes)
            {
                mflanhValue = (byte[])source.mflanh.Clone();
            }
        }
    }
}
