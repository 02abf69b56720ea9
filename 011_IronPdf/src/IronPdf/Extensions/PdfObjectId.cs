#region

using System;

#endregion


namespace IronPdf.Extensions
{
    /// <summary>
    ///     Object identifier consisting of object and generation id.
    /// </summary>
    internal sealed class PdfObjectId
    {
        private int objectNumber = 0;
        private int generation = 0;
        private int objectType = 0;

        internal int ObjectNumber
        {
            get { return objectNumber; }
            set { objectNumber = value & vswqqf.ymnhmm(28); }
        }


        internal int Generation
        {
            get { return generation; }
            set { generation = value & vswqqf.ymnhmm(28); }
        }


        internal vswqhr Reference
        {
            set
            {
                Generation = value.qkjvqr;
                SetObjectType(value.jpbsyo());
                ObjectNumber = value.qkjvqq;
            }
        }

        /// <summary>
        /// Raises the generation by the given amount.
        /// </summary>
        /// <param name="amount">
        /// The amount to add.
        /// </param>
        public void IncreaseGeneration(int amount)
        {
            generation = generation + amount & vswqqf.ymnhmm(28);
        }

        /// <summary>
        /// Lowers the generation by the given amount.
        /// </summary>
        /// <param name="amount">
        /// The amount to subtract.
        /// </param>
        public void DecreaseGeneration(int amount)
        {
            generation = generation - amount & vswqqf.ymnhmm(28);
        }

        /// <summary>
        ///     Gets type of object.
        /// </summary>
        public int GetObjectType()
        {
            return objectType;
        }

        public void SetObjectType(vswqhl type)
        {
            SetObjectType(type.wchksc);
        }

        public void SetObjectType(int type)
        {
            objectType = type;
        }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("[ Object, ");
            sb.Append("Type: ");
            sb.Append(ObjectNumber);
            sb.Append(", Generation: ");
            sb.Append(Generation);
            sb.Append(", Offset: ");
            sb.Append(GetObjectType());
            sb.Append(" ]");
            return sb.ToString();
        }
    }
}
