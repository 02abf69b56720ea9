/*
 * Holds its own copy of a slice of a jycxdn array, giving its length through yptshe and its items
 * by position through xwqumv.
 */
namespace IronPdf.Extensions
{
    internal class jycxdx : jycxdm
    {
        private readonly jycxdn[] items;

        private static jycxdn[] CopyRange(jycxdn[] source, int start, int count)
        {
            jycxdn[] result = new jycxdn[count];
            for (int index = jydelg.pobmof(0); index < count; index += jydelg.pobmof(1))
            {
                result[index] = source[start + index];
            }

            return result;
        }

        /// <summary>
        /// The slice goes into a new array, so later writes to slots of the source array do not
        /// show here.
        /// </summary>
        public jycxdx(jycxdn[] source, int start, int count) => items = CopyRange(source, start, count);

        public virtual int yptshe
        {
            get => items.Length;
        }

        public virtual jycxdn xwqumv(int index) => items[index];
    }
}
