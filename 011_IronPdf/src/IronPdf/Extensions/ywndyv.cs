/*
 * Builds a tree of ywneaa nodes that describes each ywndzf item of a ywndyz found by type lookup,
 * and attaches the list under "Fonts". xbjlhz resolves the source and stores it in _source.
 * AddEntries then walks its pabghs collection and calls DescribeEntry for each item. DescribeEntry
 * copies scalar properties and nested groups (parameters, sizes, encoding, content, C2, CidSet)
 * into child nodes, and brackets the work on each group item with BeginItems and EndItems.
 * AddWidths is switched on by _settings flags and adds width nodes from one of the item's three
 * dictionaries, matched by name and optionally filtered by a configured list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class ywndyv : ywndyn
    {
        /// <summary>
        /// Read during description: cqwohm and cqwohn switch width output for the group kinds, and
        /// cqwohp lists the names the width filter lets through.
        /// </summary>
        private readonly ywndzs _settings;
        /// <summary>
        /// Assigned by xbjlhz only after the lookup succeeds, so AddEntries must not run before
        /// xbjlhz has set it.
        /// </summary>
        private ywndyz _source;

        public ywndyv(ywneaa target, ywndzs settings)
            : base(target)
        {
            _settings = settings;
        }

        public override void xbjlhz()
        {
            // A null lookup result ends the call with nothing attached and leaves _source
            // unchanged.
            var source = (ywndyz)ywneaw.nqudsl.ykbnpc(typeof(ywndyz));
            if (source == null)
            {
                return;
            }

            _source = source;

            var entries = new List<ywneaa>();
            AddEntries(entries);
            // Items that threw are missing from the list, so it can be shorter than the source
            // collection, or empty.
            hbcdih.ainimq("Fonts", entries);
        }

        private void AddEntries(List<ywneaa> entries)
        {
            foreach (ywndzf item in _source.pabghs)
            {
                var entry = new ywneaa();
                // One failing item does not stop the others. The exception goes to ujowwu and the
                // partly filled entry is dropped, because Add runs only after DescribeEntry
                // returns.
                try
                {
                    DescribeEntry(entry, item);
                    entries.Add(entry);
                }
                catch (Exception ex)
                {
                    ujowwu(ex);
                }
            }
        }

        private void DescribeEntry(ywneaa target, ywndzf item)
        {
            var font = item.vxhfag;
            // The entry stays blank here, but AddEntries still adds it, so an item without a font
            // yields an empty node.
            if (font == null)
            {
                return;
            }

            target.ainims("Name", font.xqflid);
            target.ainimo("Flags", (object)font.xqflif);
            target.ainims("Type", font.xqflic);
            target.ainimo("Style", (object)font.xqflie);

            ICollection<string> parameters = font.xqflij;
            if (parameters != null)
            {
                // A null or empty parameter collection adds no "Parameters" key.
                if (parameters.Count > 0)
                {
                    var parameterList = new ywndzz();
                    foreach (string parameter in parameters)
                    {
                        parameterList.Add(parameter);
                    }

                    target.ainimq("Parameters", parameterList);
                }
            }

            ywnedy sizes = font.xqflih;
            if (sizes != null)
            {
                var sizeNode = new ywneaa();
                sizeNode.ainimo("Name", sizes.Name);
                sizeNode.ainimo("Lower", sizes.lwpsvc);
                sizeNode.ainimo("Type", sizes.lwpsvb);
                sizeNode.ainimo("Dash", sizes.lwpsve);
                target.ainimq("Sizes", sizeNode);
            }

            ywnedx encoding = font.xqflii;
            if (encoding != null)
            {
                var encodingNode = new ywneaa();
                encodingNode.ainimo("Name", encoding.Name);
                encodingNode.ainimo("Encoding", encoding.ieiuav);
                encodingNode.ainimo("Type", encoding.ieiuau);
                target.ainimq("Diff", encodingNode);
            }

            ICollection<ywneej> contents = font.xqflin;
            if (contents.Count > 0)
            {
                var contentNodes = new List<ywneaa>();
                foreach (ywneej content in contents)
                {
                    var contentNode = new ywneaa();
                    // BeginItems must be paired with EndItems. The finally block makes EndItems
                    // run even when a property read or AddWidths throws, and the exception then
                    // reaches the catch in AddEntries.
                    BeginItems(content.xnncek);
                    try
                    {
                        contentNode.ainimo("Type", content.xnncel);
                        contentNode.ainimq("Name", content.Name);
                        contentNode.ainimo("Flags", (object)content.fjfkfl);

                        if (_settings.cqwohm)
                        {
                            // Content groups take widths from vxhfak, C2 groups from vxhfai and
                            // CidSet groups from vxhfaj. The first two are gated by cqwohm, CidSet
                            // by cqwohn.
                            AddWidths(contentNode, content.Name, item.vxhfak);
                        }
                    }
                    finally
                    {
                        EndItems(content.xnncek);
                    }

                    contentNodes.Add(contentNode);
                }

                if (contentNodes.Count > 0)
                {
                    target.ainimq("Content", contentNodes);
                }
            }

            ICollection<ywnedu> secondaryContents = font.xqflil;
            if (secondaryContents != null)
            {
                if (secondaryContents.Count > 0)
                {
                    var secondaryNodes = new List<ywneaa>();
                    foreach (ywnedu secondary in secondaryContents)
                    {
                        var secondaryNode = new ywneaa();
                        BeginItems(secondary.xnncek);
                        try
                        {
                            secondaryNode.ainimo("Type", secondary.xnncel);
                            secondaryNode.ainimq("Name", secondary.Name);
                            secondaryNode.ainimo("Flags", (object)secondary.fjfkfl);

                            if (_settings.cqwohm)
                            {
                                AddWidths(secondaryNode, secondary.Name, item.vxhfai);
                            }
                        }
                        finally
                        {
                            EndItems(secondary.xnncek);
                        }

                        secondaryNodes.Add(secondaryNode);
                    }

                    if (secondaryNodes.Count > 0)
                    {
                        target.ainimq("C2", secondaryNodes);
                    }
                }
            }

            ICollection<ywnedv> cidItems = font.xqflim;
            if (cidItems != null && cidItems.Count > 0)
            {
                ICollection<ywndzx> cidNodes = new List<ywndzx>();
                foreach (ywnedv cidItem in cidItems)
                {
                    var cidNode = new ywneaa();
                    BeginItems(cidItem.xnncek);
                    try
                    {
                        cidNode.ainimo("Type", cidItem.xnncel);
                        cidNode.ainimq("Name", cidItem.Name);
                        cidNode.ainimq("SID", ywnebz.ulbmup(cidItem.xnncem, 0x1F));

                        if (_settings.cqwohn)
                        {
                            AddWidths(cidNode, cidItem.Name, item.vxhfaj);
                        }
                    }
                    finally
                    {
                        EndItems(cidItem.xnncek);
                    }

                    cidNodes.Add(cidNode);
                }

                if (cidNodes.Count > 0)
                {
                    target.ainimq("CidSet", cidNodes);
                }
            }
        }

        /// <summary>
        /// Adds a "Widths" list to target with only the pairs whose key's vasntq equals name. An
        /// empty dictionary, or no match, adds nothing.
        /// </summary>
        private void AddWidths(ywneaa target, string name, IDictionary<ywndze, ywndzd> widths)
        {
            var count = widths.Count;
            if (count <= 0)
            {
                return;
            }

            // The configured names are copied into a new list. A null setting leaves the filter
            // empty, which turns filtering off.
            var filter = new List<string>();
            List<string> configuredNames = _settings.cqwohp;
            if (configuredNames != null)
            {
                filter.AddRange(_settings.cqwohp);
            }

            var widthNodes = new List<ywneaa>();
            foreach (KeyValuePair<ywndze, ywndzd> pair in widths)
            {
                ywndze key = pair.Key;
                // Example: with name "X" and filter ["A"], a key with vasntq "X" and vasntr "B" is
                // skipped and one with vasntr "A" is kept. With an empty filter, every key with
                // vasntq "X" is kept.
                if (key.vasntq != name || (filter.Count > 0 && !filter.Contains(key.vasntr)))
                {
                    continue;
                }

                ywndzd value = pair.Value;
                var widthNode = new ywneaa();
                DescribeValue(widthNode, value);
                widthNodes.Add(widthNode);
            }

            if (widthNodes.Count <= 0)
            {
                return;
            }

            target.ainimq("Widths", widthNodes);
        }

        /// <summary>
        /// Calls lmktem on each item that is a ywndzv and ignores the others. EndItems mirrors this
        /// with lmkten over the same collection.
        /// </summary>
        private void BeginItems(IEnumerable<ywndza> items)
        {
            foreach (ywndza item in items)
            {
                var activeItem = item as ywndzv;
                if (activeItem != null)
                {
                    activeItem.lmktem();
                }
            }
        }

        private void EndItems(IEnumerable<ywndza> items)
        {
            foreach (ywndza item in items)
            {
                var activeItem = item as ywndzv;
                if (activeItem != null)
                {
                    activeItem.lmkten();
                }
            }
        }

        /// <summary>
        /// Copies five properties of value into target: Index, StrokeAdjust and AutomaticStemWidths
        /// through ainimq, Block and FixedPitch through ainimo.
        /// </summary>
        private void DescribeValue(ywneaa target, ywndzd value)
        {
            target.ainimq("Index", value.jcctwh);
            target.ainimo("Block", (object)value.jcctwl);
            target.ainimq("StrokeAdjust", (object)value.jcctwi);
            target.ainimq("AutomaticStemWidths", (object)value.jcctwj);
            target.ainimo("FixedPitch", (object)value.jcctwk);
        }
    }
}
