/*
 * Holds a set of integer key constants, whose values do not follow declaration order.
 */
namespace IronPdf.Extensions
{
    internal sealed class ggafca
    {
        #region KEYS
        public const int xfyuih = 0;
        public const int xfyuii = 1;
        public const int xfyuij = 2;
        public const int xfyuik = 5;
        public const int xfyuil = 4;
        /// <summary>
        /// The only negative key value.
        /// </summary>
        public const int xfyuim = -1;
        public const int xfyuin = 3;
        #endregion
    }
}
