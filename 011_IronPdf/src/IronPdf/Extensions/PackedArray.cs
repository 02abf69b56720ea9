/*
 * Wraps a required, non-null ofovax array as an ofouzg with its own type code and an offset,
 * exposing the array and basing equality and hashing on it.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>Packed Array.</summary>
    internal sealed partial class PackedArray : ofouzg, IEquatable<PackedArray>
    {
        #region Parameters

        private readonly ofovax[] data;

        #endregion

        #region Presets

        /// <summary>Initialize a new instance.</summary>
        /// <param name="data">Data.</param>
        public PackedArray(ofovax[] data) : this(data, (uint)ofoxdg.ryfcoj(0))
        {
            // Leave Blank.
        }

        /// <summary>Initialize a new instance.</summary>
        /// <param name="data">Data.</param>
        /// <param name="offset">Offset.</param>
        public PackedArray(ofovax[] data, uint offset) : base((uint)ofoxdg.ryfcoj(2205), offset)
        {
            // A null array is rejected here, so Data is never null after construction.
            if (data == null)
                throw new ArgumentNullException(ofoxdf.ryfcoj(439800));

            // Stored by reference, so later changes the caller makes to the array show through
            // Data.
            this.data = data;
        }

        #endregion

        #region Properties

        /// <summary>Data.</summary>
        public ofovax[] Data
        {
            get => data;
        }

        #endregion

        #region System.IEquatable<TTo>

        /// <summary>Indicates whether another Packed Array.</summary>
        public override bool Equals(ofouzg other)
        {
            return Equals(other as PackedArray);
        }

        #endregion

        #region Contracts
        
        public override bool Equals(object obj)
        {
            return Equals(obj as PackedArray);
        }

        /// <summary>
        /// Combines the inherited jjilxg with Data through ofoumn.snwigq.
        /// </summary>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Data);

        #endregion
    }
}
