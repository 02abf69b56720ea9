/*
 * Abstract base deriving from xmuyzo that holds two boolean flags, each readable and writable
 * through a public property backed by an internal field.
 */
namespace IronPdf.Extensions
{
    internal abstract class FlaggedOptionsBase : xmuyzo
    {
        internal bool primaryFlag;
        internal bool secondaryFlag;

        public bool PrimaryFlag { get => primaryFlag; set => primaryFlag = value; }

        public bool SecondaryFlag { get => secondaryFlag; set => secondaryFlag = value; }

        protected FlaggedOptionsBase()
        {
        }
    }
}
