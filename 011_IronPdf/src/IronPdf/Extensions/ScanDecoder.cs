/*
 * Decodes the entropy-coded data of one scan from a stream, using the frame's components and the
 * given DC and AC Huffman tables. ParseEntropyCodedData picks the progressive or baseline path
 * from frame.oifmpl. Each path then picks a single-component or multi-component routine from
 * componentsLength. The progressive path first validates the spectral and successive parameters.
 * The restart counter and the buffered marker state in scanBuffer are shared by those routines
 * through HandleRestart and Reset.
 */
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    internal sealed partial class ScanDecoder
    {
        private readonly oqliun frame;

        private readonly oqliue[] dcHuffmanTables;
        private readonly oqliue[] acHuffmanTables;

        private readonly oqlirf stream;
        private readonly oqliuk[] components;

        private readonly int restartInterval;
        private readonly int componentsLength;
        private readonly int spectralStart;
        private readonly int spectralEnd;
        private readonly int successiveHigh;
        private readonly int successiveLow;

        /// <summary>
        /// Counts down toward the next restart boundary. The constructor sets it to
        /// restartInterval, and HandleRestart reloads it from there.
        /// </summary>
        private int remainingUntilRestart;
        private int endOfBandRun;
        private oqlitt marker;
        private oqliuc scanBuffer;


        public ScanDecoder(oqlirf stream, oqliun frame, oqliue[] dcHuffmanTables, oqliue[] acHuffmanTables, int componentsLength, int restartInterval, int spectralStart, int spectralEnd, int successiveHigh, int successiveLow)
        {
            marker = oqlitt.rmpxrz();
            this.stream = stream;
            scanBuffer = new oqliuc(stream);
            this.frame = frame;
            this.dcHuffmanTables = dcHuffmanTables;
            this.acHuffmanTables = acHuffmanTables;
            components = frame.oifmpk;
            this.componentsLength = componentsLength;
            this.restartInterval = restartInterval;
            remainingUntilRestart = restartInterval;
            this.spectralStart = spectralStart;
            this.spectralEnd = spectralEnd;
            this.successiveHigh = successiveHigh;
            this.successiveLow = successiveLow;
        }

        /// <summary>
        /// Once decoding ends, if scanBuffer.awjg() holds, scanBuffer.vvhomi is copied to
        /// stream.dnafxs so the stream sees what the buffer found.
        /// </summary>
        public void ParseEntropyCodedData()
        {
            if (frame.oifmpl)
            {
                ParseProgressiveData();
            }
            else
            {
                ParseBaselineData();
            }

            if (scanBuffer.awjg())
            {
                stream.dnafxs = scanBuffer.vvhomi;
            }
        }

        private void ParseBaselineData()
        {
            if (componentsLength == oqlkwl.mkhgyn(1))
            {
                iqchni();
                return;
            }

            iqchnh();
        }

        /// <summary>
        /// Each rule below only sets the invalid flag, so every rule is checked before anything is
        /// reported. All four parameters then go to oqlitn.ewqyrw in one call.
        /// </summary>
        private void CheckProgressiveParameters()
        {
            bool invalid = oqlkwl.mkhgyn(0) != 0;

            // A nonzero spectralStart requires spectralEnd to lie between spectralStart and the
            // upper limit. It also requires componentsLength to equal the single-component value.
            // A zero spectralStart requires spectralEnd to be zero.
            if (spectralStart != 0)
            {
                if (spectralEnd < spectralStart || spectralEnd > oqlkwl.mkhgyn(113))
                {
                    invalid = oqlkwl.mkhgyn(1) != 0;
                }

                if (componentsLength != oqlkwl.mkhgyn(1))
                {
                    invalid = oqlkwl.mkhgyn(1) != 0;
                }
            }
            else if (spectralEnd != 0)
            {
                invalid = oqlkwl.mkhgyn(1) != 0;
            }

            // When successiveHigh is nonzero, successiveLow must be exactly one step below it.
            if (successiveHigh != 0 && successiveHigh - oqlkwl.mkhgyn(1) != successiveLow)
            {
                invalid = oqlkwl.mkhgyn(1) != 0;
            }

            if (successiveLow > oqlkwl.mkhgyn(76))
            {
                invalid = oqlkwl.mkhgyn(1) != 0;
            }

            if (invalid)
            {
                oqlitn.ewqyrw(spectralStart, spectralEnd, successiveHigh, successiveLow);
            }
        }

        private void ParseProgressiveData()
        {
            CheckProgressiveParameters();

            if (componentsLength == oqlkwl.mkhgyn(1))
            {
                iqchnm();
            }
            else
            {
                iqchnl();
            }
        }

        /// <summary>
        /// Sets each component's smtubh and endOfBandRun to the same starting value, then calls
        /// scanBuffer.mqxqwe(). Both restart branches in HandleRestart call this.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void Reset()
        {
            for (int index = oqlkwl.mkhgyn(0); index < components.Length; index += oqlkwl.mkhgyn(1))
            {
                oqliuk component = components[index];
                component.smtubh = oqlkwl.mkhgyn(0);
            }

            endOfBandRun = oqlkwl.mkhgyn(0);
            scanBuffer.mqxqwe();
        }

        /// <summary>
        /// Counts down only while restartInterval passes its guard. For example, with
        /// restartInterval 4, the fourth call brings the counter to zero and triggers the checks
        /// below. The early exit and the final fall-through return one expression, and both restart
        /// branches return the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool HandleRestart()
        {
            if (restartInterval > oqlkwl.mkhgyn(0))
            {
                remainingUntilRestart -= oqlkwl.mkhgyn(1);
                if (remainingUntilRestart == 0)
                {
                    // This exit returns before the counter is reloaded, so the counter stays at
                    // zero.
                    if (scanBuffer.vvhomi == oqlkwl.mkhgyn(25) && !scanBuffer.awjh())
                    {
                        return oqlkwl.mkhgyn(0) != 0;
                    }

                    remainingUntilRestart = restartInterval;

                    // The awjd branch resets directly. The awjg branch first copies
                    // scanBuffer.vvhomi to stream.dnafxs, as ParseEntropyCodedData does, and then
                    // resets.
                    if (scanBuffer.awjd())
                    {
                        Reset();
                        return oqlkwl.mkhgyn(1) != 0;
                    }

                    if (scanBuffer.awjg())
                    {
                        stream.dnafxs = scanBuffer.vvhomi;
                        Reset();
                        return oqlkwl.mkhgyn(1) != 0;
                    }
                }
            }

            return oqlkwl.mkhgyn(0) != 0;
        }
    }
}
