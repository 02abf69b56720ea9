/*
 * A window that is hidden instead of closed: its button and any close request both hide it, so the
 * same instance can be shown again.
 */
using System.ComponentModel;
using System.Windows;

namespace SeltaBex.UI
{
    public partial class ConfirmSubDelWindow
    {
        public ConfirmSubDelWindow()
        {
            InitializeComponent();
        }

        private void Butt_OnClick(object sender, RoutedEventArgs e)
        {
            Hide();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            Hide();
            e.Cancel = true;
        }
    }
}
