/*
 * Tracks the stream objects tied to a pwweld. External streams sit in a dictionary keyed by the
 * string form of a pwwelv, and internal stream objects sit in an array sized from the source's
 * yymaqo. The constructor rejects a null book or source, keeps the book and the source's yymaqo
 * block, and allocates the array. Internal slots are addressed by an index shifted by a constant,
 * and the owner property reads edqexw from the kept block.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class pwweqk
    {
        private readonly pwweld.vydppf streamBlock;
        private readonly Dictionary<string, pwweqr> externalStreams;
        private readonly pwweld book;
        private readonly pwweqc[] internalStreams;

        public pwweqk(pwweld book, pwweld source)
        {
            externalStreams = new Dictionary<string, pwweqr>();

            if (book == null)
            {
                throw new ArgumentNullException(pwweyr.bddbwd("", 58184));
            }

            if (source == null)
            {
                throw new ArgumentNullException(pwweyr.bddbwd("", 57416));
            }

            this.book = book;
            streamBlock = source.yymaqo;
            internalStreams = new pwweqc[source.yymaqo];
        }

        public pwweqr this[pwwelv externalID]
        {
            get
            {
                // A name that was never set makes the dictionary throw KeyNotFoundException;
                // HasExternalStream can be checked first.
                return externalStreams[externalID.ToString()];
            }
        }

        public void SetExternalStream(pwwelv name, pwweqr stream)
        {
            // Names with the same string form share one entry, and setting it again replaces the
            // earlier stream.
            externalStreams[name.ToString()] = stream;
        }

        public bool HasExternalStream(pwwelv name)
        {
            return externalStreams.ContainsKey(name.ToString());
        }

        public pwweqc GetInternalStreamObject(int index)
        {
            // The index is shifted by a constant before use, and a result outside the array throws
            // IndexOutOfRangeException.
            return internalStreams[index - pwweyq.fcnweh(1)];
        }

        public void SetInternalStreamObject(int index, pwweqc stream)
        {
            internalStreams[index - pwweyq.fcnweh(1)] = stream;
        }

        public pwweld Xref_ObjectStreams_Owner
        {
            get
            {
                // Both branches yield edqexw, so the result is null exactly when edqexw is null.
                if (((streamBlock.edqexw == null) == false)) return streamBlock.edqexw;

                return null;
            }
        }

        public pwweld ThisPDfBook
        {
            get
            {
                return book;
            }
        }
    }
}
