/*
 * Shared single instance (mbfyug, private constructor) whose yniaxd ignores the incoming sequence
 * and returns just root.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class wwblan : wwblag
    {
        public static readonly wwblan mbfyug = new wwblan();

        private wwblan()
        {
        }

        public override IEnumerable<wwbkzs> yniaxd(wwbkzs root, IEnumerable<wwbkzs> current, bool flag)
        {
            return new[] { root };
        }
    }
}
