/*
 * Converts rows of pixel data from a byte array into one int per output position in dst, through
 * the helpers qqofwd, qqofwc, qqofwh and qqofxa. Each routine walks rows, then columns within a
 * row, moving a source cursor and a destination cursor. At the end of each row both cursors skip
 * their row padding. The routines share one parameter list, so a caller can pick any of them for
 * the same buffers. They differ in how far the source moves per pixel (owner.jkuqnx or a fixed
 * step), whether the bytes are first turned into short samples, and whether several outputs share
 * source values.
 */
namespace IronPdf.Extensions {
    internal sealed partial class cuqxke {
        /// <summary>
        /// Scales three source bytes by a fourth and passes the results with that fourth value to
        /// qqofwd, one dst entry per pixel.
        /// </summary>
        private static void qqofxn(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            short dx = owner.jkuqnx;
            // src_pos moves by dx per pixel, so the source row padding arrives counted in pixels
            // and is scaled here to the same units as src_pos.
            src_rowextra *= dx;

            // rows and _w count down, so the caller's arguments end up holding the loop
            // remainders; only width sets the column count of each row.
            for (; rows > curcik.emplcv(0); rows -= curcik.emplcv(1)) {
                for (_w = width; _w > curcik.emplcv(0); _w -= curcik.emplcv(1)) {
                    int alpha = src[src_pos + curcik.emplcv(4)];

                    // The channel is multiplied by the value read at the curcik.emplcv(4) offset,
                    // offset by curcik.emplcv(218) and divided by curcik.emplcv(26) using integer
                    // division, which drops any remainder.
                    int r = (src[src_pos] * alpha + curcik.emplcv(218)) / curcik.emplcv(26);
                    int g = (src[src_pos + curcik.emplcv(1)] * alpha + curcik.emplcv(218)) / curcik.emplcv(26);
                    int b = (src[src_pos + curcik.emplcv(3)] * alpha + curcik.emplcv(218)) / curcik.emplcv(26);

                    dst[dst_pos] = qqofwd(r, g, b, alpha);

                    dst_pos += curcik.emplcv(1);
                    src_pos += dx;
                }

                // dst advances one entry per pixel, so dst_rowextra is added unscaled, unlike
                // src_rowextra.
                dst_pos += dst_rowextra;
                src_pos += src_rowextra;
            }
        }

        /// <summary>
        /// Reads the bytes as short samples and passes four samples per pixel straight to qqofwh,
        /// with no arithmetic on them.
        /// </summary>
        private static void qqofxp(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            int dx = owner.jkuqnx;
            src_rowextra *= dx;
            // The samples come from cuqxjk.wbxwsr over every byte from src_pos to the end of src.
            // Indexing from here on uses sample_pos into that array, and src_pos is not touched
            // again.
            short[] samples = cuqxjk.wbxwsr(src, src_pos, src.Length - src_pos);
            // sample_pos starts at the beginning of the converted array, because the conversion
            // already began at src_pos.
            int sample_pos = curcik.emplcv(0);

            for (; rows > curcik.emplcv(0); rows -= curcik.emplcv(1)) {
                for (_w = width; _w > curcik.emplcv(0); _w -= curcik.emplcv(1)) {
                    dst[dst_pos] = qqofwh(
                        samples[sample_pos],
                        samples[sample_pos + curcik.emplcv(1)],
                        samples[sample_pos + curcik.emplcv(3)],
                        samples[sample_pos + curcik.emplcv(4)]
                    );
                    dst_pos += curcik.emplcv(1);
                    sample_pos += dx;
                }

                dst_pos += dst_rowextra;
                // src_rowextra was scaled by dx above, so here it counts samples rather than
                // bytes.
                sample_pos += src_rowextra;
            }
        }

