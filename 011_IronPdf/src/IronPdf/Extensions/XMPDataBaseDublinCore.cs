using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Used to handle Database DublinCore functionality in XMP Library
    /// </summary>
    internal sealed class XMPDataBaseDublinCore : XMPBase, IXMPWritable, IXMPContainer, IXMPElement
    {
        private static readonly byte[] headerBytes;
        private static readonly byte[] listKeyBytes;
        public static readonly byte[] EntryKeyBytes;

        private readonly ArrayList entries = new ArrayList();

        static XMPDataBaseDublinCore()
        {
            headerBytes = XMPEncoding.GetBytes("");
            listKeyBytes = XMPEncoding.GetBytes("");
            EntryKeyBytes = XMPEncoding.GetBytes("");
        }

        /// <summary>
        /// Used to initialize new XMPDataBaseDublinCore object
        /// </summary>
        /// <param name="genTypeDeclaration"><see cref="XMPTypeDeclaration"/> type declaration</param>
        public XMPDataBaseDublinCore(XMPTypeDeclaration genTypeDeclaration) : base(genTypeDeclaration)
        {
            entries.Add(new XMPEntry(TypeDeclaration, 0));
        }

        /// <summary>
        /// Add a data or label with its respective type declaration
        /// </summary>
        /// <param name="newEntry"><see cref="XMPEntry"/> type definition</param>
        /// <returns>Index of newly added data or label</returns>
        public int AddEntry(XMPEntry newEntry)
        {
            if (newEntry is XMPLabelEntry)
                newEntry = new XMPEntry(TypeDeclaration, (XMPLabel)(XMPLabelEntry)newEntry);
            var foundIndex = -1;
            for (var i = 0; i < entries.Count; i++)
            {
                if (entries[i].Equals(newEntry))
                {
                    foundIndex = i;
                }
            }

            if (foundIndex == -1)
            {
                foundIndex = entries.Count;
                entries.Add(newEntry);
            }

            return foundIndex;
        }

        /// <summary>
        /// Write the Database DublinCore information to supplied Stream.
        /// </summary>
        /// <param name="outWriter"><see cref="Stream"/> containing DublinCore information.</param>
        public void Write(Stream outWriter)
        {
            outWriter.Write(headerBytes, 0, headerBytes.Length);
            var indexBytes = GetIndexBytes(0);
            outWriter.Write(indexBytes, 0, indexBytes.Length);
            outWriter.Write(StartBytes, 0, StartBytes.Length);
            outWriter.Write(listKeyBytes, 0, listKeyBytes.Length);
            for (var i = 0; i < entries.Count; i++)
            {
                outWriter.Write(StartBytes, 0, StartBytes.Length);
                outWriter.Write(EntryKeyBytes, 0, EntryKeyBytes.Length);
                indexBytes = GetIndexBytes(i);
                outWriter.Write(indexBytes, 0, indexBytes.Length);
                var item = ((XMPEntry)entries[i]);
                item.Write(outWriter);
                outWriter.Write(SeparatorBytes, 0, SeparatorBytes.Length);
                outWriter.Write(EndBytes, 0, EndBytes.Length);
            }

            outWriter.Write(EndBytes, 0, EndBytes.Length);
            TypeDeclaration.WriteEnd(outWriter);
        }

        /// <summary>
        /// Writes no start data for the DublinCore information
        /// </summary>
        /// <param name="outWriter">Target <see cref="Stream"/></param>
        public override void WriteStart(Stream outWriter)
        {
        }
    }
}
