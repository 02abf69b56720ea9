/*
 * Turns the cells of a wxevls object into a tree of wxevnj nodes stored under the key "cells".
 * qwlbdf finds the source, sets the shared source field and passes each cell through WriteCells
 * and WriteCell. WriteCell copies the cell's data, style, merge, matrix, tag and image entries
 * into child nodes. Each matrix, tag and image entry is written between paired BeginItems and
 * EndItems calls. When the settings allow it, WriteFormats adds that entry's formats from one of
 * the cell's format dictionaries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace IronPdf.Extensions
{
    internal sealed class CellTreeWriter : wxevlc
    {
        /// <summary>
        /// Settings from the constructor: nivtbn and nivtbo decide whether formats are written, and
        /// nivtbq limits which formats are kept.
        /// </summary>
        private wxevlz options;
        /// <summary>
        /// Set only by qwlbdf just before WriteCells runs, so WriteCells depends on qwlbdf having
        /// run first.
        /// </summary>
        private wxevls source;

        public CellTreeWriter(wxevnj node, wxevlz settings) : base(node)
        {
            options = settings;
        }

        /// <summary>
        /// If no wxevls is found, nothing is written, and the "cells" key is not added at all.
        /// </summary>
        public override void qwlbdf()
        {
            var found = (wxevls)wxevkk.fyhkei.xsakvp(typeof(wxevls));
            if (found != null)
            {
                source = found;
                var cells = new List<wxevnj>();
                WriteCells(cells);
                weuxms.cegsro("cells", cells);
            }
        }

        /// <summary>
        /// Failures are handled per cell: an exception from WriteCell goes to dmmwne, the partly
        /// filled node is dropped, and the loop moves on to the next cell.
        /// </summary>
        private void WriteCells(List<wxevnj> cells)
        {
            foreach (var cell in source.yfrmnw)
            {
                var node = new wxevnj();

                try
                {
                    // When a cell has no data, WriteCell returns at once without throwing, so an
                    // empty node is still added for that cell.
                    WriteCell(node, cell);
                    cells.Add(node);
                }
                catch (Exception ex)
                {
                    dmmwne(ex);
                }
            }
        }

        private void WriteCell(wxevnj target, wxevlx cell)
        {
            var data = cell.nwkgqi;
            if (data == null)
                return;
            target.cegsrm("hover_text", data.vbrsri);
            target.cegsrq("class", data.vbrsrg);
            target.cegsrq("column_span", data.vbrsrf);
            target.cegsrm("attributes", (object)data.vbrsrh);
            // class_list is added only for a non-empty collection, so null and empty give the same
            // result.
            var classes = data.vbrsrm;
            if (classes != null && classes.Count > 0)
            {
                var classList = new wxevni();
                foreach (var className in classes)
                    classList.Add(className);
                target.cegsro("class_list", classList);
            }
            var style = data.vbrsrk;
            if (style != null)
            {
                var styleNode = new wxevnj();
                styleNode.cegsrm("background-color", style.ehkdri);
                styleNode.cegsrm("border-color", style.ehkdrk);
                styleNode.cegsrm("name", style.Name);
                styleNode.cegsrm("column_span", style.ehkdrh);
                target.cegsro("style", styleNode);
            }
            var merge = data.vbrsrl;
            if (merge != null)
            {
                var mergeNode = new wxevnj();
                mergeNode.cegsrm("name", merge.Name);
                mergeNode.cegsrm("column_span", merge.vrlqic);
                mergeNode.cegsrm("row_span", merge.vrlqid);
                target.cegsro("merge", mergeNode);
            }
            var filter = new List<string>();
            if (options.nivtbq != null)
            {
                filter.AddRange(options.nivtbq);
            }
            var matrix = data.vbrsrq;
            if (matrix != null && matrix.Count > 0)
            {
                var nodes = new List<wxevnj>();
                foreach (var entry in matrix)
                {
                    var entryNode = new wxevnj();
                    // BeginItems runs before the writes and EndItems runs in the finally block, so
                    // every xiwfni call gets its matching xiwfnj. This holds even when a write
                    // throws and the exception ends the whole cell in WriteCells.
                    BeginItems(entry.wmjsrw);
                    try
                    {
                        entryNode.cegsrm("column_span", entry.wmjsrx);
                        entryNode.cegsro("name", entry.Name);
                        entryNode.cegsrm("hover_text", (object)entry.itjqge);
                        // Matrix entries and tags both depend on nivtbn, but each reads a
                        // different dictionary on the cell: nwkgqm for matrix entries and nwkgqk
                        // for tags.
                        if (options.nivtbn)
                            WriteFormats(entryNode, entry.Name, cell.nwkgqm);
                    }
                    finally
                    {
                        EndItems(entry.wmjsrw);
                    }
                    nodes.Add(entryNode);
                }
                if (nodes.Count > 0)
                    target.cegsro("matrix", nodes);
            }
            var tags = data.vbrsro;
            if (tags != null)
            {
                if (tags.Count > 0)
                {
                    var nodes = new List<wxevnj>();
                    foreach (var tag in tags)
                    {
                        var tagNode = new wxevnj();
                        BeginItems(tag.wmjsrw);
                        try
                        {
                            tagNode.cegsrm("column_span", tag.wmjsrx);
                            tagNode.cegsrm("hover_text", (object)tag.itjqge);
                            tagNode.cegsro("name", tag.Name);
                            if (options.nivtbn)
                                WriteFormats(tagNode, tag.Name, cell.nwkgqk);
                        }
                        finally
                        {
                            EndItems(tag.wmjsrw);
                        }
                        nodes.Add(tagNode);
                    }
                    if (nodes.Count > 0)
                        target.cegsro("tags", nodes);
                }
            }
            var images = data.vbrsrp;
            if (images != null)
            {
                if (images.Count > 0)
                {
                    var nodes = new List<wxevng>();
                    foreach (var image in images)
                    {
                        var imageNode = new wxevnj();
                        BeginItems(image.wmjsrw);
                        try
                        {
                            imageNode.cegsrm("column_span", image.wmjsrx);
                            imageNode.cegsro("image", wxevno.oipcbe(image.wmjsry, wxfbbf.ohecwr(73)));
                            imageNode.cegsro("name", image.Name);
                            // Images depend on a separate switch, nivtbo, and read their formats
                            // from nwkgql.
                            if (options.nivtbo)
                                WriteFormats(imageNode, image.Name, cell.nwkgql);
                        }
                        finally
                        {
                            EndItems(image.wmjsrw);
                        }
                        nodes.Add(imageNode);
                    }
                    if (nodes.Count > 0)
                        target.cegsro("images", nodes);
                }
            }
        }

        /// <summary>
        /// A format is kept only when its key's mofafz equals the entry name and, if a filter is
        /// set, its mofaga appears in the filter. For example, with nivtbq = ["a"], a key (name,
        /// "b") is skipped and (name, "a") is written. A null or empty nivtbq keeps every format
        /// that has a matching name.
        /// </summary>
        private void WriteFormats(wxevnj target, string name, IDictionary<wxevlw, wxevlv> formats)
        {
            if (formats.Count == 0)
                return;
            var filter = new List<string>();
            var allowed = options.nivtbq;
            if (allowed != null)
                filter.AddRange(options.nivtbq);
            var nodes = new List<wxevnj>();
            foreach (var pair in formats)
            {
                var key = pair.Key;
                if (key.mofafz != name)
                    continue;
                if (filter.Count > 0 && !filter.Contains(key.mofaga))
                    continue;
                var format = pair.Value;
                var formatNode = new wxevnj();
                WriteFormat(formatNode, format);
                nodes.Add(formatNode);
            }
            // The "formats" key is left out when no format matches, instead of being written as an
            // empty list.
            if (nodes.Count > 0)
                target.cegsro("formats", nodes);
        }

        /// <summary>
        /// Copies the five fields of one format onto its node, each under its own key.
        /// </summary>
        private void WriteFormat(wxevnj target, wxevlv format)
        {
            target.cegsro("style", format.wuxntk);
            target.cegsrm("column_span", (object)format.wuxntn);
            target.cegsro("name", (object)format.wuxntm);
            target.cegsrm("row_span", (object)format.wuxnto);
            target.cegsro("type", (object)format.wuxntl);
        }

        /// <summary>
        /// Only items that are wxevmh get xiwfni; every other item in the sequence is skipped.
        /// </summary>
        private void BeginItems(IEnumerable<wxevjx> items)
        {
            foreach (var item in items)
                if (item is wxevmh scoped)
                    scoped.xiwfni();
        }

        /// <summary>
        /// Mirrors BeginItems by calling xiwfnj on the same wxevmh items.
        /// </summary>
        private void EndItems(IEnumerable<wxevjx> items)
        {
            foreach (var item in items)
                if (item is wxevmh scoped)
                    scoped.xiwfnj();
        }
    }
}