        /// <summary>
        /// Same sample conversion as qqofxp, but every sample goes through qqofwf first, then
        /// through the same scale step as qqofxn before qqofwd.
        /// </summary>
        private static void qqofxq(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            int dx = owner.jkuqnx;
            src_rowextra *= dx;
            short[] samples = cuqxjk.wbxwsr(src, src_pos, src.Length - src_pos);
            int sample_pos = curcik.emplcv(0);

            for (; rows > curcik.emplcv(0); rows -= curcik.emplcv(1)) {
                for (_w = width; _w > curcik.emplcv(0); _w -= curcik.emplcv(1)) {
                    // The scaling value is also passed through qqofwf, so the factor and the
                    // channels it scales use the same mapping.
                    int alpha = qqofwf(samples[sample_pos + curcik.emplcv(4)]);

                    int r = (qqofwf(samples[sample_pos]) * alpha + curcik.emplcv(218)) / curcik.emplcv(26);
                    int g = (qqofwf(samples[sample_pos + curcik.emplcv(1)]) * alpha + curcik.emplcv(218)) / curcik.emplcv(26);
                    int b = (qqofwf(samples[sample_pos + curcik.emplcv(3)]) * alpha + curcik.emplcv(218)) / curcik.emplcv(26);

                    dst[dst_pos] = qqofwd(r, g, b, alpha);

                    dst_pos += curcik.emplcv(1);
                    sample_pos += dx;
                }

                dst_pos += dst_rowextra;
                sample_pos += src_rowextra;
            }
        }

