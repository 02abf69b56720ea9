/*
 * Holds one table cell for a byte-stream document writer and writes it out in two passes. wfygwm
 * writes the cell's definition: merge keyword, a keyword chosen by xcdkbn, borders, background,
 * width, padding and right edge. yvsver writes the cell's content followed by a closing keyword.
 * ImportCell and ImportPdfCell fill the content by running each source element through
 * document.gfbtct().tvphto, and they first group loose elements into a tmkzog. The owning tmkzqk
 * row supplies default borders, padding and a flag that changes how paragraphs and empty cells are
 * written. The document must be set, by a constructor or xcnefp, before wfygwm runs.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class tmkzqj : tmkzmw, tmkzpt, tmkzps, tmkznv {
        private const int MergeNone = 0;
        private const int MergeVerticalChild = 2;
        private const int MergeVerticalParent = 1;

        private tmkzqm backgroundColor;
        private tmkzqi borders;
        /// <summary>
        /// Taken from the parent row rather than the source cell; when it is positive, wfygwm
        /// writes it as four per-side values.
        /// </summary>
        private int cellPadding;
        private float cellPaddingLeft;
        private float cellPaddingRight;
        private float cellPaddingTop;
        private float cellPaddingBottom;
        /// <summary>
        /// cellRight and cellWidth are set only through rdsmkf, rdsmkg or rdsmke, so they stay zero
        /// until then; wfygwm writes both as decimal text.
        /// </summary>
        private int cellRight;
        private int cellWidth;

        /// <summary>
        /// Converted tmkzps items in source order; when the list is empty, yvsver writes the
        /// empty-cell sequence instead.
        /// </summary>
        private ArrayList content = new ArrayList();

        /// <summary>
        /// Set only by the bool constructor; rdsmkh reports it.
        /// </summary>
        private readonly bool deleted;
        private tmkzsn document;
        private bool inHeader;
        private readonly tmkzqk parentRow;
        /// <summary>
        /// wfygwm compares this against two values: ImportCell sets one when qdopct exceeds the
        /// threshold, and rdsmke sets the other. Any other value writes no merge keyword.
        /// </summary>
        private int mergeType;

        /// <summary>
        /// Used for placeholder cells that only carry a deleted flag. Its content list stays
        /// empty.
        /// </summary>
        protected internal tmkzqj(bool deleted) {
            this.deleted = deleted;
            // Same starting xcdkbn as the public constructors; ImportCell and ImportPdfCell
            // replace it from the source cell.
            xcdkbn = tmless.cilcdv(3);
        }

        /// <summary>
        /// The row is kept for its border and padding defaults and because yvsver reads its
        /// oguluo() flag on each write.
        /// </summary>
        protected internal tmkzqj(tmkzsn document, tmkzqk row, tmkzmw cell) {
            this.document = document;
            parentRow = row;
            ImportCell(cell);
        }

        protected internal tmkzqj(tmkzsn document, tmkzqk row, tmkzxn cell) {
            this.document = document;
            parentRow = row;
            ImportPdfCell(cell);
        }

        /// <summary>
        /// Public constructors leave the document and parent row unset, so xcnefp must supply the
        /// document before wfygwm is called.
        /// </summary>
        public tmkzqj() {
            borders = new tmkzqi();
            xcdkbn = tmless.cilcdv(3);
        }

        public tmkzqj(String text)
            : base(text) {
            borders = new tmkzqi();
            xcdkbn = tmless.cilcdv(3);
        }


        public tmkzqj(tmkznm element)
            : base(element) {
            borders = new tmkzqi();
            xcdkbn = tmless.cilcdv(3);
        }


        /// <summary>
        /// Rebuilds content from cell. A null cell only gets borders from the row's oguluh() and
        /// keeps an empty content list, so yvsver writes it as an empty cell.
        /// </summary>
        private void ImportCell(tmkzmw cell) {
            content = new ArrayList();
            if (cell == null) {
                borders = new tmkzqi(document, tmless.cilcdv(4), parentRow.wuhkqh().oguluh());
                return;
            }

            // When qdopct exceeds the threshold, the cell takes the merge type that makes wfygwm
            // write its first merge keyword.
            xcdkbc = cell.qdopck;
            xcdkbj = cell.qdopct;
            if (cell.qdopct > tmless.cilcdv(2)) {
                mergeType = tmless.cilcdv(2);
            }

            // A source tmkzqj lends its border group directly; any other cell builds one from its
            // three border properties.
            if (cell is tmkzqj) {
                borders = new tmkzqi(document, tmless.cilcdv(4), ((tmkzqj)cell).rdsmjz());
            } else {
                borders = new tmkzqi(document, tmless.cilcdv(4), cell.tfntwg, cell.tfntwm, cell.tfntwh);
            }

            xcdkbn = cell.qdopcz;
            // Without tfntwf, one lookup value is used for all three components. So a non-null
            // source always leaves backgroundColor set, and wfygwm then writes the background
            // keyword.
            if (cell.tfntwf == null) {
                backgroundColor = new tmkzqm(document, tmless.cilcdv(27), tmless.cilcdv(27), tmless.cilcdv(27));
            } else {
                backgroundColor = new tmkzqm(document, cell.tfntwf);
            }

            // The padding comes from the row, not the cell; the cast drops any fractional part.
            cellPadding = (int)parentRow.wuhkqh().ogului();

            // Consecutive elements that are neither tmkzog nor tmkzoa collect into one new tmkzog
            // and convert as a single block. The block is flushed when the next tmkzog or tmkzoa
            // arrives, and again after the loop.
            tmkzog container = null;
            foreach (tmkznm element in cell.qdopcm) {
                // A tmkznb thrown while handling an element is swallowed, so that element adds
                // nothing and the loop moves on.
                try {
                    if (!(element is tmkzog) && !(element is tmkzoa)) {
                        if (container == null) {
                            container = new tmkzog();
                            // The new block takes the cell's qdopcp as its pwyuvr.
                            container.pwyuvr = cell.qdopcp;
                        }

                        container.ynbnnh(element);
                        continue;
                    }

                    // Flushing before the current element is converted keeps the output in source
                    // order. A failed flush is swallowed and container is still cleared, so the
                    // grouped items are lost but the current element still goes through.
                    if (container != null) {
                        try {
                            tmkzps[] containerElements = document.gfbtct().tvphto(container);
                            for (int i = tmless.cilcdv(0); i < containerElements.Length; i += tmless.cilcdv(2)) {
                                containerElements[i].xcnefo(tmless.cilcdv(2) != 0);
                                content.Add(containerElements[i]);
                            }
                        } catch (tmkznb) {
                        }

                        container = null;
                    }

                    // Only a pwyuvr of -1 is replaced by the cell's qdopcp; any other value on a
                    // tmkzog element is kept.
                    if (element is tmkzog && ((tmkzog)element).pwyuvr == -1) {
                        ((tmkzog)element).pwyuvr = cell.qdopcp;
                    }

                    tmkzps[] elements = document.gfbtct().tvphto(element);
                    for (int i = tmless.cilcdv(0); i < elements.Length; i += tmless.cilcdv(2)) {
                        elements[i].xcnefo(tmless.cilcdv(2) != 0);
                        content.Add(elements[i]);
                    }
                } catch (tmkznb) {
                }
            }

            // A run of loose elements at the end of the list has no later tmkzog or tmkzoa to
            // trigger its flush, so it is converted here.
            if (container != null) {
                try {
                    tmkzps[] containerElements = document.gfbtct().tvphto(container);
                    for (int i = tmless.cilcdv(0); i < containerElements.Length; i += tmless.cilcdv(2)) {
                        containerElements[i].xcnefo(tmless.cilcdv(2) != 0);
                        content.Add(containerElements[i]);
                    }
                } catch (tmkznb) {
                }
            }
        }


        /// <summary>
        /// Groups and converts omttqv in the same way as ImportCell. It then appends the converted
        /// omttre and omttrp items in that order. Any omttrv table goes to the inherited ynbnnh
        /// instead of the converter.
        /// </summary>
        private void ImportPdfCell(tmkzxn cell) {
            content = new ArrayList();
            if (cell == null) {
                borders = new tmkzqi(document, tmless.cilcdv(4), parentRow.wuhkqh().oguluh());
                return;
            }

            // The shared padding still comes from the row; the four per-side values are copied
            // from the cell into their own fields.
            cellPadding = (int)parentRow.wuhkqh().ogului();
            cellPaddingLeft = cell.omttrl;
            cellPaddingBottom = cell.omttro;
            cellPaddingTop = cell.omttrn;
            cellPaddingRight = cell.omttrm;
            borders = new tmkzqi(document, tmless.cilcdv(4), cell.tfntwg, cell.tfntwm, cell.tfntwh);
            // Eleven border properties are copied into the inherited fields, in addition to the
            // border group built just above.
            xcdkhw = cell.tfntwg;
            xcdkhl = cell.tfntwh;
            xcdkhm = cell.tfntwi;
            xcdkhp = cell.tfntwl;
            xcdkhn = cell.tfntwj;
            xcdkho = cell.tfntwk;
            xcdkhx = cell.tfntwm;
            xcdkhy = cell.tfntwn;
            xcdkib = cell.tfntwq;
            xcdkhz = cell.tfntwo;
            xcdkia = cell.tfntwp;
            xcdkbc = cell.omttqt;
            // xcdkbj is fixed here rather than copied, and mergeType is not touched. These cells
            // therefore write no merge keyword unless rdsmke runs on them later.
            xcdkbj = tmless.cilcdv(2);
            xcdkbn = cell.omttrz;
            if (cell.tfntwf == null) {
                backgroundColor = new tmkzqm(document, tmless.cilcdv(27), tmless.cilcdv(27), tmless.cilcdv(27));
            } else {
                backgroundColor = new tmkzqm(document, cell.tfntwf);
            }

            // A null omttqv skips only the grouping step; the phrase, image and table are still
            // read.
            ArrayList cellElements = cell.omttqv;
            if (cellElements != null) {
                tmkzog container = null;
                foreach (tmkznm element in cellElements) {
                    try {
                        if (!(element is tmkzog) && !(element is tmkzoa)) {
                            if (container == null) {
                                container = new tmkzog();
                                container.pwyuvr = cell.omttrd;
                            }

                            container.ynbnnh(element);
                            continue;
                        }

                        // elements is reused: first for the flushed block, then reassigned for the
                        // current element.
                        tmkzps[] elements = null;
                        if (container != null) {
                            try {
                                elements = document.gfbtct().tvphto(container);
                                for (int i = tmless.cilcdv(0); i < elements.Length; i += tmless.cilcdv(2)) {
                                    elements[i].xcnefo(tmless.cilcdv(2) != 0);
                                    content.Add(elements[i]);
                                }
                            } catch (tmkznb) {
                            }

                            container = null;
                        }

                        if (element is tmkzog && ((tmkzog)element).pwyuvr == -1) {
                            ((tmkzog)element).pwyuvr = cell.omttrd;
                        }

                        elements = document.gfbtct().tvphto(element);
                        for (int i = tmless.cilcdv(0); i < elements.Length; i += tmless.cilcdv(2)) {
                            elements[i].xcnefo(tmless.cilcdv(2) != 0);
                            content.Add(elements[i]);
                        }
                    } catch (tmkznb) {
                    }
                }

                if (container != null) {
                    try {
                        tmkzps[] containerElements = document.gfbtct().tvphto(container);
                        for (int i = tmless.cilcdv(0); i < containerElements.Length; i += tmless.cilcdv(2)) {
                            containerElements[i].xcnefo(tmless.cilcdv(2) != 0);
                            content.Add(containerElements[i]);
                        }
                    } catch (tmkznb) {
                    }
                }
            }

            // The phrase and the image each have their own try, so a failed conversion of one does
            // not block the other.
            tmkznp phrase = cell.omttre;
            if (phrase != null) {
                try {
                    tmkzps[] phraseElements = document.gfbtct().tvphto(phrase);
                    for (int i = tmless.cilcdv(0); i < phraseElements.Length; i += tmless.cilcdv(2)) {
                        phraseElements[i].xcnefo(tmless.cilcdv(2) != 0);
                        content.Add(phraseElements[i]);
                    }
                } catch (tmkznb) {
                }
            }

            tmkzoh image = cell.omttrp;
            if (image != null) {
                try {
                    tmkzps[] imageElements = document.gfbtct().tvphto(image);
                    for (int i = tmless.cilcdv(0); i < imageElements.Length; i += tmless.cilcdv(2)) {
                        imageElements[i].xcnefo(tmless.cilcdv(2) != 0);
                        content.Add(imageElements[i]);
                    }
                } catch (tmkznb) {
                }
            }

            tmkzxr table = cell.omttrv;
            if (table != null) {
                ynbnnh(table);
            }
        }


        /// <summary>
        /// Writes the decimal text from int.ToString through tmkznc.xjvbhw, so a negative value
        /// keeps its minus sign.
        /// </summary>
        private byte[] IntToBytes(int value) {
            return tmkznc.xjvbhw(value.ToString());
        }


        protected internal tmkzqi rdsmjz() {
            return borders;
        }


        protected internal int rdsmka() {
            return cellPadding;
        }


        protected internal int rdsmkb() {
            return cellRight;
        }


        protected internal int rdsmkc() {
            return cellWidth;
        }


        protected internal tmkzqm rdsmkd() {
            return backgroundColor;
        }


        /// <summary>
        /// Makes this cell a continuation of cell. It sets the merge type that selects wfygwm's
        /// second merge keyword and copies padding, background, borders, right edge, width and
        /// xcdkbn, so both cells write matching definitions.
        /// </summary>
        protected internal void rdsmke(tmkzqj cell) {
            mergeType = tmless.cilcdv(4);
            cellPadding = cell.rdsmka();
            backgroundColor = cell.rdsmkd();
            borders = cell.rdsmjz();
            cellRight = cell.rdsmkb();
            cellWidth = cell.rdsmkc();
            xcdkbn = cell.qdopcz;
        }


        /// <summary>
        /// Set by whatever lays out the row; wfygwm writes cellRight as the definition's final
        /// value.
        /// </summary>
        protected internal void rdsmkf(int value) {
            cellRight = value;
        }


        protected internal void rdsmkg(int value) {
            cellWidth = value;
        }


        public bool rdsmkh() {
            return deleted;
        }


        public bool rdsmki() {
            return inHeader;
        }


        /// <summary>
        /// Wraps borderGroup using whatever document the field holds at call time.
        /// </summary>
        public void rdsmkj(tmkzqi borderGroup) {
            borders = new tmkzqi(document, tmless.cilcdv(4), borderGroup);
        }


        /// <summary>
        /// Stores the flag and passes it to the content items the loop visits, so nested items
        /// follow the cell's header state.
        /// </summary>
        public void xcnefn(bool inHeader) {
            this.inHeader = inHeader;
            for (int i = tmless.cilcdv(0); i < content.Count; i += tmless.cilcdv(2)) {
                ((tmkzps)content[i]).xcnefn(inHeader);
            }
        }


        /// <summary>
        /// Does nothing for the cell itself; the import methods call xcnefo on each content item
        /// instead.
        /// </summary>
        public void xcnefo(bool inTable) {
        }


        /// <summary>
        /// Cells made with public constructors get their document only from this call, and wfygwm
        /// calls document.gfbtcw.
        /// </summary>
        public void xcnefp(tmkzsn document) {
            this.document = document;
        }


        /// <summary>
        /// Writes the content, then the closing keyword. An empty cell writes igfpcy, then ljjrkp
        /// only when the row's oguluo() flag is set, then igfpcg.
        /// </summary>
        public void yvsver(Stream result) {
            if (content.Count == 0) {
                result.Write(tmkzqd.igfpcy, 0, tmkzqd.igfpcy.Length);
                if (parentRow.wuhkqh().oguluo()) {
                    result.Write(tmkzqq.ljjrkp, 0, tmkzqq.ljjrkp.Length);
                }

                result.Write(tmkzqd.igfpcg, 0, tmkzqd.igfpcg.Length);
            } else {
                // Each tmkzqc receives the row's oguluo() flag through yulwet before it writes
                // itself, so paragraph output follows the row setting.
                for (int i = tmless.cilcdv(0); i < content.Count; i += tmless.cilcdv(2)) {
                    tmkzps element = (tmkzps)content[i];
                    if (element is tmkzqc) {
                        ((tmkzqc)element).yulwet(parentRow.wuhkqh().oguluo());
                    }

                    element.yvsver(result);
                    // A tmkzqc is followed by the igfpcv separator only when its index is below
                    // the count minus the loop constant, which keeps a separator from trailing at
                    // the end of the list.
                    if (element is tmkzqc &&
                        i < content.Count - tmless.cilcdv(2)) {
                        result.Write(tmkzqc.igfpcv, 0, tmkzqc.igfpcv.Length);
                    }
                }
            }

            // Written in both branches, so each call ends with the same closing keyword.
            byte[] cellEnd = tmkznc.xjvbhw(tmlesr.cilcds(490148));
            result.Write(cellEnd, 0, cellEnd.Length);
        }


        /// <summary>
        /// Output follows this order: merge keyword, xcdkbn keyword, borders, background, two fixed
        /// keywords the second carrying the width, padding, and right edge.
        /// </summary>
        public void wfygwm(Stream result) {
            byte[] bytes;
            // The two branches match the values set by ImportCell and rdsmke; cells from the other
            // constructors and from ImportPdfCell skip both.
            if (mergeType == tmless.cilcdv(2)) {
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490146));
                result.Write(bytes, 0, bytes.Length);
            } else if (mergeType == tmless.cilcdv(4)) {
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490154));
                result.Write(bytes, 0, bytes.Length);
            }

            // xcdkbn minus the constant selects one of three keywords. Cases 0 and 4 share a
            // keyword, and any other value writes nothing.
            switch (xcdkbn - tmless.cilcdv(2)) {
                case 5: {
                    bytes = tmkznc.xjvbhw(tmlesr.cilcds(490066));
                    result.Write(bytes, 0, bytes.Length);
                    break;
                }

                case 0:
                case 4: {
                    bytes = tmkznc.xjvbhw(tmlesr.cilcds(490053));
                    result.Write(bytes, 0, bytes.Length);
                    break;
                }

                case 3: {
                    bytes = tmkznc.xjvbhw(tmlesr.cilcds(490056));
                    result.Write(bytes, 0, bytes.Length);
                    break;
                }
            }

            borders.yvsver(result);
            // backgroundColor is null for cells from the public constructors or a null source, and
            // then the keyword is skipped. Otherwise hyejlo() is written as decimal text.
            if (backgroundColor != null) {
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490099));
                result.Write(bytes, 0, bytes.Length);
                bytes = IntToBytes(backgroundColor.hyejlo());
                result.Write(bytes, 0, bytes.Length);
            }

            // document.gfbtcw runs after the background, after the next keyword and after the
            // width, which separates these entries in the stream.
            document.gfbtcw(result);

            bytes = tmkznc.xjvbhw(tmlesr.cilcds(490092));
            result.Write(bytes, 0, bytes.Length);
            document.gfbtcw(result);

            bytes = tmkznc.xjvbhw(tmlesr.cilcds(490001));
            result.Write(bytes, 0, bytes.Length);
            bytes = IntToBytes(cellWidth);
            result.Write(bytes, 0, bytes.Length);
            document.gfbtcw(result);

            // Padding is written only when positive, as four keyword and value pairs followed by
            // four fixed keywords. Each value is cellPadding divided by the same constant, and
            // integer division drops any remainder.
            if (cellPadding > tmless.cilcdv(0)) {
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490084));
                result.Write(bytes, 0, bytes.Length);
                bytes = IntToBytes(cellPadding / tmless.cilcdv(4));
                result.Write(bytes, 0, bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490011));
                result.Write(bytes, 0, bytes.Length);
                bytes = IntToBytes(cellPadding / tmless.cilcdv(4));
                result.Write(bytes, 0, bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490025));
                result.Write(bytes, 0, bytes.Length);
                bytes = IntToBytes(cellPadding / tmless.cilcdv(4));
                result.Write(bytes, 0, bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490037));
                result.Write(bytes, 0, bytes.Length);
                bytes = IntToBytes(cellPadding / tmless.cilcdv(4));
                result.Write(bytes, 0, bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490023));
                result.Write(bytes, 0, bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490045));
                result.Write(bytes, 0, bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(489987));
                result.Write(bytes, 0, bytes.Length);
                bytes = tmkznc.xjvbhw(tmlesr.cilcds(490449));
                result.Write(bytes, 0, bytes.Length);
            }

            // The right edge goes last, with no gfbtcw after it.
            bytes = tmkznc.xjvbhw(tmlesr.cilcds(490459));
            result.Write(bytes, 0, bytes.Length);
            bytes = IntToBytes(cellRight);
            result.Write(bytes, 0, bytes.Length);
        }
    }
}
