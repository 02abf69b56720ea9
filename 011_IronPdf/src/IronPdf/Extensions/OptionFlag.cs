/*
 * Holds a single mutable on/off setting, false until set to true.
 */
namespace IronPdf.Extensions
{
    internal sealed class OptionFlag
    {
        private bool _enabled;

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
    }
}
