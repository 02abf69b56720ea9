/*
 * Holds one mutable on/off flag that is false until set.
 */
namespace IronPdf.Extensions
{
    internal sealed class ToggleSetting
    {
        private bool isEnabled;

        public bool IsEnabled
        {
            get => this.isEnabled;
            set => this.isEnabled = value;
        }
    }
}