        /// <summary>
        /// Works out three values from four source bytes and takes a fifth byte as-is, then passes
        /// all four to qqofwd. The width is handled in blocks of curcik.emplcv(5) pixels plus a
        /// leftover loop.
        /// </summary>
        private static void qqofxr(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            short dx = owner.jkuqnx;
            src_rowextra *= dx;

            for (; rows > curcik.emplcv(0); rows -= curcik.emplcv(1)) {
                // Each outer step consumes curcik.emplcv(5) columns and the inner loop writes that
                // many pixels. When this loop exits, _w holds the columns left over for the tail
                // loop below.
                for (_w = width; _w >= curcik.emplcv(5); _w -= curcik.emplcv(5)) {
                    for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1)) {
                        // _tmp is curcik.emplcv(26) minus the byte at the curcik.emplcv(4) offset.
                        // Each channel below is (curcik.emplcv(26) minus the channel byte) times
                        // _tmp, divided by curcik.emplcv(26). The casts to short keep only the low
                        // 16 bits of each result.
                        short _tmp = (short)(curcik.emplcv(26) - src[src_pos + curcik.emplcv(4)]);
                        short _withalpha1 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos]) / curcik.emplcv(26));
                        short _withalpha2 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(1)]) / curcik.emplcv(26));
                        short _withalpha3 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(3)]) / curcik.emplcv(26));
                        // This byte is passed to qqofwd unchanged, unlike the three worked-out
                        // values above.
                        short _srcpixel1 = src[src_pos + curcik.emplcv(14)];

                        dst[dst_pos] = qqofwd(_withalpha1, _withalpha2, _withalpha3, _srcpixel1);
                        dst_pos += curcik.emplcv(1);
                        src_pos += dx;
                    }
                }

                // The tail loop runs only when the leftover count is above curcik.emplcv(0) and no
                // more than curcik.emplcv(33). Otherwise the leftover columns are skipped and the
                // row padding is applied directly.
                if (_w > curcik.emplcv(0) && _w <= curcik.emplcv(33) && _w > curcik.emplcv(0)) {
                    for (; _w > curcik.emplcv(0); _w -= curcik.emplcv(1)) {
                        short _tmp = (short)(curcik.emplcv(26) - src[src_pos + curcik.emplcv(4)]);
                        short _withalpha1 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos]) / curcik.emplcv(26));
                        short _withalpha2 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(1)]) / curcik.emplcv(26));
                        short _withalpha3 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(3)]) / curcik.emplcv(26));
                        short _srcpixel1 = src[src_pos + curcik.emplcv(14)];

                        dst[dst_pos] = qqofwd(_withalpha1, _withalpha2, _withalpha3, _srcpixel1);
                        dst_pos += curcik.emplcv(1);
                        src_pos += dx;
                    }
                }

                dst_pos += dst_rowextra;
                src_pos += src_rowextra;
            }
        }

        /// <summary>
        /// Same block-and-tail walk and arithmetic as qqofxr, but no fifth byte is read, and the
        /// three worked-out values go to qqofwc.
        /// </summary>
        private static void qqofxs(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            short dx = owner.jkuqnx;
            src_rowextra *= dx;

            for (; rows > curcik.emplcv(0); rows -= curcik.emplcv(1)) {
                for (_w = width; _w >= curcik.emplcv(5); _w -= curcik.emplcv(5)) {
                    for (int i = curcik.emplcv(0); i < curcik.emplcv(5); i += curcik.emplcv(1)) {
                        short _tmp = (short)(curcik.emplcv(26) - src[src_pos + curcik.emplcv(4)]);
                        short _withalpha1 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos]) / curcik.emplcv(26));
                        short _withalpha2 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(1)]) / curcik.emplcv(26));
                        short _withalpha3 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(3)]) / curcik.emplcv(26));

                        dst[dst_pos] = qqofwc(_withalpha1, _withalpha2, _withalpha3);
                        dst_pos += curcik.emplcv(1);
                        src_pos += dx;
                    }
                }

                if (_w > curcik.emplcv(0) && _w <= curcik.emplcv(33) && _w > curcik.emplcv(0)) {
                    for (; _w > curcik.emplcv(0); _w -= curcik.emplcv(1)) {
                        short _tmp = (short)(curcik.emplcv(26) - src[src_pos + curcik.emplcv(4)]);
                        short _withalpha1 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos]) / curcik.emplcv(26));
                        short _withalpha2 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(1)]) / curcik.emplcv(26));
                        short _withalpha3 = (short)(_tmp * (curcik.emplcv(26) - src[src_pos + curcik.emplcv(3)]) / curcik.emplcv(26));

                        dst[dst_pos] = qqofwc(_withalpha1, _withalpha2, _withalpha3);
                        dst_pos += curcik.emplcv(1);
                        src_pos += dx;
                    }
                }

                dst_pos += dst_rowextra;
                src_pos += src_rowextra;
            }
        }

        /// <summary>
        /// Turns three bytes per pixel into three ints in two stages through owner.jkuqol, then
        /// passes them to qqofwc. The source step is the fixed curcik.emplcv(4) rather than
        /// owner.jkuqnx.
        /// </summary>
        private static void qqofxt(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            // The padding is scaled by the same fixed step that src_pos advances by per pixel
            // below.
            src_rowextra *= curcik.emplcv(4);

            for (; rows > curcik.emplcv(0); rows -= curcik.emplcv(1)) {
                for (_w = width; _w > curcik.emplcv(0); _w -= curcik.emplcv(1)) {
                    float c1,
                        c2,
                        c3;

                    // The first byte is passed as unsigned. The next two are reinterpreted as
                    // sbyte, so byte values above 127 become negative, for example 200 becomes
                    // -56.
                    owner.jkuqol.xkityj(
                        src[src_pos],
                        (sbyte)src[src_pos + curcik.emplcv(1)],
                        (sbyte)src[src_pos + curcik.emplcv(3)],
                        out c1,
                        out c2,
                        out c3
                    );
                    int red,
                        green,
                        blue;
                    // xkityk turns the three floats from xkityj into the three ints that are
                    // stored.
                    owner.jkuqol.xkityk(c1, c2, c3, out red, out green, out blue);

                    dst[dst_pos] = qqofwc(red, green, blue);

                    dst_pos += curcik.emplcv(1);
                    src_pos += curcik.emplcv(4);
                }

                dst_pos += dst_rowextra;
                src_pos += src_rowextra;
            }
        }

        /// <summary>
        /// Fills two destination rows per pass: each source block gives four per-position bytes
        /// plus two shared bytes. owner.qqofxa writes each result through its out argument straight
        /// into dst.
        /// </summary>
        private static void qqofxu(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            // The division comes before the multiplication, so any remainder of src_rowextra
            // divided by curcik.emplcv(3) is lost before scaling.
            src_rowextra = src_rowextra / curcik.emplcv(3) * curcik.emplcv(2);
            // next_row_pos points at the entry one destination row, plus its padding, below
            // dst_pos. Every later step moves both cursors by the same amount, so this distance
            // stays fixed.
            int next_row_pos = dst_pos + width + dst_rowextra;

            for (; rows >= curcik.emplcv(3); rows -= curcik.emplcv(3)) {
                for (_w = width; _w >= curcik.emplcv(3); _w -= curcik.emplcv(3)) {
                    // The two bytes at the curcik.emplcv(14) and curcik.emplcv(27) offsets are
                    // read once and shared by all four outputs of this block.
                    int shared1 = src[src_pos + curcik.emplcv(14)];
                    int shared2 = src[src_pos + curcik.emplcv(27)];

                    owner.qqofxa(out dst[dst_pos], src[src_pos], shared1, shared2);
                    owner.qqofxa(out dst[dst_pos + curcik.emplcv(1)], src[src_pos + curcik.emplcv(1)], shared1, shared2);
                    // The third and fourth bytes of the block go to the lower row through
                    // next_row_pos, so one source block covers two columns on two rows.
                    owner.qqofxa(out dst[next_row_pos], src[src_pos + curcik.emplcv(3)], shared1, shared2);
                    owner.qqofxa(out dst[next_row_pos + curcik.emplcv(1)], src[src_pos + curcik.emplcv(4)], shared1, shared2);

                    dst_pos += curcik.emplcv(3);
                    next_row_pos += curcik.emplcv(3);
                    src_pos += curcik.emplcv(2);
                }

                // A single leftover column still gets its upper and lower entries from the block's
                // first and third bytes, using the same shared pair.
                if (_w == curcik.emplcv(1)) {
                    int shared1 = src[src_pos + curcik.emplcv(14)];
                    int shared2 = src[src_pos + curcik.emplcv(27)];

                    owner.qqofxa(out dst[dst_pos], src[src_pos], shared1, shared2);
                    owner.qqofxa(out dst[next_row_pos], src[src_pos + curcik.emplcv(3)], shared1, shared2);

                    dst_pos += curcik.emplcv(1);
                    next_row_pos += curcik.emplcv(1);
                    src_pos += curcik.emplcv(2);
                }

                // Both cursors get the same jump, which moves past the row written through
                // next_row_pos and keeps the two cursors the same distance apart.
                dst_pos += dst_rowextra * curcik.emplcv(3) + width;
                next_row_pos += dst_rowextra * curcik.emplcv(3) + width;
                src_pos += src_rowextra;
            }

            // A leftover single row is written only through dst_pos. The bytes for the lower row
            // are skipped and next_row_pos is not used.
            if (rows == curcik.emplcv(1)) {
                for (_w = width; _w >= curcik.emplcv(3); _w -= curcik.emplcv(3)) {
                    int shared1 = src[src_pos + curcik.emplcv(14)];
                    int shared2 = src[src_pos + curcik.emplcv(27)];

                    owner.qqofxa(out dst[dst_pos], src[src_pos], shared1, shared2);
                    owner.qqofxa(out dst[dst_pos + curcik.emplcv(1)], src[src_pos + curcik.emplcv(1)], shared1, shared2);

                    dst_pos += curcik.emplcv(3);
                    src_pos += curcik.emplcv(2);
                }

                if (_w == curcik.emplcv(1)) {
                    int shared1 = src[src_pos + curcik.emplcv(14)];
                    int shared2 = src[src_pos + curcik.emplcv(27)];

                    owner.qqofxa(out dst[dst_pos], src[src_pos], shared1, shared2);
                }
            }
        }

        /// <summary>
        /// Writes one destination row per source row. Each pair of columns shares the two bytes at
        /// the curcik.emplcv(3) and curcik.emplcv(4) offsets and takes one byte of its own each,
        /// through owner.qqofxa.
        /// </summary>
        private static void qqofxv(
            cuqxke owner,
            int[] dst,
            int dst_pos,
            int dst_rowextra,
            int _w,
            int _h,
            int width,
            int rows,
            byte[] src,
            int src_pos,
            int src_rowextra
        ) {
            // Here the multiplication comes before the division, so the remainder is dropped only
            // once, after scaling.
            src_rowextra = src_rowextra * curcik.emplcv(14) / curcik.emplcv(3);

            // The body runs once before rows is tested. The loop stops when rows, decremented
            // after each row, equals zero.
            do {
                // The shift sets the number of paired-column steps. An odd last column is handled
                // by the test after the loop.
                _w = width >> curcik.emplcv(1);

                for (; _w > curcik.emplcv(0); _w -= curcik.emplcv(1)) {
                    int shared1 = src[src_pos + curcik.emplcv(3)];
                    int shared2 = src[src_pos + curcik.emplcv(4)];

                    owner.qqofxa(out dst[dst_pos], src[src_pos], shared1, shared2);
                    owner.qqofxa(out dst[dst_pos + curcik.emplcv(1)], src[src_pos + curcik.emplcv(1)], shared1, shared2);

                    dst_pos += curcik.emplcv(3);
                    src_pos += curcik.emplcv(14);
                }

                // When the low bit of width is set, one more entry is written from the next block,
                // still using its shared pair.
                if ((width & curcik.emplcv(1)) != 0) {
                    int shared1 = src[src_pos + curcik.emplcv(3)];
                    int shared2 = src[src_pos + curcik.emplcv(4)];

                    owner.qqofxa(out dst[dst_pos], src[src_pos], shared1, shared2);

                    dst_pos += curcik.emplcv(1);
                    src_pos += curcik.emplcv(14);
                }

                dst_pos += dst_rowextra;
                src_pos += src_rowextra;
            } while ((rows = rows - curcik.emplcv(1)) != 0);
        }
    }
}
