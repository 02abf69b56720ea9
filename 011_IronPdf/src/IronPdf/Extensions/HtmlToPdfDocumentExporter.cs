/*
 * Turns the Document obtained from the service locator into a tree of DataNode objects stored on
 * the Output node given to the constructor. BuildDocument keeps that document in _document and
 * walks its pages. ExportPage writes each page's content, tags, font, theme, and its text, image
 * and field blocks, activating each block's dependencies around its export. When the exporter
 * settings ask for them, ExportReferences attaches the page's references whose element name
 * matches the block, optionally limited to configured categories. Every field name comes from Key.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class HtmlToPdfDocumentExporter : HtmlToPdfDocument
    {
        #region Fields

        /// <summary>
        /// Contains the additional settings used by the Exporter to export
        /// the document.
        /// </summary>
        private ExporterSettings _exporterSettings;

        /// <summary>
        /// Contains the document structure that is read by the Exporter.
        /// </summary>
        private Document _document;

        #endregion

        #region Constructors

        /// <summary>
        /// The output node goes to the base class and is reached later as Output. The settings are
        /// kept and read for each block during export.
        /// </summary>
        public HtmlToPdfDocumentExporter(DataNode output, ExporterSettings exporterSettings) : base(output)
        {
            _exporterSettings = exporterSettings;
        }

        #endregion

        public override void BuildDocument()
        {
            var document = (Document)ServiceLocator.Current.GetService(typeof(Document));
            // When the locator has no Document, the method returns without setting the pages field
            // on Output, so no page list appears at all rather than an empty one.
            if (document == null)
            {
                return;
            }

            // _document must be set before ExportPages runs, because that method reads Pages from
            // this field instead of taking a parameter.
            this._document = document;

            var pages = new List<DataNode>();
            ExportPages(pages);
            // The list is stored even when empty; a document with zero pages yields an empty page
            // list.
            Output.SetField(Key(87110, 1594), pages);
        }

        private void ExportPages(List<DataNode> pages)
        {
            foreach (PageInfo page in this._document.Pages)
            {
                var pageNode = new DataNode();
                // A failure in one page is passed to HandleError and that page is left out, while
                // later pages are still exported. A page whose content is null returns early from
                // ExportPage and is still added as an empty node.
                try
                {
                    ExportPage(pageNode, page);
                    pages.Add(pageNode);
                }
                catch (Exception ex)
                {
                    HandleError(ex);
                }
            }
        }

        private void ExportPage(DataNode pageNode, PageInfo page)
        {
            if (page.Content == null)
            {
                return;
            }

            PageContent content = page.Content;
            // The Key calls used here for Id and Bounds are repeated for the nested nodes below,
            // so the same names appear at each level.
            pageNode.SetValue(Key(87133, 1536), (object)content.Index);
            pageNode.SetText(Key(87097, 1595), content.Id);
            pageNode.SetValue(Key(87042, 262), (object)content.Bounds);
            pageNode.SetText(Key(87011, 1596), content.Title);

            ICollection<string> tags = content.Tags;
            // Tags are copied into a StringList and written only when there is at least one; a
            // null or empty collection leaves the field absent.
            if (tags != null && tags.Count > 0)
            {
                var tagList = new StringList();
                foreach (string tag in tags)
                {
                    tagList.Add(tag);
                }
                pageNode.SetField(Key(87022, 1597), tagList);
            }

            FontDescriptor font = content.Font;
            if (font != null)
            {
                var fontNode = new DataNode();
                fontNode.SetValue(Key(87097, 1595), font.Id);
                fontNode.SetValue(Key(86991, 1598), font.Family);
                fontNode.SetValue(Key(86957, 1599), font.Size);
                fontNode.SetValue(Key(86942, 1601), font.Name);
                pageNode.SetField(Key(86919, 1600), fontNode);
            }

            ThemeDescriptor theme = content.Theme;
            if (theme != null)
            {
                var themeNode = new DataNode();
                themeNode.SetValue(Key(87097, 1595), theme.Id);
                themeNode.SetValue(Key(86851, 1469), theme.Secondary);
                themeNode.SetValue(Key(86942, 1601), theme.Name);
                pageNode.SetField(Key(86889, 1602), themeNode);
            }

            ICollection<TextBlock> textBlocks = content.TextBlocks;
            // The text block collection is checked for null, like images and fields. A null here
            // skips the text blocks and keeps the page.
            if (textBlocks != null && textBlocks.Count > 0)
            {
                var textNodes = new List<DataNode>();
                foreach (TextBlock textBlock in textBlocks)
                {
                    var textNode = new DataNode();
                    // The finally makes sure this block's dependencies are deactivated even when a
                    // setter or ExportReferences throws. The exception then leaves ExportPage, and
                    // ExportPages drops the whole page.
                    ActivateDependencies(textBlock.Dependencies);
                    try
                    {
                        textNode.SetValue(Key(87097, 1595), textBlock.Id);
                        textNode.SetField(Key(86942, 1601), textBlock.Name);
                        textNode.SetValue(Key(87042, 262), (object)textBlock.Bounds);
                        if (this._exporterSettings.IncludeReferences)
                        {
                            // Each call scans the page's full TextReferences dictionary and keeps
                            // entries whose element name equals this block's name, so the cost
                            // grows with blocks times references.
                            ExportReferences(textNode, textBlock.Name, page.TextReferences);
                        }
                    }
                    finally
                    {
                        DeactivateDependencies(textBlock.Dependencies);
                    }
                    textNodes.Add(textNode);
                }

                if (textNodes.Count > 0)
                {
                    pageNode.SetField(Key(86869, 1603), textNodes);
                }
            }

            ICollection<ImageBlock> images = content.Images;
            if (images != null && images.Count > 0)
            {
                var imageNodes = new List<DataNode>();
                foreach (ImageBlock image in images)
                {
                    var imageNode = new DataNode();
                    ActivateDependencies(image.Dependencies);
                    try
                    {
                        imageNode.SetValue(Key(87097, 1595), image.Id);
                        imageNode.SetField(Key(86942, 1601), image.Name);
                        imageNode.SetValue(Key(87042, 262), (object)image.Bounds);
                        if (this._exporterSettings.IncludeReferences)
                        {
                            // Images use the page's separate ImageReferences dictionary but the
                            // same IncludeReferences switch as text blocks.
                            ExportReferences(imageNode, image.Name, page.ImageReferences);
                        }
                    }
                    finally
                    {
                        DeactivateDependencies(image.Dependencies);
                    }
                    imageNodes.Add(imageNode);
                }

                if (imageNodes.Count > 0)
                {
                    pageNode.SetField(Key(86840, 1604), imageNodes);
                }
            }

            ICollection<FieldBlock> fields = content.Fields;
            // Fields are the last section, so returning here on null or empty only skips the field
            // list.
            if (fields == null || fields.Count <= 0)
            {
                return;
            }

            var fieldNodes = new List<DataElement>();
            foreach (FieldBlock field in fields)
            {
                var fieldNode = new DataNode();
                ActivateDependencies(field.Dependencies);
                try
                {
                    fieldNode.SetValue(Key(87097, 1595), field.Id);
                    fieldNode.SetField(Key(86942, 1601), field.Name);
                    // The value is passed through Formatter.Format before it is stored, unlike the
                    // other block values, which are stored as they are.
                    fieldNode.SetField(Key(86807, 1605), Formatter.Format(field.Value, NumberTable.Get(58)));
                    // Field references are governed by their own IncludeFieldReferences setting,
                    // not by IncludeReferences.
                    if (this._exporterSettings.IncludeFieldReferences)
                    {
                        ExportReferences(fieldNode, field.Name, page.FieldReferences);
                    }
                }
                finally
                {
                    DeactivateDependencies(field.Dependencies);
                }
                fieldNodes.Add((DataElement)fieldNode);
            }

            if (fieldNodes.Count > 0)
            {
                pageNode.SetField(Key(86759, 1606), fieldNodes);
            }
        }

        private void ExportReferences(DataNode node, string elementName, IDictionary<ReferenceKey, ReferenceInfo> references)
        {
            if (references.Count == 0)
            {
                return;
            }

            // Categories are copied into a local list once per call; a null or empty setting
            // leaves the list empty, which means no category filter.
            var categories = new List<string>();
            if (this._exporterSettings.Categories != null)
            {
                categories.AddRange(this._exporterSettings.Categories);
            }

            var referenceNodes = new List<DataNode>();
            foreach (KeyValuePair<ReferenceKey, ReferenceInfo> reference in references)
            {
                ReferenceKey referenceKey = reference.Key;
                // The != operator on strings is ordinal equality, so names differing only in case
                // do not match.
                if (referenceKey.ElementName != elementName)
                {
                    continue;
                }

                // Example: with Categories {"A"}, a reference for this element in category "B" is
                // skipped; with no categories, every reference for this element is kept.
                if (categories.Count != 0 && !categories.Contains(referenceKey.Category))
                {
                    continue;
                }

                var referenceNode = new DataNode();
                ExportReference(referenceNode, reference.Value);
                referenceNodes.Add(referenceNode);
            }

            // The reference field is written only when at least one reference survives both
            // filters.
            if (referenceNodes.Count > 0)
            {
                node.SetField(Key(86772, 818), referenceNodes);
            }
        }

        private void ExportReference(DataNode node, ReferenceInfo reference)
        {
            node.SetField(Key(86739, 1607), (object)reference.X);
            node.SetValue(Key(86705, 1608), (object)reference.Length);
            node.SetValue(Key(86674, 1609), (object)reference.Y);
            node.SetField(Key(86643, 1610), (object)reference.PageNumber);
            node.SetField(Key(86609, 1611), reference.Text);
        }

        /// <summary>
        /// Only dependencies that are ActivatableDependency are activated, and others pass through
        /// untouched. DeactivateDependencies mirrors this over the same sequence.
        /// </summary>
        private void ActivateDependencies(IEnumerable<Dependency> dependencies)
        {
            foreach (Dependency dependency in dependencies)
            {
                if ((object)dependency is ActivatableDependency activatable)
                {
                    activatable.Activate();
                }
            }
        }

        private void DeactivateDependencies(IEnumerable<Dependency> dependencies)
        {
            foreach (Dependency dependency in dependencies)
            {
                if ((object)dependency is ActivatableDependency activatable)
                {
                    activatable.Deactivate();
                }
            }
        }

        /// <summary>
        /// Builds a field name from the StringTable entry at offset, with the length taken from
        /// NumberTable at lengthIndex. Each call decodes again, and nothing is cached.
        /// </summary>
        private static string Key(int offset, int lengthIndex)
        {
            return StringDecoder.Decode(StringTable.Get(offset), NumberTable.Get(lengthIndex));
        }
    }
}
