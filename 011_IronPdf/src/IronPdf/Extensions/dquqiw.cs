/*
 * Unpacks an entry's values into typed arrays of bytes, shorts, uints, ints, longs or floats. Each
 * reader first tries to take the values straight out of the entry's packed field fohtmu, whose
 * size limit depends on snmmme.hbkbqh. If the count is too large for that, it falls back to
 * uddsxp, which fills a byte buffer that is then block-copied into the typed array. snmmme.hbkbqg
 * picks which end of fohtmu lands in element 0. uddsxx and uddsyb build on these readers: one
 * passes a two-element result to uddtfd, and the other turns pairs of integers into floats.
 */
namespace IronPdf.Extensions 
{
    internal sealed partial class dquqiw : System.IDisposable {
        
        #region Methods
        
        /// <summary>
        /// Fills values from the bits of entry.fohtmu, using entry.fohtmt as the element count. The
        /// caller must size values for that count. The return is the comparison of an rdaihh
        /// constant with zero; a fallback read reports success when uddsxp returns nonzero.
        /// </summary>
        private bool uddsxv( dquqjm entry,  byte[] values) {
            int count = entry.fohtmt;
            // First inline case: hbkbqh differs from rdaihh(101) and the count fits the smaller
            // limit. Each "count >=" test below fills one more element, so a count of one writes
            // only element 0.
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) && count <= dquyjj.rdaihh(13)) {
                // The two branches fill the array in opposite orders. Here element 0 gets the
                // most-shifted bits, and the last used index gets the unshifted low bits. The else
                // branch reverses this.
                if (snmmme.hbkbqg == dquyjj.rdaihh(10)) {
                    if (count == dquyjj.rdaihh(13)) {
                        values[dquyjj.rdaihh(3)] = (byte)((long)entry.fohtmu & dquyjj.rdaihh(25));
                    }
                    if (count >= dquyjj.rdaihh(3)) {
                        values[dquyjj.rdaihh(2)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(4)) & dquyjj.rdaihh(25));
                    }
                    if (count >= dquyjj.rdaihh(2)) {
                        values[dquyjj.rdaihh(1)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(35)) & dquyjj.rdaihh(25));
                    }
                    if (count >= dquyjj.rdaihh(1)) {
                        values[dquyjj.rdaihh(0)] = (byte)(entry.fohtmu >> dquyjj.rdaihh(87));
                    }
                }
                else {
                    if (count == dquyjj.rdaihh(13)) {
                        values[dquyjj.rdaihh(3)] = (byte)(entry.fohtmu >> dquyjj.rdaihh(87));
                    }
                    if (count >= dquyjj.rdaihh(3)) {
                        values[dquyjj.rdaihh(2)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(35)) & dquyjj.rdaihh(25));
                    }
                    if (count >= dquyjj.rdaihh(2)) {
                        values[dquyjj.rdaihh(1)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(4)) & dquyjj.rdaihh(25));
                    }
                    if (count >= dquyjj.rdaihh(1)) {
                        values[dquyjj.rdaihh(0)] = (byte)((long)entry.fohtmu & dquyjj.rdaihh(25));
                    }
                }
                return dquyjj.rdaihh(1) != 0;
            }
            // Reached when the smaller inline case did not apply. The count is either too large
            // for the limit of its mode, or hbkbqh equals rdaihh(101) with a count above
            // rdaihh(4). Both cases read through uddsxp instead of fohtmu.
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) || entry.fohtmt > dquyjj.rdaihh(4)) {
                // The uint cast makes any nonzero result from uddsxp count as success, including a
                // negative one.
                return (uint)uddsxp(entry, values) > (uint)dquyjj.rdaihh(0);
            }
            // Only the hbkbqh == rdaihh(101) mode with a small count gets here. It unpacks more
            // elements from fohtmu, using the longer list of shifts.
            count = entry.fohtmt;
            if (snmmme.hbkbqg == dquyjj.rdaihh(10)) {
                if (count == dquyjj.rdaihh(4)) {
                    values[dquyjj.rdaihh(33)] = (byte)((long)entry.fohtmu & dquyjj.rdaihh(25));
                }
                if (count >= dquyjj.rdaihh(33)) {
                    values[dquyjj.rdaihh(32)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(4)) & dquyjj.rdaihh(25));
                }
                if (count >= dquyjj.rdaihh(32)) {
                    values[dquyjj.rdaihh(26)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(35)) & dquyjj.rdaihh(25));
                }
                if (count >= dquyjj.rdaihh(26)) {
                    values[dquyjj.rdaihh(13)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(87)) & dquyjj.rdaihh(25));
                }
                if (count >= dquyjj.rdaihh(13)) {
                    values[dquyjj.rdaihh(3)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(36)) & dquyjj.rdaihh(25));
                }
                if (count >= dquyjj.rdaihh(3)) {
                    values[dquyjj.rdaihh(2)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(99)) & dquyjj.rdaihh(25));
                }
                if (count >= dquyjj.rdaihh(2)) {
                    values[dquyjj.rdaihh(1)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(103)) & dquyjj.rdaihh(25));
                }
                if (count >= dquyjj.rdaihh(1)) {
                    values[dquyjj.rdaihh(0)] = (byte)(entry.fohtmu >> dquyjj.rdaihh(110));
                }
                return dquyjj.rdaihh(1) != 0;
            }
            // Mirror of the block above: element 0 takes the unshifted low bits instead of the
            // highest ones.
            if (count == dquyjj.rdaihh(4)) {
                values[dquyjj.rdaihh(33)] = (byte)(entry.fohtmu >> dquyjj.rdaihh(110));
            }
            if (count >= dquyjj.rdaihh(33)) {
                values[dquyjj.rdaihh(32)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(103)) & dquyjj.rdaihh(25));
            }
            if (count >= dquyjj.rdaihh(32)) {
                values[dquyjj.rdaihh(26)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(99)) & dquyjj.rdaihh(25));
            }
            if (count >= dquyjj.rdaihh(26)) {
                values[dquyjj.rdaihh(13)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(36)) & dquyjj.rdaihh(25));
            }
            if (count >= dquyjj.rdaihh(13)) {
                values[dquyjj.rdaihh(3)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(87)) & dquyjj.rdaihh(25));
            }
            if (count >= dquyjj.rdaihh(3)) {
                values[dquyjj.rdaihh(2)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(35)) & dquyjj.rdaihh(25));
            }
            if (count >= dquyjj.rdaihh(2)) {
                values[dquyjj.rdaihh(1)] = (byte)((long)(entry.fohtmu >> dquyjj.rdaihh(4)) & dquyjj.rdaihh(25));
            }
            if (count >= dquyjj.rdaihh(1)) {
                values[dquyjj.rdaihh(0)] = (byte)((long)entry.fohtmu & dquyjj.rdaihh(25));
            }
            return dquyjj.rdaihh(1) != 0;
        }
        
        /// <summary>
        /// Short counterpart of uddsxv. It uses the same two inline modes and the same ordering
        /// flag, and takes 16-bit pieces of fohtmu masked with rdaihh(1198).
        /// </summary>
        private bool uddsxw( dquqjm entry,  short[] values) {
            int count = entry.fohtmt;
            // A count up to rdaihh(2) fits inline in this mode. A count of one still takes its
            // value from the shifted or masked end, depending on hbkbqg.
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) && count <= dquyjj.rdaihh(2)) {
                if (snmmme.hbkbqg == dquyjj.rdaihh(10)) {
                    if (count == dquyjj.rdaihh(2)) {
                        values[dquyjj.rdaihh(1)] = (short)((long)entry.fohtmu & dquyjj.rdaihh(1198));
                    }
                    if (count >= dquyjj.rdaihh(1)) {
                        values[dquyjj.rdaihh(0)] = (short)(entry.fohtmu >> dquyjj.rdaihh(35));
                    }
                }
                else {
                    if (count == dquyjj.rdaihh(2)) {
                        values[dquyjj.rdaihh(1)] = (short)(entry.fohtmu >> dquyjj.rdaihh(35));
                    }
                    if (count >= dquyjj.rdaihh(1)) {
                        values[dquyjj.rdaihh(0)] = (short)((long)entry.fohtmu & dquyjj.rdaihh(1198));
                    }
                }
                return dquyjj.rdaihh(1) != 0;
            }
            // Fallback: the buffer is sized fohtmt times rdaihh(2) bytes. The values are only
            // copied when uddsxp returned nonzero, so values is left untouched on failure.
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) || entry.fohtmt > dquyjj.rdaihh(13)) {
                byte[] bytes = new byte[entry.fohtmt * dquyjj.rdaihh(2)];
                int read = uddsxp(entry, bytes);
                if (read != 0) {
                    // Buffer.BlockCopy copies bytes.Length bytes. values must therefore hold at
                    // least that many bytes, or the call throws.
                    System.Buffer.BlockCopy(bytes, dquyjj.rdaihh(0), values, dquyjj.rdaihh(0), bytes.Length);
                }
                return (uint)read > (uint)dquyjj.rdaihh(0);
            }
            // Wide inline mode: up to rdaihh(13) shorts are unpacked, with hbkbqg again choosing
            // which end goes to index 0.
            count = entry.fohtmt;
            if (snmmme.hbkbqg == dquyjj.rdaihh(10)) {
                if (count == dquyjj.rdaihh(13)) {
                    values[dquyjj.rdaihh(3)] = (short)((long)entry.fohtmu & dquyjj.rdaihh(1198));
                }
                if (count >= dquyjj.rdaihh(3)) {
                    values[dquyjj.rdaihh(2)] = (short)(entry.fohtmu >> dquyjj.rdaihh(35));
                }
                if (count >= dquyjj.rdaihh(2)) {
                    values[dquyjj.rdaihh(1)] = (short)(entry.fohtmu >> dquyjj.rdaihh(36));
                }
                if (count >= dquyjj.rdaihh(1)) {
                    values[dquyjj.rdaihh(0)] = (short)(entry.fohtmu >> dquyjj.rdaihh(103));
                }
                return dquyjj.rdaihh(1) != 0;
            }
            if (count == dquyjj.rdaihh(13)) {
                values[dquyjj.rdaihh(3)] = (short)(entry.fohtmu >> dquyjj.rdaihh(103));
            }
            if (count >= dquyjj.rdaihh(3)) {
                values[dquyjj.rdaihh(2)] = (short)(entry.fohtmu >> dquyjj.rdaihh(36));
            }
            if (count >= dquyjj.rdaihh(2)) {
                values[dquyjj.rdaihh(1)] = (short)(entry.fohtmu >> dquyjj.rdaihh(35));
            }
            if (count >= dquyjj.rdaihh(1)) {
                values[dquyjj.rdaihh(0)] = (short)((long)entry.fohtmu & dquyjj.rdaihh(1198));
            }
            return dquyjj.rdaihh(1) != 0;
        }
        
        /// <summary>
        /// Reads an entry holding at most rdaihh(2) values and hands them to uddtfd for
        /// entry.fohtmr as a two-element object array. The types matched to rdaihh(1)/rdaihh(32)
        /// are read as bytes. Those matched to rdaihh(3)/rdaihh(4) are read as shorts. Any other
        /// type, or a failed read, yields the rdaihh(0) comparison.
        /// </summary>
        private bool uddsxx( dquqjm entry) {
            // A larger count is reported through uddtge, with the name from uddtda and the count
            // as arguments, and nothing is passed to uddtfd.
            if (entry.fohtmt > dquyjj.rdaihh(2)) {
                object[] args = new object[dquyjj.rdaihh(2)];
                args[dquyjj.rdaihh(0)] = uddtda(entry.fohtmr).Name;
                args[dquyjj.rdaihh(1)] = entry.fohtmt;
                uddtge(this, snmmlx, snmmli, dquyji.rdaihe(201803), args);
                return dquyjj.rdaihh(0) != 0;
            }
            short type = (short)entry.fohtms;
            if (type == dquyjj.rdaihh(1) || type == dquyjj.rdaihh(32)) {
                byte[] bytes = new byte[dquyjj.rdaihh(13)];
                if (uddsxv(entry, bytes)) {
                    object[] pair = new object[dquyjj.rdaihh(2)];
                    // Both slots are always passed. When the count is one, element 1 keeps the
                    // zero it got when the array was created.
                    pair[dquyjj.rdaihh(0)] = bytes[dquyjj.rdaihh(0)];
                    pair[dquyjj.rdaihh(1)] = bytes[dquyjj.rdaihh(1)];
                    return uddtfd(entry.fohtmr, pair);
                }
                return dquyjj.rdaihh(0) != 0;
            }
            if (type == dquyjj.rdaihh(3) || type == dquyjj.rdaihh(4)) {
                short[] shorts = new short[dquyjj.rdaihh(2)];
                if (uddsxw(entry, shorts)) {
                    object[] pair = new object[dquyjj.rdaihh(2)];
                    pair[dquyjj.rdaihh(0)] = shorts[dquyjj.rdaihh(0)];
                    pair[dquyjj.rdaihh(1)] = shorts[dquyjj.rdaihh(1)];
                    return uddtfd(entry.fohtmr, pair);
                }
                return dquyjj.rdaihh(0) != 0;
            }
            return dquyjj.rdaihh(0) != 0;
        }
        
        /// <summary>
        /// Unsigned 32-bit reader. A single value in the narrower mode is the low part of fohtmu
        /// from the cast. Two values fit inline only when hbkbqh equals rdaihh(101).
        /// </summary>
        private bool uddsxy( dquqjm entry,  uint[] values) {
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) && entry.fohtmt == dquyjj.rdaihh(1)) {
                values[dquyjj.rdaihh(0)] = (uint)entry.fohtmu;
                return dquyjj.rdaihh(1) != 0;
            }
            // Larger counts, or any multi-value entry outside the wide mode, go through uddsxp
            // into a buffer of fohtmt times rdaihh(13) bytes, then block copy.
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) || entry.fohtmt > dquyjj.rdaihh(2)) {
                byte[] bytes = new byte[entry.fohtmt * dquyjj.rdaihh(13)];
                int read = uddsxp(entry, bytes);
                if (read != 0) {
                    System.Buffer.BlockCopy(bytes, dquyjj.rdaihh(0), values, dquyjj.rdaihh(0), bytes.Length);
                }
                return (uint)read > (uint)dquyjj.rdaihh(0);
            }
            int count = entry.fohtmt;
            if (snmmme.hbkbqg == dquyjj.rdaihh(10)) {
                if (count == dquyjj.rdaihh(2)) {
                    // Masking with 4294967295ul keeps the low 32 bits. The other element comes
                    // from fohtmu shifted right by rdaihh(36).
                    values[dquyjj.rdaihh(1)] = (uint)(entry.fohtmu & 4294967295ul);
                }
                if (count >= dquyjj.rdaihh(1)) {
                    values[dquyjj.rdaihh(0)] = (uint)(entry.fohtmu >> dquyjj.rdaihh(36));
                }
            }
            else {
                if (count == dquyjj.rdaihh(2)) {
                    values[dquyjj.rdaihh(1)] = (uint)(entry.fohtmu >> dquyjj.rdaihh(36));
                }
                if (count >= dquyjj.rdaihh(1)) {
                    values[dquyjj.rdaihh(0)] = (uint)(entry.fohtmu & 4294967295ul);
                }
            }
            return dquyjj.rdaihh(1) != 0;
        }
        
        /// <summary>
        /// Same steps as uddsxy, but the values are stored as signed ints. The (int) casts keep the
        /// same bits, so a high bit set becomes a negative value.
        /// </summary>
        private bool uddsxz( dquqjm entry,  int[] values) {
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) && entry.fohtmt == dquyjj.rdaihh(1)) {
                values[dquyjj.rdaihh(0)] = (int)entry.fohtmu;
                return dquyjj.rdaihh(1) != 0;
            }
            if (snmmme.hbkbqh != dquyjj.rdaihh(101) || entry.fohtmt > dquyjj.rdaihh(2)) {
                byte[] bytes = new byte[entry.fohtmt * dquyjj.rdaihh(13)];
                int read = uddsxp(entry, bytes);
                if (read != 0) {
                    System.Buffer.BlockCopy(bytes, dquyjj.rdaihh(0), values, dquyjj.rdaihh(0), bytes.Length);
                }
                return (uint)read > (uint)dquyjj.rdaihh(0);
            }
            int count = entry.fohtmt;
            if (snmmme.hbkbqg == dquyjj.rdaihh(10)) {
                if (count == dquyjj.rdaihh(2)) {
                    values[dquyjj.rdaihh(1)] = (int)(entry.fohtmu & 4294967295ul);
                }
                if (count >= dquyjj.rdaihh(1)) {
                    values[dquyjj.rdaihh(0)] = (int)(entry.fohtmu >> dquyjj.rdaihh(36));
                }
            }
            else {
                if (count == dquyjj.rdaihh(2)) {
                    values[dquyjj.rdaihh(1)] = (int)(entry.fohtmu >> dquyjj.rdaihh(36));
                }
                if (count >= dquyjj.rdaihh(1)) {
                    values[dquyjj.rdaihh(0)] = (int)(entry.fohtmu & 4294967295ul);
                }
            }
            return dquyjj.rdaihh(1) != 0;
        }
        
        /// <summary>
        /// Long reader with no inline mode switch. One value is fohtmu itself, whatever the flags.
        /// Any other count reads fohtmt times rdaihh(4) bytes through uddsxp.
        /// </summary>
        private bool uddsya( dquqjm entry,  long[] values) {
            if (entry.fohtmt == dquyjj.rdaihh(1)) {
                values[dquyjj.rdaihh(0)] = (long)entry.fohtmu;
                return dquyjj.rdaihh(1) != 0;
            }
            byte[] bytes = new byte[entry.fohtmt * dquyjj.rdaihh(4)];
            int read = uddsxp(entry, bytes);
            if (read != 0) {
                System.Buffer.BlockCopy(bytes, dquyjj.rdaihh(0), values, dquyjj.rdaihh(0), bytes.Length);
            }
            return (uint)read > (uint)dquyjj.rdaihh(0);
        }
        
        /// <summary>
        /// Builds each float from two integers read out of the raw entry bytes. The buffer is sized
        /// as count times uddtgy for the entry's type.
        /// </summary>
        private bool uddsyb( dquqjm entry,  float[] values) {
            // Starts as the rdaihh(0) comparison. If uddsxp returns zero, or the loop never runs
            // because fohtmt is zero, this initial value is what the method returns.
            bool result = dquyjj.rdaihh(0) != 0;
            byte[] bytes = new byte[entry.fohtmt * uddtgy(entry.fohtms)];
            if (uddsxp(entry, bytes) == 0) {
                return result;
            }
            int offset = dquyjj.rdaihh(0);
            int[] pair = new int[dquyjj.rdaihh(2)];
            // offset moves forward by rdaihh(13) after each of the two uddswc reads. Element i
            // therefore takes the integers at offsets 2i·k and (2i+1)·k, where k is that step.
            for (int index = dquyjj.rdaihh(0); index < entry.fohtmt; index += dquyjj.rdaihh(1)) {
                pair[dquyjj.rdaihh(0)] = uddswc(bytes, offset);
                offset += dquyjj.rdaihh(13);
                pair[dquyjj.rdaihh(1)] = uddswc(bytes, offset);
                offset += dquyjj.rdaihh(13);
                // The type matched to rdaihh(14) passes the pair as signed ints to uddsxr. Every
                // other type casts both to uint and uses uddsxs.
                if ((short)entry.fohtms == dquyjj.rdaihh(14)) {
                    result = uddsxr(entry, pair[dquyjj.rdaihh(0)], pair[dquyjj.rdaihh(1)], out values[index]);
                }
                else {
                    result = uddsxs(entry, (uint)pair[dquyjj.rdaihh(0)], (uint)pair[dquyjj.rdaihh(1)], out values[index]);
                }
                // Stops at the first failed conversion. Elements before it are already written,
                // and later ones keep their prior contents.
                if (!result) {
                    return result;
                }
            }
            return result;
        }
        #endregion
    }
}
