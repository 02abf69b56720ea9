/*
 * Keeps a two-way lookup between name strings loaded from string resources and PdfObjectType
 * values, filled once by the static constructor, and passes handler creation on to
 * PdfObjectHandlers.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class PdfObjectTypeNames
    {
        static readonly IDictionary NameTokenToPdfObjectDictionary;
        static readonly IDictionary PdfObjectToNameDictionary;

        /// <summary>
        /// Private, so the class is used through its static members.
        /// </summary>
        private PdfObjectTypeNames()
        {
        }

        /// <summary>
        /// Writes both directions together so the two maps stay mirror images; under the
        /// IDictionary.Add contract a repeated name or type throws, which inside the static
        /// constructor would fail type initialization.
        /// </summary>
        private static void Add(string name, PdfObjectType type)
        {
            NameTokenToPdfObjectDictionary.Add(name, type);
            PdfObjectToNameDictionary.Add(type, name);
        }

        static PdfObjectTypeNames()
        {
            NameTokenToPdfObjectDictionary = CollectionFactory.CreateDictionary();
            PdfObjectToNameDictionary = CollectionFactory.CreateDictionary();

            Add(new StringResources("Str.PdfObjectStruct.1289251955").Str, PdfObjectTypes.FirstByte);
            Add(new StringResources("Str.PdfObjectStruct.1289251956").Str, PdfObjectTypes.IndObjStart);
            Add(new StringResources("Str.PdfObjectStruct.1289251957").Str, PdfObjectTypes.IndObjEnd);
            Add(new StringResources("Str.PdfObjectStruct.1289251958").Str, PdfObjectTypes.TrailerStart);
            Add(new StringResources("Str.PdfObjectStruct.1289251959").Str, PdfObjectTypes.TrailerEnd);
            Add(new StringResources("Str.PdfObjectStruct.1289251960").Str, PdfObjectTypes.Stream);
            Add(new StringResources("Str.PdfObjectStruct.1289251961").Str, PdfObjectTypes.Null);
            Add(new StringResources("Str.PdfObjectStruct.1289251962").Str, PdfObjectTypes.Reference);
            Add(new StringResources("Str.PdfObjectStruct.1289251963").Str, PdfObjectTypes.ObjectStream);
            Add(new StringResources("Str.PdfObjectStruct.1289251971").Str, PdfObjectTypes.Array);
        }

        /// <summary>
        /// Does not consult either map; the type goes straight to PdfObjectHandlers.Create.
        /// </summary>
        public static PdfObjectHandler GetHandler(PdfObjectType type)
        {
            return PdfObjectHandlers.Create(type);
        }
    }
}
