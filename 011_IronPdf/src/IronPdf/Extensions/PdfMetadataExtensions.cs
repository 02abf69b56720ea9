/*
 * Extension methods that fill in and copy the metadata of any DocumentMetadata subtype, plus
 * helpers that build, bind and load XHTML readers for such a document. The metadata setters check
 * their arguments, change the document in place and return it, so calls can be chained. Many
 * setters share GetOrAddExtension, which finds or creates a typed entry in ExtensionItems, so
 * repeated calls for the same extension type edit one object. Lists of custom metadata, schema
 * items and extensions are keyed by Name, and the Add methods throw on a name that is already
 * present. The reader helpers go through GetReader, which builds a reader container by reflection
 * over the document's runtime type; Create and Set methods then call Initialize on the reader,
 * while Open and Ensure methods check CanRead instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class PdfMetadataExtensions
    {
        /// <summary>
        /// Clears the producer entries of a PDF document and adds the default producer entry.
        /// </summary>
        public static TPdfDocumentType ResetProducers<TPdfDocumentType>(this TPdfDocumentType pdfDocument)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // Clearing before adding leaves exactly one entry however many producers were there.
            // Producers added later by AddProducer or SetApplicationFromAssembly are appended
            // after this entry and do not replace it.
            pdfDocument.Producers.Clear();
            pdfDocument.Producers.Add("DefaultProducer");
            
            return pdfDocument;
        }

        /// <summary>
        /// Sets the attributes application element of a PDF document based on the assembly information
        /// </summary>
        public static TPdfDocumentType SetApplicationFromAssembly<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Assembly iassembly)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }
            else if (iassembly == null)
            {
                throw new ArgumentNullException("assembly");
            }
            else
            {
                // Add the producer
                pdfDocument.Producers.Add(iassembly.FullName);

                // Add the application name
                AssemblyProductAttribute[] aprodattributes = iassembly.GetCustomAttributes(typeof(AssemblyProductAttribute), true) as AssemblyProductAttribute[];
                // The `as` cast works because GetCustomAttributes(Type, bool) returns an array of
                // the requested attribute type. The assembly's full name was appended above
                // without clearing Producers, so repeated calls add one more entry each time. When
                // the assembly has no product attribute, no ApplicationInfo is created and the
                // document's current Application is left unchanged.
                if (aprodattributes != null && aprodattributes.Length > 0 && aprodattributes[0] != null)
                {
                    // Set the creator
                    var application = new ApplicationInfo();
                    // The new object replaces any earlier Application as a whole, so fields set
                    // earlier by SetApplication are lost. It is assigned before its fields are
                    // filled, and Version and Description keep the new object's defaults when the
                    // matching attribute is missing.
                    pdfDocument.Application = application;

                    // Set the name
                    application.Name = aprodattributes[0].Product;

                    // Set the version
                    AssemblyFileVersionAttribute[] afileattributes = iassembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true) as AssemblyFileVersionAttribute[];
                    // Only the first attribute of each kind is read, and a null first entry is
                    // treated the same as a missing attribute.
                    if (afileattributes != null && afileattributes.Length > 0 && afileattributes[0] != null)
                    {
                        application.Version = afileattributes[0].Version;
                    }

                    //Set the description
                    AssemblyDescriptionAttribute[] adescattributes = iassembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), true) as AssemblyDescriptionAttribute[];
                    if (adescattributes != null && adescattributes.Length > 0 && adescattributes[0] != null)
                    {
                        application.Description = adescattributes[0].Description;

                    }
                }
            }

            return pdfDocument;
        }

        /// <summary>
        /// Adds a producer entry to a PDF document
        /// </summary>
        public static TPdfDocumentType AddProducer<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string producer)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }
            else
            {
                // The raw string is not stored. It goes through ProducerInfo.Parse and only the
                // parsed Text is appended, so any validation or normalisation of the producer
                // happens there. The producer string is not null-checked in this method.
                var assemblyInfo = ProducerInfo.Parse(producer);
                pdfDocument.Producers.Add(assemblyInfo.Text);
            }

            return pdfDocument;
        }

        /// <summary>
        /// Sets the title element of a PDF document
        /// </summary>
        public static TPdfDocumentType SetTitle<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string title)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            //Validate input;
            if (title == null)
            {
                throw new ArgumentNullException("title");
            }

            pdfDocument.Title = title;

            return pdfDocument;
        }

        /// <summary>
        /// Sets the author of a PDF document
        /// </summary>
        public static TPdfDocumentType SetAuthor<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string author = "")
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            //Validate input;
            if (author == null)
            {
                throw new ArgumentNullException("author");
            }

            pdfDocument.Title = MetadataText.Create(author, author.Length + 27);

            return pdfDocument;
        }

        /// <summary>
        /// Sets the subject of a PDF document
        /// </summary>
        public static TPdfDocumentType SetSubject<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string subject)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            //Validate input;
            if (subject == null)
            {
                throw new ArgumentNullException("subject");
            }

            pdfDocument.Subject = subject;

            return pdfDocument;
        }

        /// <summary>
        /// Sets the creation-time of a PDF document
        /// </summary>
        public static TPdfDocumentType SetCreationTime<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Nullable<DateTime> creationTime)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // A null argument is stored as is, which clears the creation time. This holds for the
            // modified and original time setters below as well.
            pdfDocument.CreationTime = creationTime;

            return pdfDocument;
        }

        /// <summary>
        /// Sets the modified-time of a PDF document
        /// </summary>
        public static TPdfDocumentType SetModifiedTime<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Nullable<DateTime> modifiedTime)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            pdfDocument.ModifiedTime = modifiedTime;

            return pdfDocument;
        }

        /// <summary>
        /// Sets the original-time of a PDF document
        /// </summary>
        public static TPdfDocumentType SetOriginalTime<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Nullable<DateTime> originalTime)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            pdfDocument.OriginalTime = originalTime;

            return pdfDocument;
        }

        /// <summary>
        /// Sets an XMP Document
        /// </summary>
        public static TPdfDocumentType SetXmp<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string namespaceUri, string prefix = null, string pdfaid = null, string name = null, byte[] docbytes = null)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (namespaceUri == null)
            {
                throw new ArgumentNullException("namespaceUri");
            }


            // An existing XmpMetadata object is reused and edited in place, and one is created
            // only when the document has none.
            var XmpDoc = pdfDocument.Xmp;

            if (XmpDoc == null)
            {
                XmpDoc = new XmpMetadata();
                pdfDocument.Xmp = XmpDoc;
            }
            // All five fields are overwritten on every call, so an omitted optional argument
            // resets that field to null instead of keeping its earlier value.
            XmpDoc.Name = namespaceUri;
            XmpDoc.Prefix = prefix;
            XmpDoc.Identifier = pdfaid;
            XmpDoc.Label = name;
            XmpDoc.Content = docbytes;
            
            return pdfDocument;
        }

        /// <summary>
        /// Sets the creator application element of a PDF document
        /// </summary>
        public static TPdfDocumentType SetApplication<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string prefix, string pdfaname = null, string pdfaql = null, string values = null, string schema = null)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (prefix == null)
            {
                throw new ArgumentNullException("prefix");
            }

            // As in SetXmp, an existing ApplicationInfo is reused and a new one is created only
            // when none exists. The same object may have been built by SetApplicationFromAssembly.
            var XmpDoc = pdfDocument.Application;

            if (XmpDoc == null)
            {
                XmpDoc = new ApplicationInfo();
                pdfDocument.Application = XmpDoc;
            }
            // Every field is assigned, so an omitted optional argument clears that field,
            // including Version and Description taken from assembly attributes earlier.
            XmpDoc.Name = prefix;
            XmpDoc.Version = pdfaname;
            XmpDoc.Description = pdfaql;
            XmpDoc.Website = values;
            XmpDoc.Publisher = schema;
            
            return pdfDocument;
        }

        /// <summary>
        /// Clears a PDF document's keywords element and adds the default keyword
        /// </summary>
        public static TPdfDocumentType ResetKeywords<TPdfDocumentType>(this TPdfDocumentType pdfDocument)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // The placeholder keyword added here is removed again by the first AddKeywords call,
            // so a reset followed by an add leaves only the real keywords.
            pdfDocument.Keywords.Clear();
            pdfDocument.Keywords.Add("DefaultKeyword");
            
            return pdfDocument;
        }

        /// <summary>
        /// Sets a PDF document's keywords element based on param keywords
        /// </summary>
        public static TPdfDocumentType AddKeywords<TPdfDocumentType>(this TPdfDocumentType pdfDocument, params string[] keywords)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (keywords == null)
            {
                throw new ArgumentNullException("keywords");
            }

            // Remove does nothing when the placeholder is absent, so this is harmless after a
            // second call.
            pdfDocument.Keywords.Remove("DefaultKeyword");

            // Each keyword is checked against the list as it grows, so duplicates are dropped both
            // against existing entries and within the same call. For example, starting from a
            // reset and calling AddKeywords("a", "b", "a") leaves ["a", "b"]. A null element in
            // the array is not rejected here.
            for (int i = 0; i < keywords.Length; i++)
            {
                var keyword = keywords[i];
                if (!pdfDocument.Keywords.Contains(keyword))
                {
                    pdfDocument.Keywords.Add(keyword);
                }
            }
            
            return pdfDocument;
        }

        /// <summary>
        /// Adds a new named custom metadata element with a value; fails if one with that name already exists
        /// </summary>
        public static TPdfDocumentType AddCustomMetadata<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string name, string value)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            //Validate input;
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            // Names are compared with string ==, which is ordinal and case-sensitive, so "Author"
            // and "author" can both be added. The check runs before anything is created, so a
            // duplicate leaves the list unchanged.
            var customElement = pdfDocument.CustomMetadata.FirstOrDefault(e => e.Name == name);
            if (customElement != null)
            {
                throw new InvalidOperationException("Metadata with that name already exists.");
            }
            // A null value is accepted. Only the name is checked.
            customElement = new CustomMetadata(name, value);
            pdfDocument.CustomMetadata.Add(customElement);
            
            return pdfDocument;
        }

        /// <summary>
        /// Adds new custom metadata elements
        /// </summary>
        public static TPdfDocumentType AddCustomMetadata<TPdfDocumentType>(this TPdfDocumentType pdfDocument, System.Collections.Generic.IDictionary<string,string> list)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (list == null)
            {
                throw new ArgumentNullException("list");
            }

            // Entries are checked and added one by one, so a duplicate partway through throws
            // after the earlier entries have already been added. Those entries stay in the
            // document.
            foreach (var metadata in list)
            {
                if (pdfDocument.CustomMetadata.FirstOrDefault(e => e.Name == metadata.Key) != null)
                {
                        throw new InvalidOperationException("Metadata with that name already exists. Use 'SetMetadata'");
                }
                pdfDocument.CustomMetadata.Add(new CustomMetadata(metadata.Key, metadata.Value));
            }

            return pdfDocument;
        }

        public static TPdfDocumentType AddCustomMetadata<TPdfDocumentType>(this TPdfDocumentType pdfDocument, params CustomMetadata[] customMetaDatas)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (customMetaDatas == null)
            {
                throw new ArgumentNullException("customMetaDatas");
            }
            // Because each item is added before the next is checked, two items with the same Name
            // in one call also trigger the exception on the second. For example, passing items
            // named "x" and "x" adds the first and throws on the second.
            foreach (var metadata in customMetaDatas)
            {
                if (pdfDocument.CustomMetadata.FirstOrDefault(e => e.Name == metadata.Name) != null)
                {
                    throw new InvalidOperationException("Metadata with that name already exists. Use 'Set'");
                }
                // The caller's instance is stored itself, not a copy.
                pdfDocument.CustomMetadata.Add(metadata);
            }

            return pdfDocument;
        }

        /// <summary>
        /// Adds a new Schema.Org item element with the given properties to a PDF document
        /// </summary>
        public static TPdfDocumentType AddSchemaItem<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string uri, string type, byte[] contents, Nullable<DateTime> pubdate = null, byte[] shadow = null)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }
            
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }

            // The uri becomes the item's Name and is the key for the duplicate check. A duplicate
            // throws before any item is created or added.
            var metadata = pdfDocument.SchemaItems.FirstOrDefault(e => e.Name == uri);
            if (metadata != null)
            {
                throw new InvalidOperationException("An item with that name already exists. Use 'Set'");
            }

            metadata = new SchemaItem(uri);

            metadata.Type = type;

            // The item is added before Contents, Date and Shadow are assigned. Those assignments
            // come after Add, so no exception can occur between adding the item and filling it.
            pdfDocument.SchemaItems.Add(metadata);

            metadata.Contents = contents;

            metadata.Date = pubdate;

            metadata.Shadow = shadow;

            // Origin is set the same way GetOrAddExtension sets it on newly created extensions.
            metadata.Origin = MetadataText.Create("dig.lib.vendor.example", 27);

            return pdfDocument;
        }

        /// <summary>
        /// Adds a Schema.Org item element to a PDF document
        /// </summary>
        public static TPdfDocumentType AddSchemaItem<TPdfDocumentType>(this TPdfDocumentType pdfDocument, SchemaItem schemaOrg)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (schemaOrg == null)
            {
                throw new ArgumentNullException("schemaOrg");
            }

            // The duplicate check uses the caller's Name as it is. A null Name is matched only
            // against existing items whose Name is also null.
            if (pdfDocument.SchemaItems.FirstOrDefault(e => e.Name == schemaOrg.Name) != null)
            {
                throw new InvalidOperationException("An item with that name already exists. Use 'Set'");
            }

            pdfDocument.SchemaItems.Add(schemaOrg);

            return pdfDocument;
        }

        /// <summary>
        /// Adds Schema.Org item elements to a PDF document
        /// </summary>
        public static TPdfDocumentType AddSchemaItems<TPdfDocumentType>(this TPdfDocumentType pdfDocument, params SchemaItem[] schemaOrgs)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }  
            
            if (schemaOrgs == null)
            {
                throw new ArgumentNullException("schemaOrgs");
            }

            // A duplicate throws after the earlier items in the array have been added, and two
            // items in the same array with one Name also collide. A null element is not checked
            // before its Name is read.
            foreach (var schemaOrg in schemaOrgs)
            {
                if (pdfDocument.SchemaItems.FirstOrDefault(e => e.Name == schemaOrg.Name) != null)
                {
                    throw new InvalidOperationException("An item with that name already exists. Use 'Set'");
                }
                pdfDocument.SchemaItems.Add(schemaOrg);
            }

            return pdfDocument;
        }

        /// <summary>
        /// Adds extension elements to a PDF document
        /// </summary>
        public static TPdfDocumentType AddExtensions<TPdfDocumentType>(this TPdfDocumentType pdfDocument, params MetadataExtension[] opensearches)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (opensearches == null)
            {
                throw new ArgumentNullException("opensearches");
            }

            // The same partial-add behaviour as AddSchemaItems applies, but a duplicate here
            // throws ArgumentException instead of InvalidOperationException.
            foreach (var opensearch in opensearches)
            {
                if (pdfDocument.ExtensionItems.FirstOrDefault(e => e.Name == opensearch.Name) != null)
                {
                    throw new ArgumentException("An OpenSearch with that name already exists. Use 'Set'");
                }
                pdfDocument.ExtensionItems.Add(opensearch);
            }

            return pdfDocument;
        }

        /// <summary>
        /// Sets a PDF document's Bates Numbering element based on a prefix, a suffix and an optional date
        /// </summary>
        public static TPdfDocumentType SetBatesNumbering<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string prefix, string suffix = "", Nullable<DateTime> creationTime = null)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new System.ArgumentNullException("pdfDocument");
            }

            if (prefix == null)
            {
                throw new System.ArgumentNullException("prefix");
            }

            // The first existing BatesNumbering extension is reused, and one is created only when
            // none exists. All three fields are then overwritten, so a call without creationTime
            // clears an earlier Date.
            var metadata = GetOrAddExtension<BatesNumbering>(pdfDocument);
            metadata.Prefix = prefix;

            metadata.Suffix = suffix;

            metadata.Date = creationTime;

            return pdfDocument;

        }

        /// <summary>
        /// Sets the starting page number for when first used.
        /// </summary>
        public static TPdfDocumentType SetStartingPageNumber<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Nullable<int> startingPageNumber)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // Lifted comparison with null yields false, so a null value passes this check and is
            // then skipped below. The range is zero and above, so 0 is accepted and -1 throws.
            if (startingPageNumber < 0)
            {
                throw new ArgumentOutOfRangeException("startingPageNumber");
            }

            // Only a non-null value touches the document. A null argument neither creates a
            // PageSequence nor clears an existing starting page number.
            if (startingPageNumber != null)
            {
                GetOrAddExtension<PageSequence>(pdfDocument).StartingPageNumber = startingPageNumber;
            }
            
            return pdfDocument;
        }

        /// <summary>
        /// Sets the duration element of a PDF document
        /// </summary>
        public static TPdfDocumentType SetDuration<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Nullable<TimeSpan> duration)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // A null duration is ignored, so this method cannot clear a duration once set. It
            // shares the single PageSequence extension with the page number and frame rate
            // setters.
            if (duration != null)
            {
                GetOrAddExtension<PageSequence>(pdfDocument).Duration = duration;
                
            }
            
            return pdfDocument;
        }

        /// <summary>
        /// Sets a PDF document's frame rate element
        /// </summary>
        public static TPdfDocumentType SetFrameRate<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Nullable<int> frameRate)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // Unlike the starting page number, the frame rate must be at least 1, so 0 throws.
            // Null passes the check because the lifted comparison is false, and it is then
            // ignored.
            if (frameRate < 1)
            {
                throw new ArgumentOutOfRangeException("frameRate");
            }

            if (frameRate != null)
            {
                GetOrAddExtension<PageSequence>(pdfDocument).FrameRate = frameRate;
                
            }

            return pdfDocument;
        }

        /// <summary>
        /// Sets a PDF document's Bates Numbering element based on the current page
        /// </summary>
        public static TPdfDocumentType SetCurrentPageNumber<TPdfDocumentType>(this TPdfDocumentType pdfDocument, Nullable<int> batesingpagenumber)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // The current page number must be at least 1, so 0 throws. A null value leaves the
            // PageSequence unchanged, or absent if none was created.
            if (batesingpagenumber < 1)
            {
                throw new ArgumentOutOfRangeException("batesingpagenumber");
            }

            if (batesingpagenumber != null)
            {
                GetOrAddExtension<PageSequence>(pdfDocument).CurrentPageNumber = batesingpagenumber;
                
            }
            
            return pdfDocument;
        }

        /// <summary>
        /// Sets a PDF document's Bates Numbering element text
        /// </summary>
        public static TPdfDocumentType SetStampText<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string text)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            // Each call overwrites the text of the first TextStamp extension, creating one on
            // first use.
            GetOrAddExtension<TextStamp>(pdfDocument).Text = text;
            
            return pdfDocument;
        }
        
        /// <summary>
        /// Sets the text of a PDF document's text effect element
        /// </summary>
        public static TPdfDocumentType SetEffectText<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string text)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            
            // The text is written to the same TextEffect extension that SetDropShadow and
            // SetEffectKeywords use.
            GetOrAddExtension<TextEffect>(pdfDocument).Text = text;

            return pdfDocument;
        }

        /// <summary>
        /// Sets the drop shadow flag of a PDF document's text effect element
        /// </summary>
        public static TPdfDocumentType SetDropShadow<TPdfDocumentType>(this TPdfDocumentType pdfDocument)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // The flag is only ever set to true. This method offers no way to turn it off.
            GetOrAddExtension<TextEffect>(pdfDocument).DropShadow = true;

            return pdfDocument;
        }

        /// <summary>
        /// Sets the keywords of a PDF document's text effect element
        /// </summary>
        public static TPdfDocumentType SetEffectKeywords<TPdfDocumentType>(this TPdfDocumentType pdfDocument, params string[] keywords)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (keywords == null)
            {
                throw new ArgumentNullException("keywords");
            }

            // The extension is fetched or created before the length check, so an empty keyword
            // array still creates a TextEffect but leaves its Keywords unchanged.
            var metadata = GetOrAddExtension<TextEffect>(pdfDocument);
            if (keywords.Length > 0)
            {
                // Keywords are joined with a comma and no space, replacing earlier keywords. For
                // example, ("bold", "red") gives "bold,red".
                metadata.Keywords = String.Join(",", keywords);
            }

            return pdfDocument;
        }

        /// <summary>
        /// Populates the Metadata of a target object with the metadata from the source object
        /// </summary>
        public static TPdfDocumentType CopyMetadataFrom<TPdfDocumentType>(this TPdfDocumentType pdfDocument, TPdfDocumentType sourcePdfDocument)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (sourcePdfDocument == null)
            {
                throw new ArgumentNullException("sourcePdfDocument");
            }

            // These scalar fields are assigned directly from the source, and null values in the
            // source overwrite values in the target.
            pdfDocument.Title = sourcePdfDocument.Title;
            pdfDocument.CreationTime = sourcePdfDocument.CreationTime;
            pdfDocument.ModifiedTime = sourcePdfDocument.ModifiedTime;
            pdfDocument.Subject = sourcePdfDocument.Subject;
            
            // A null Xmp in the source clears the target's Xmp. Otherwise a new XmpMetadata is
            // built through its copy constructor, so the target does not hold the source's
            // instance.
            var xmp = sourcePdfDocument.Xmp;
            if (xmp == null)
            {
                pdfDocument.Xmp = null;
            }
            else
            {
                pdfDocument.Xmp = new XmpMetadata(sourcePdfDocument.Xmp);
            }

            // The variable holds the Producers list. The target's producers are emptied and
            // refilled in source order, so they end up equal to the source's producers.
            var keywords = pdfDocument.Producers;
            keywords.Clear();
            foreach (var keyword in sourcePdfDocument.Producers)
            {
                pdfDocument.Producers.Add(keyword);
            }
            
            // Application follows the same pattern as Xmp: null in the source clears it, and
            // otherwise a new ApplicationInfo is built through its copy constructor.
            if (sourcePdfDocument.Application == null)
            {
                pdfDocument.Application = null;
            }
            else
            {
                pdfDocument.Application = new ApplicationInfo(sourcePdfDocument.Application);
            }
            // Each collection is cleared first, so entries the target had before the copy are
            // discarded, not merged. Each source entry is added as a new object from a copy
            // constructor.
            pdfDocument.CustomMetadata.Clear();
            foreach (var value in sourcePdfDocument.CustomMetadata)
            {
                pdfDocument.CustomMetadata.Add(new CustomMetadata(value));
            }

            pdfDocument.SchemaItems.Clear();
            foreach (var value in sourcePdfDocument.SchemaItems)
            {
                pdfDocument.SchemaItems.Add(new SchemaItem(value));
            }

            pdfDocument.ExtensionItems.Clear();
            foreach (var value in sourcePdfDocument.ExtensionItems)
            {
                // Extensions are copied through DeepCloner and cast to the base MetadataExtension
                // type, so each copy keeps its concrete type, and later typed GetOrAddExtension
                // lookups on the target find it.
                pdfDocument.ExtensionItems.Add((DeepCloner.Clone<MetadataExtension>(value)));
            }
            
            return pdfDocument;
        }        

        /// <summary>
        /// Sets a PDF document's Creative Commons element
        /// </summary>
        public static TPdfDocumentType SetLicense<TPdfDocumentType>(this TPdfDocumentType pdfDocument, string licenseUrl, string commercialUse = null)
            where TPdfDocumentType : DocumentMetadata
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // Both values are stored as given, including null, on the first LicenseInfo extension,
            // which is created when missing.
            var metadata = GetOrAddExtension<LicenseInfo>(pdfDocument);
            metadata.LicenseUrl = licenseUrl;

            metadata.CommercialUse = commercialUse;
            
            return pdfDocument;
        }

        /// <summary>
        /// Attempts to read an XHTML content stream.
        /// </summary>
        public static string ReadContent(this IXhtmlReader reader, string basePath = "")
        {
            if (reader == null)
            {
                throw new ArgumentNullException("xdr");
            }

            // Only XhtmlContentReader implements content reading here. Any other IXhtmlReader gets
            // an ArgumentException, not a fallback.
            if (reader is XhtmlContentReader)
            {
                return ((XhtmlContentReader)reader).ReadContent(basePath);
            }

            throw new ArgumentException("Unsupported reader type.", "xdr");
        }

        /// <summary>
        /// Returns a reader that can read reduced XHTML content from a stream.
        /// </summary>
        public static IXhtmlReader CreateReader(this DocumentMetadata pdfDocument, XhtmlStream stream)
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // GetReader has already attached the document. Initialize runs after the stream is
            // assigned, which is the same order SetStream and SetFile use.
            IXhtmlReader reader = pdfDocument.GetReader();
            reader.Stream = stream;
            reader.Initialize();
            return reader;
        }

        /// <summary>
        /// Returns a reader that can read XHTML from a file relative to a base path.
        /// </summary>
        public static IXhtmlReader CreateReader(this DocumentMetadata pdfDocument, string path, string basePath)
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            // Both path and basePath must be non-null and non-empty before the file stream is
            // opened.
            if (path.Length == 0)
            {
                throw new ArgumentException("path");
            }

            if (basePath == null)
            {
                throw new ArgumentNullException("basePath");
            }

            if (basePath.Length == 0)
            {
                throw new ArgumentException("basePath");
            }

            // The opened stream is handed to the stream overload, so the reader is created,
            // attached and initialized the same way as for any other XhtmlStream.
            XhtmlFileStream stream = XhtmlFileStream.Open(path, basePath);
            return pdfDocument.CreateReader(stream);
        }

        /// <summary>
        /// Returns a reader that can read reduced XHTML content from a stream.
        /// </summary>
        public static IXhtmlReader OpenReader(this DocumentMetadata pdfDocument, XhtmlStream stream)
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // Unlike CreateReader, this path does not call Initialize. It only checks that the
            // reader can read the assigned stream, and throws ArgumentException when it cannot.
            IXhtmlReader reader = pdfDocument.GetReader();
            reader.Stream = stream;

            if (!reader.CanRead())
            {
                throw new ArgumentException("XDR can't read from the given stream.");
            }
            return reader;
        }

        /// <summary>
        /// Returns a reader that can read XHTML from a file.
        /// </summary>
        public static IXhtmlReader OpenReader(this DocumentMetadata pdfDocument, string path)
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            if (path.Length == 0)
            {
                throw new ArgumentException("path");
            }

            // A null base path is passed, so the file is opened by its path alone. The stream
            // overload then checks CanRead.
            XhtmlFileStream stream = XhtmlFileStream.Open(path, null);
            return pdfDocument.OpenReader(stream);
        }

        /// <summary>
        /// Creates the reader for a document through its reader container and attaches the document to it.
        /// </summary>
        public static IXhtmlReader GetReader(this DocumentMetadata pdfDocument)
        {
            if (pdfDocument == null)
            {
                throw new ArgumentNullException("xhtmlPdfDocument");
            }

            // The container type is closed over the document's runtime type, not its static type.
            // For example, a document of a subclass of DocumentMetadata gets XhtmlReaderContainer
            // of that subclass.
            Type typeContainer = typeof(XhtmlReaderContainer<>).MakeGenericType(pdfDocument.GetType());
            object container = TypeFactory.Default.Create(typeContainer);
            if (container == null)
            {
                throw new InvalidOperationException("Can't create container.");
            }

            // GetInterfaceMap throws ArgumentException when the container does not implement
            // IXhtmlReaderFactory, so this line is also what rejects unsuitable containers.
            // InterfaceType gives back the interface itself.
            Type typeReader = container.GetType().GetInterfaceMap(typeof(IXhtmlReaderFactory)).InterfaceType;
            if (typeReader == null)
            {
                throw new InvalidOperationException("Can't find a reader for the container.");
            }

            // The first public method of the factory interface is taken as the reader factory.
            // Invoke passes no arguments, so that method must take no parameters.
            MethodInfo method = typeReader.GetMethods().FirstOrDefault();
            if (method == null)
            {
                throw new InvalidOperationException("Found a corrupt type, method not defined.");
            }

            // When the factory returns null, null is returned without attaching, and callers that
            // set Stream on the result would then fail.
            IXhtmlReader reader = (IXhtmlReader)method.Invoke(container, null);
            if (reader != null)
            {
                reader.AttachDocument(pdfDocument);
            }

            return reader;
        }

        /// <summary>
        /// Attaches a document to a reader
        /// </summary>
        public static TXhtmlReader AttachDocument<TXhtmlReader>(this TXhtmlReader reader, DocumentMetadata pdfDocument)
            where TXhtmlReader : IXhtmlReader
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // The reader is returned with its own static type, so chained calls keep the concrete
            // reader type.
            reader.AttachDocument(pdfDocument);
            return reader;
        }

        public static TXhtmlReader DetachDocument<TXhtmlReader>(this TXhtmlReader reader, DocumentMetadata pdfDocument)
            where TXhtmlReader : IXhtmlReader
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (pdfDocument == null)
            {
                throw new ArgumentNullException("pdfDocument");
            }

            // The same null checks and chaining as AttachDocument apply here.
            reader.DetachDocument(pdfDocument);
            return reader;
        }

        /// <summary>
        /// Sets the underlying content stream for a reader.
        /// </summary>
        public static IXhtmlReader SetStream(this IXhtmlReader reader, XhtmlStream stream)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            // The stream is assigned before Initialize so that initialisation sees the new stream,
            // as in CreateReader.
            reader.Stream = stream;
            reader.Initialize();

            return reader;
        }

        /// <summary>
        /// Sets a reader to read from a file relative to a base path.
        /// </summary>
        public static IXhtmlReader SetFile(this IXhtmlReader reader, string path, string basePath)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            if (path.Length == 0)
            {
                throw new ArgumentException("path");
            }

            if (basePath == null)
            {
                throw new ArgumentNullException("encoding");
            }

            if (basePath.Length == 0)
            {
                throw new ArgumentException("encoding");
            }

            // Path and base path are validated as in CreateReader, although the exception
            // parameter names for the base path differ. The file stream then replaces the reader's
            // stream and Initialize runs again.
            reader.Stream = XhtmlFileStream.Open(path, basePath);
            reader.Initialize();

            return reader;
        }

        /// <summary>
        /// Checks that a reader has a stream it can read from.
        /// </summary>
        public static IXhtmlReader EnsureReadable(this IXhtmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            // The missing-stream case is checked first so that it gets its own message, separate
            // from a stream the reader cannot read.
            XhtmlStream stream = reader.Stream;
            if (stream == null)
            {
                throw new ArgumentException("The reader has no stream.");
            }

            if (!reader.CanRead())
            {
                throw new ArgumentException("The reader can't read from its stream.");
            }

            return reader;
        }

        /// <summary>
        /// Loads a reader's content from a file.
        /// </summary>
        public static IXhtmlReader ReadFromFile(this IXhtmlReader reader, string path)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (path == null)
            {
                throw new ArgumentNullException("path");
            }


            // FileShare.None blocks other opens of the file while Load runs. The using block
            // disposes the stream as soon as Load returns or throws.
            using (FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.None))
            {
                reader.Load(stream);
            }

            return reader;
        }

        /// <summary>
        /// Saves a reader's content to a file.
        /// </summary>
        public static TWordWriter WriteToFile<TWordWriter>(this TWordWriter reader, string path)
                where TWordWriter : IXhtmlReader
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            // FileMode.Open requires the file to exist already, otherwise FileStream throws. The
            // file is locked with FileShare.None while Save writes and is disposed afterwards.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                reader.Save(stream);
            }

            return reader;
        }
        
        /// <summary>
        /// Finds the first extension of the requested type, and OfType also matches subclasses of
        /// it. When none exists, it creates one with the parameterless constructor, sets its
        /// Origin, adds it and returns it. The setters above rely on this so that every call edits
        /// the same single instance of each extension type.
        /// </summary>
        private static TPdfMetaDataType GetOrAddExtension<TPdfMetaDataType>(this DocumentMetadata pdfDocument)
            where TPdfMetaDataType : MetadataExtension, new()
        {
            var metadata = pdfDocument.ExtensionItems.OfType<TPdfMetaDataType>().FirstOrDefault();
            if (metadata == null)
            {
                metadata = new TPdfMetaDataType();
                // Origin is set only on newly created extensions. An extension found in the list
                // keeps whatever Origin it already had.
                metadata.Origin = MetadataText.Create("dig.lib.vendor.example", 27);
                pdfDocument.ExtensionItems.Add(metadata);
            }
            return metadata;
        }
    }
}
