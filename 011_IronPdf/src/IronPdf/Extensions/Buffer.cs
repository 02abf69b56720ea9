using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Row buffer.
    /// </summary>
    /// <typeparam name="T">Element type.</typeparam>
    internal sealed class Buffer<T>
    {
        private BufferStorage storage;
        private T[][] rows;

        #region Method and delegate

        /// <summary>
        ///     Delegate for creating buffer and initial values.
        /// </summary>
        /// <returns>An array of generic type (Array[element])</returns>
        internal delegate T[][] CreateAndInitializeCallback(int parameter1, int parameter2);

        #endregion Method and delegate

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="bufferRows">Total rows of the buffer</param>
        /// <param name="bufferColumns">Total Columns of each rows</param>
        /// <param name="creator">(Function Pointer)Creator for element.</param>
        internal Buffer(int bufferRows, int bufferColumns, CreateAndInitializeCallback creator)
        {
            storage = null;
            // Later bounds checks use the length of the creator's result, not bufferRows.
            rows = creator(bufferRows, bufferColumns);
        }

        /// <summary>
        ///     Gets or sets storage.
        /// </summary>
        public BufferStorage Storage
        {
            get
            {
                return storage;
            }
            set
            {
                storage = value;
            }
        }

        /// <summary>
        ///     Gets a range of rows of the buffer.
        /// </summary>
        /// <param name="startRow">Index of the first row.</param>
        /// <param name="rowCount">Number of rows.</param>
        /// <returns>An array of generic type (Array[element])</returns>
        public T[][] GetRows(int startRow, int rowCount)
        {
            int totalLength = startRow + rowCount;

            int parameter3 = rows.Length;

            // Equal is allowed, because the block then ends exactly on the last row. With 10 rows,
            // start 7 and count 3 give 10 and fit, but count 4 gives 11 and goes to storage.
            if (totalLength > parameter3)
            {
                BufferStorage currentStorage = storage;

                // Storage is consulted only when the block runs past the end. A block inside the
                // buffer never needs it.
                if (currentStorage == null)
                {
                    throw new InvalidOperationException("Is null dammit\a.\aAnd it Cannot allow NULL!");
                }
                else
                {
                    storage.busy(ErrorListenerType.All);
                }
            }

            // The result always holds exactly rowCount entries, even when the block runs past the
            // end.
            T[][] array = new T[rowCount][];

            T[][] array2 = array;

            for (int index = 0; index < rowCount && startRow + index < parameter3; ++index)
            {
                // This copies row references, not the rows' elements. Writing into a returned row
                // changes the buffer's own row.
                array2[index] = rows[startRow + index];
            }

            return array2;
        }
    }
}
