using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class tmlcjf
    {
        public static class oxdvqp
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static uint bplqid(uint value)
            {
                // ORs the value shifted left by one constant with the value shifted right by
                // another; uevmnt uses the same two constants with the directions swapped.
                return value << tmless.cilcdv(7) | value >> tmless.cilcdv(81);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static uint bplqie(uint value)
            {
                // Splits the input into two masked parts: preserved bits stay where they are, and
                // selected bits are shifted both ways by one constant and ORed; the two parts are
                // then added.
                int preserved = (int)value & tmless.cilcdv(5113);
                uint selected = value & (uint)tmless.cilcdv(3286);
                uint rotated = selected << tmless.cilcdv(36) | selected >> tmless.cilcdv(36);
                return (uint)preserved + rotated;
            }
        }

        public static class oxdvqq
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static uint uevmnt(uint value)
            {
                return value >> tmless.cilcdv(7) | value << tmless.cilcdv(81);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static uint uevmnu(uint value)
            {
                // Only delegates to tmldty.ufkfpr, so it returns the same result as gwobor for the
                // same input.
                return tmldty.ufkfpr(value);
            }
        }

        public static class oxdvqr
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static uint gwobor(uint value)
            {
                return tmldty.ufkfpr(value);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static uint gwobos(uint value)
            {
                // Same body and constants as bplqie, so both methods return equal results for
                // equal input.
                int preserved = (int)value & tmless.cilcdv(5113);
                uint selected = value & (uint)tmless.cilcdv(3286);
                uint rotated = selected << tmless.cilcdv(36) | selected >> tmless.cilcdv(36);
                return (uint)preserved + rotated;
            }
        }
    }

    internal static partial class tmlcjg
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void nwmqby(tmldss<tmldup> vectors, tmlcic modifiers)
        {
            // Tests flag 1 before flag 4, while nwmqbz tests 4 before 1, so the two methods run
            // their calls in mirrored order.
            if (tmlcid.kqfjkv(modifiers, (tmlcic)tmless.cilcdv(1)))
            {
                tmlcuw.frnkso(vectors);
            }
            if (tmlcid.kqfjkv(modifiers, (tmlcic)tmless.cilcdv(4)))
            {
                tmlbxi.npnlxo(vectors);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void nwmqbz(tmldss<tmldup> vectors, tmlcic modifiers)
        {
            if (tmlcid.kqfjkv(modifiers, (tmlcic)tmless.cilcdv(4)))
            {
                tmlbxi.npnlxp(vectors);
            }
            if (tmlcid.kqfjkv(modifiers, (tmlcic)tmless.cilcdv(1)))
            {
                tmlcuw.frnksp(vectors);
            }
        }

        public static partial class dcnvfq
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void ptmdkj<TPixel>(tmldss<tmldup> source, tmldss<TPixel> destination, tmlcic modifiers) where TPixel : struct, tmlchx<TPixel>
            {
                // Calls tmlbws.whdrdw with both spans and a string before any conversion work.
                tmlbws.whdrdw<tmldup, TPixel>(source, destination, tmlesr.cilcds(650533));
                ptmdkl<TPixel>(source, destination, modifiers);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void ptmdkk<TPixel>(tmldsr<TPixel> source, tmldss<tmldup> destination, tmlcic modifiers) where TPixel : struct, tmlchx<TPixel>
            {
                tmlbws.whdrdv<TPixel, tmldup>(source, destination, tmlesr.cilcds(650536));
                ptmdkm<TPixel>(source, destination, modifiers);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void ptmdkl<TPixel>(tmldss<tmldup> source, tmldss<TPixel> destination, tmlcic modifiers) where TPixel : struct, tmlchx<TPixel>
            {
                // Runs the flagged steps on the caller's source span before it is read, so the
                // converter below sees their result.
                tmlcjg.nwmqbz(source, modifiers);
                // Flag 2 selects ConvertScaled; without it, conversion goes through ptmdkn.
                if (tmlcid.kqfjkv(modifiers, (tmlcic)tmless.cilcdv(2)))
                {
                    ConvertScaled<TPixel>((tmldsr<tmldup>)source, destination);
                }
                else
                {
                    ptmdkn<TPixel>((tmldsr<tmldup>)source, destination);
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static void ptmdkm<TPixel>(tmldsr<TPixel> source, tmldss<tmldup> destination, tmlcic modifiers) where TPixel : struct, tmlchx<TPixel>
            {
                // This direction converts first and runs the flagged steps on the destination
                // afterward, the reverse of ptmdkl.
                if (tmlcid.kqfjkv(modifiers, (tmlcic)tmless.cilcdv(2)))
                {
                    ptmdkq<TPixel>(source, destination);
                }
                else
                {
                    ptmdko<TPixel>(source, destination);
                }
                tmlcjg.nwmqby(destination, modifiers);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static void ConvertScaled<TPixel>(tmldsr<tmldup> source, tmldss<TPixel> destination) where TPixel : struct, tmlchx<TPixel>
            {
                ref tmldup sourceBase = ref tmldtd.kbqucz<tmldup>(source);
                ref TPixel destinationBase = ref tmldtd.kbqucy<TPixel>(destination);
                // Walks both spans from their base references by index, bounded by source.unocvk
                // and stepping by a constant; each visited destination element receives the source
                // item at the same index through ypnovs.
                int index = tmless.cilcdv(0);
                while (index < source.unocvk)
                {
                    ref tmldup item = ref tmldvz.xnhqdu<tmldup>(ref sourceBase, index);
                    tmldvz.xnhqdu<TPixel>(ref destinationBase, index).ypnovs(item);
                    index += tmless.cilcdv(2);
                }
            }
        }

        public static class dcnvfr
        {
            /// <summary>
            /// Set once in static initialization, so it reflects the runtime checks in
            /// CalculateThreshold at type load.
            /// </summary>
            private static readonly int ConversionThreshold = CalculateThreshold();

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            internal static void yiroac<TPixel>(tmlbxj context, tmlcje<TPixel> operations, tmldss<tmldup> source, tmldss<TPixel> destination, tmlcic modifiers) where TPixel : struct, tmlchx<TPixel>
            {
                tmlbws.whdrdk<tmlbxj>(context, tmlesr.cilcds(647926));
                int count = source.tiqlrd;
                // Spans with fewer elements than the threshold take the per-element path, which
                // applies nwmqbz inside ptmdkl.
                if (count < ConversionThreshold)
                {
                    tmlbws.whdrdw<tmldup, TPixel>(source, destination, tmlesr.cilcds(647908));
                    tmlcjg.dcnvfq.ptmdkl<TPixel>(source, destination, modifiers);
                    return;
                }

                // The bulk path skips ptmdkl, so it has to run nwmqbz on the source itself.
                tmlcjg.nwmqbz(source, modifiers);
                // Rents a buffer of count tmlciq elements from context.jjbfeq; the using block
                // disposes it once operations.utwekq returns, so temporary must not be kept after
                // that.
                using (tmldtp<tmlciq> buffer = context.jjbfeq.nqmrgg<tmlciq>(count, (tmlbwd)tmless.cilcdv(0)))
                {
                    tmldsn<tmlciq> memory = buffer.oynaes;
                    tmldss<tmlciq> temporary = memory.xbhitb;
                    // Views the source as floats and the temporary buffer as bytes for
                    // tmlbxg.iremup; operations.utwekq then reads that buffer to fill destination.
                    tmlbxg.iremup((tmldsr<float>)tmldtd.kbquda<tmldup, float>(source), tmldtd.kbquda<tmlciq, byte>(temporary));
                    operations.utwekq(context, (tmldsr<tmlciq>)temporary, destination);
                }
            }

            private static int CalculateThreshold()
            {
                // Three outcomes: one constant when tmldui.kjdxcw is false, another when both
                // tmlbxg.kubgdz.dtuhgt and tmlbxg.tvdqam hold, and a third otherwise.
                if (!tmldui.kjdxcw)
                {
                    return tmless.cilcdv(1178);
                }
                if (tmlbxg.kubgdz.dtuhgt && tmlbxg.tvdqam)
                {
                    return tmless.cilcdv(18);
                }
                return tmless.cilcdv(60);
            }
        }
    }
}
