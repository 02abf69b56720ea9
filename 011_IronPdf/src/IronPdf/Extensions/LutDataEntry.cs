/*
 * Holds one lookup-table transform made of a matrix, curves for each input channel, a CLUT and
 * curves for each output channel, all fixed at construction. The shorter constructors chain into
 * the full one, which supplies DefaultMatrix and a tag signature of ofoxdg.ryfcoj(0) when those
 * are left out. The full constructor checks the matrix shape, stores a converted copy of the
 * matrix and the three arrays, then checks that the curve counts and the CLUT dimensions agree.
 * The channel counts are not stored separately but read from the curve array lengths.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed partial class LutDataEntry : ofouzg, IEquatable<LutDataEntry>
    {
        /// <summary>
        /// Identity matrix used by the constructors that take no matrix, so every instance has one.
        /// </summary>
        static readonly float[,] DefaultMatrix = new float[,]
        {
            { 1f, 0f, 0f },
            { 0f, 1f, 0f },
            { 0f, 0f, 1f },
        };

        /// <summary>
        /// Held as an ofowhp built from float values by CreateMatrix, so later writes to the
        /// caller's array do not reach this instance.
        /// </summary>
        readonly ofowhp matrix;
        /// <summary>
        /// The length of this array is InputChannelCount, and the length of outputValues is
        /// OutputChannelCount.
        /// </summary>
        readonly ofovay[] inputValues;
        readonly ofovav clutValues;
        readonly ofovay[] outputValues;

        // Public Interface

        public LutDataEntry(ofovay[] inputValues, ofovav clutValues, ofovay[] outputValues) : this(DefaultMatrix, inputValues, clutValues, outputValues, (uint)ofoxdg.ryfcoj(0))
        {
        }

        public LutDataEntry(ofovay[] inputValues, ofovav clutValues, ofovay[] outputValues, uint tagSignature) : this(DefaultMatrix, inputValues, clutValues, outputValues, tagSignature)
        {
        }

        public LutDataEntry(float[,] matrix, ofovay[] inputValues, ofovav clutValues, ofovay[] outputValues) : this(matrix, inputValues, clutValues, outputValues, (uint)ofoxdg.ryfcoj(0))
        {
        }

        /// <summary>
        /// The base constructor receives ofoxdg.ryfcoj(2201) together with the caller's tag
        /// signature.
        /// </summary>
        public LutDataEntry(float[,] matrix, ofovay[] inputValues, ofovav clutValues, ofovay[] outputValues, uint tagSignature) : base((uint)ofoxdg.ryfcoj(2201), tagSignature)
        {
            ofoumq.xjfuer(matrix, ofoxdf.ryfcoj(429683));

            // The shape test must come before CreateMatrix, because CreateMatrix reads the array
            // at fixed index pairs.
            ofoumq.xjfuer(matrix.GetLength(ofoxdg.ryfcoj(0)) == ofoxdg.ryfcoj(18) && matrix.GetLength(ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(429683), ofoxdf.ryfcoj(429644));

            // CreateMatrix reads the nine array entries row by row into a sixteen-argument ofowhp.
            // It pads each row with ofoxdg.aycs(12) and ends with a row of three ofoxdg.aycs(12)
            // values followed by ofoxdg.aycs(15).
            this.matrix = CreateMatrix(matrix);
            // A null curve or CLUT array throws ArgumentNullException here. The count checks below
            // read these fields.
            this.inputValues = inputValues ?? throw new ArgumentNullException(ofoxdf.ryfcoj(428450));
            this.clutValues = clutValues ?? throw new ArgumentNullException(ofoxdf.ryfcoj(428470));
            this.outputValues = outputValues ?? throw new ArgumentNullException(ofoxdf.ryfcoj(428427));

            // The CLUT's vssqei and vssqej must match the input and output curve counts; for
            // example, two input curves need vssqei equal to 2.
            ofoumq.xjfuer(InputChannelCount == clutValues.vssqei, ofoxdf.ryfcoj(428470), ofoxdf.ryfcoj(428446));
            ofoumq.xjfuer(OutputChannelCount == clutValues.vssqej, ofoxdf.ryfcoj(428470), ofoxdf.ryfcoj(428493));

            // The condition is true when any curve's qpkwvz length differs from ofoxdg.ryfcoj(15);
            // an empty curve array makes it false.
            ofoumq.xjfues(inputValues.Any(curve => curve.qpkwvz.Length != ofoxdg.ryfcoj(15)), ofoxdf.ryfcoj(428450), ofoxdf.ryfcoj(428347));
            ofoumq.xjfues(outputValues.Any(curve => curve.qpkwvz.Length != ofoxdg.ryfcoj(15)), ofoxdf.ryfcoj(428427), ofoxdf.ryfcoj(428396));
        }

        // Public Properties

        public int InputChannelCount => inputValues.Length;

        public int OutputChannelCount => outputValues.Length;

        public ofowhp Matrix => matrix;

        public ofovay[] InputValues => inputValues;

        public ofovav ClutValues => clutValues;

        public ofovay[] OutputValues => outputValues;

        /// <summary>
        /// Any ofouzg that is not a LutDataEntry reaches the typed Equals as null.
        /// </summary>
        public override bool Equals(ofouzg other) => Equals(other as LutDataEntry);

        // Overrides System.Object

        public override bool Equals(object obj) => Equals(obj as LutDataEntry);

        /// <summary>
        /// Combines the inherited jjilxg with the matrix, both curve sets and the CLUT, so entries
        /// that differ in any of these tend to hash apart.
        /// </summary>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Matrix, InputValues, ClutValues, OutputValues);

        // Private Methods

        ofowhp CreateMatrix(float[,] values) => new ofowhp(

            values[
                ofoxdg.ryfcoj(0),
                ofoxdg.ryfcoj(0)
            ],

            values[
                ofoxdg.ryfcoj(0),
                ofoxdg.ryfcoj(1)
            ],

            values[
                ofoxdg.ryfcoj(0),
                ofoxdg.ryfcoj(7)
            ],

            ofoxdg.aycs(12),
            
            values[
                ofoxdg.ryfcoj(1),
                ofoxdg.ryfcoj(0)
            ],

            values[
                ofoxdg.ryfcoj(1),
                ofoxdg.ryfcoj(1)
            ],

            values[
                ofoxdg.ryfcoj(1),
                ofoxdg.ryfcoj(7)
            ],

            ofoxdg.aycs(12),

            values[
                ofoxdg.ryfcoj(7),
                ofoxdg.ryfcoj(0)
            ],
            
            values[
                ofoxdg.ryfcoj(7),
                ofoxdg.ryfcoj(1)
            ],

            values[
                ofoxdg.ryfcoj(7),
                ofoxdg.ryfcoj(7)
            ],

            ofoxdg.aycs(12),

            ofoxdg.aycs(12),

            ofoxdg.aycs(12),

            ofoxdg.aycs(12),

            ofoxdg.aycs(15)
        );
    }
}
