using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Class that is used to represent a datastructure with all the parts of a string separated
    /// by a character or string
    /// </summary>
    internal class SplitString
    {
        private int[] indexes;
        private string source;
        private int length;

        /// <summary>
        /// The array is stored without copying, so later changes by the caller show through Indexes
        /// and the methods below, while Count stays at the length taken here.
        /// </summary>
        internal SplitString(string text, int[] splitIndexes)
        {
            source = text;
			indexes = splitIndexes;
			length = splitIndexes.Length;
           
        }

        /// <summary>
        /// The number of partial indexes
        /// </summary>
        public int Count
        {
            get { return length; }
        }

        /// <summary>
        /// Get a section of the string corresponding to a partial index
        /// </summary>
        /// <param name="position">A valid index position</param>
        /// <returns>The contents of the underlying string up to the value of the partial index,
        /// or an empty string if the value is 0</returns>
        public string Before(int position)
        {
            // A position outside the array throws IndexOutOfRangeException; a stored value that is
            // negative or longer than the text makes Substring throw.
            return source.Substring(0, indexes[position]);
            
        }

        /// <summary>
        /// Get a section of the string corresponding to a partial index
        /// </summary>
        /// <param name="position">A valid index position</param>
        /// <returns>The contents of the underlying string up from the value of the partial index</returns>
        public string After(int position)
        {
            // A value equal to the text length gives an empty string.
            return source.Substring(indexes[position]);

        }

        /// <summary>
        /// The indexes to the part of the underlying string
        /// </summary>
        public int[] Indexes
        {
            get { return indexes; }
        }

        public override string ToString()
        {
            

            var x = new StringBuilder();

            var pos = 0;
            var index = 0;
            while (index < length)
            {
                x.Append(source.Substring(pos, indexes[index] - pos) + "<br>");
                pos = indexes[index];
                // Only every second entry is visited, so with indexes {3, 5, 8} just 3 and 8 are
                // used.
                index += 2;
            }
            // The text after the last visited entry is always appended, so with no entries the
            // whole text is returned.
            x.Append(source.Substring(pos));

            return x.ToString();
        }
    }
}
