/*
 * Wraps a loaded document of type T so the rest of the library can save it, count its pages and
 * check whether it was encrypted. Each of the three Generate overloads loads through __Docs from a
 * byte-producing function, a name, or a stream-producing function. Each one receives a read state
 * from the loader and passes the handle, name and quality into a nested __init. That wrapper then
 * owns the handle until _Dispose is called.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class __Document<T> : __DocumentBase where T: struct, __Structs.IDocument<T>
    {
        /// <summary>
        /// Calls func once for the bytes. Only an omitted quality argument gets 75; passing null
        /// explicitly makes quality.Value throw InvalidOperationException.
        /// </summary>
        protected override __DocumentBase.__Document Generate(string name, Func<byte[]> func, int? quality= 75)
        {
            var doc =__Docs.__DocumentFromByte<T>(func(), out var readState);
            // The read state feeds only the Encrypted flag, and any state other than
            // __Document.Encrypted yields false.
            return new __Document<T>.__init<T>(name, doc, quality.Value, readState is __Document.Encrypted);
        }

        /// <summary>
        /// The name is used both to load the document and as the Name the wrapper later reports.
        /// </summary>
        protected override __DocumentBase.__Document Generate(string name, int? quality= 75)
        {
            var doc =__Docs.LoadDocument<T>(name, out var readState);
            return new __Document<T>.__init<T>(name, doc, quality.Value, readState is __Document.Encrypted);
        }

        protected override __DocumentBase.__Document Generate(string name, Func<Stream> func, int? quality= 75)
        {
            // The stream from func is disposed when this block exits, after the handle has been
            // built and wrapped.
            using (var doc = func())
            {
                var document=__Docs.__DocumentFromStream<T>(doc, out var readState);
                return new __Document<T>.__init<T>(name, document, quality.Value, readState is __Document.Encrypted);
            }
        }

        /// <summary>
        /// Holds one handle for its whole life; _Dispose releases it, so call it only after the
        /// last Save or property read.
        /// </summary>
        private class __init<OOO> : __Document where OOO : struct, __Structs.IDocument<OOO>
        {
            private readonly int BaseQuality;
            private readonly __Docs.__DocumentHandle<OOO> Document;
            private readonly string DocumentName;
            private bool _Encrypted;

            public __init(string name, __Docs.__DocumentHandle<OOO> document, int quality, bool encrypted)
            {
                DocumentName=name;
                Document=document;
                BaseQuality=quality;
                Encrypted=encrypted;
            }

            private __Docs.__DocumentHandle<OOO> __GeneratedDocument
            {
                get
                {
                    return Document;
                }
            }

            public void _Dispose()
            {
                __GeneratedDocument.Dispose();
            }

            /// <summary>
            /// Writes into the caller's stream through __DocumentSaver with the quality fixed at
            /// construction.
            /// </summary>
            public void Save(MemoryStream data)
            {
                __DocumentSaver.SaveDocument(__GeneratedDocument, data, new __QualitySaveOptions{Quality=BaseQuality});
            }

            /// <summary>
            /// Does not use BaseQuality; it saves straight from the handle with file version v16
            /// and default compression.
            /// </summary>
            public void SaveWithReducingImageQuality(MemoryStream data)
            {
                var savingOption=new __SaveOptions
                {
                    FileVersion=__SaveFormat.v16,
                    Compression=__SaveCompression.Default
                };
                __GeneratedDocument.SaveWithOptions(data, savingOption);
            }

            public int PageCount
            {
                get
                {
                    return __GeneratedDocument.PagesCount;
                }
            }

            public string Name
            {
                get
                {
                    return DocumentName;
                }
            }

            public bool Encrypted
            {
                get
                {
                    return _Encrypted;
                }

                internal set
                {
                    _Encrypted=value;
                }
            }

            /// <summary>
            /// Reads Quality from the handle itself rather than returning the BaseQuality given to
            /// the constructor.
            /// </summary>
            public int Quality
            {
                get
                {
                    return Document.Quality;
                }
            }
        }
    }
}
