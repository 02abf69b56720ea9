using System.Windows.Forms;

namespace SeltaBexAddIn.UI
{
    /// <summary>
    /// The control a settings task pane holds: the slide or course settings panel in an element host.
    /// </summary>
    internal class SettingsControl : UserControl
    {
        /// <summary>
        /// Locks or unlocks the settings, as during a build.
        /// </summary>
        internal void SetEnabled(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
