/*
 * Combines a matrix, input curves, a lookup table and output curves under kind code
 * ofoxdg.ryfcoj(2187). The constructor checks the float grid's shape, turns the grid into an
 * ofowhp, and rejects a null curve array or table. It then requires the two curve counts to match
 * the table's vssqei and vssqej. Shorter constructors fill in defaultMatrix and a tag signature of
 * 0.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class LutTagData : ofouzg, IEquatable<LutTagData>
    {
        static readonly float[,] defaultMatrix;

        readonly ofowhp matrix;
        readonly ofovay[] inputValues;

        readonly ofovav clutValues;
        readonly ofovay[] outputValues;

        public LutTagData(ofovay[] input, ofovav clut, ofovay[] output) : this(defaultMatrix, input, clut, output, 0)
        {

        }

        public LutTagData(ofovay[] input, ofovav clut, ofovay[] output, uint tagSignature) : this(defaultMatrix, input, clut, output, tagSignature)
        {
            
        }

        public LutTagData(float[,] values, ofovay[] input, ofovav clut, ofovay[] output) : this(values, input, clut, output, 0)
        {
            
        }

        public LutTagData(float[,] values, ofovay[] input, ofovav clut, ofovay[] output, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2187), tagSignature)
        {
            ofoumq.xjfuer(values, ofoxdf.ryfcoj(429707));
            // The grid's two dimensions are checked here, before CreateMatrix reads the grid at
            // fixed indices.
            ofoumq.xjfuer(values.GetLength(0) == ofoxdg.ryfcoj(18) && values.GetLength(1) == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(429707), ofoxdf.ryfcoj(429700));


            // The matrix is built before any curve or table argument is examined.
            matrix = CreateMatrix(values);

            ofovay[] inputCurves = input;
            if (input == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(429818));
            }

            inputValues = inputCurves;

            ofovav lookupTable = clut;
            if (clut == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(429774));
            }

            this.clutValues = lookupTable;


            ofovay[] outputCurves = output;
            if (output == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(429763));
            }

            this.outputValues = outputCurves;

            // Channel counts come from the curve array lengths, so three input curves pass only
            // when clut.vssqei is 3. The clut null check above keeps these reads from hitting
            // null.
            ofoumq.xjfuer(InputChannelCount == clut.vssqei, ofoxdf.ryfcoj(429774), ofoxdf.ryfcoj(429782));
            ofoumq.xjfuer(OutputChannelCount == clut.vssqej, ofoxdf.ryfcoj(429774), ofoxdf.ryfcoj(429573));
        }

        public int InputChannelCount
        {
            // Derived on every read from InputValues.Length rather than stored separately.
            get { return InputValues.Length; }
        }

        public int OutputChannelCount
        {
            get { return OutputValues.Length; }
        }

        public ofowhp Matrix
        {
            get { return matrix; }
        }

        public ofovay[] InputValues
        {
            get { return inputValues; }
        }

        public ofovav ClutValues
        {
            get { return this.clutValues; }
        }

        public ofovay[] OutputValues
        {
            get { return outputValues; }
        }

        public override bool Equals(ofouzg other)
        {
            return other is LutTagData lut && Equals(lut);
        }

        public override bool Equals(object obj)
        {
            return obj is LutTagData lut && Equals(lut);
        }

        public override int GetHashCode()
        {
            return ofoumn.snwigq<uint, ofowhp, ofovay[], ofovav, ofovay[]>(jjilxg, Matrix, InputValues, ClutValues, OutputValues);
        }

        /// <summary>
        /// Copies nine grid entries, from rows and columns 0, 1 and ofoxdg.ryfcoj(7), into the
        /// first three positions of the first three rows of a 16-value ofowhp. The fourth slot of
        /// those rows and the first three slots of the last row take ofoxdg.aycs(12), and the final
        /// slot takes ofoxdg.aycs(15).
        /// </summary>
        static ofowhp CreateMatrix(float[,] data)
        {
            return new ofowhp(
                data[0, 0], data[0, 1], data[0, ofoxdg.ryfcoj(7)], ofoxdg.aycs(12),
                data[1, 0], data[1, 1], data[1, ofoxdg.ryfcoj(7)], ofoxdg.aycs(12),
                data[ofoxdg.ryfcoj(7), 0], data[ofoxdg.ryfcoj(7), 1], data[ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(7)], ofoxdg.aycs(12),
                ofoxdg.aycs(12), ofoxdg.aycs(12), ofoxdg.aycs(12), ofoxdg.aycs(15));
        }  
    }
}
