/*
 * Gives PDF dictionaries that carry a subtype a shared base: the constructor writes one name
 * entry, and Meta returns key metadata built once from the nested Keys class.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    internal abstract class PdfSubtypeDictionary : PdfDictionary
    {
        internal PdfSubtypeDictionary(PdfDocument document) : base(document)
        {
            // This runs before any subclass constructor body, so the entry is already set when
            // subclass code runs.
            this.Elements.SetName(Strings.Decode(622276), Strings.Decode(622274));
        }

        internal override DictionaryMeta Meta
        {
            get
            {
                return PdfSubtypeDictionary.Keys.Meta;
            }
        }

        public new class Keys : KeysBase
        {
            [KeyInfo(KeyType.Name | KeyType.Required)]
            public const string Subtype = "/S";
            [KeyInfo(KeyType.Name | KeyType.Optional)]
            public const string Type = "/Type";

            private static DictionaryMeta meta;

            internal static DictionaryMeta Meta
            {
                get
                {
                    // The first read builds the metadata from this Keys type and stores it; later
                    // reads return the stored instance.
                    DictionaryMeta b = meta;
                    if (b == null)
                    {
                        b = KeysBase.CreateMeta(typeof(PdfSubtypeDictionary.Keys));
                        meta = b;
                    }
                    return b;
                }
            }
        }
    }
}
