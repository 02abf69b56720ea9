/*
 * Creates the slide properties control, and the first instance raises the tooltip show duration
 * for every element to int.MaxValue milliseconds, so tooltips stay open until the pointer leaves.
 */
using System.Windows;
using System.Windows.Controls;
using SeltaBex.SlideControl;
using Alchemy.Localization;

namespace SeltaBex.UI
{
    /// <summary>
    /// Interaction logic for SlideProperties.xaml
    /// </summary>
    public partial class SlideProperties : UserControl
    {
        /// <summary>
        /// Static, so the override below runs once per process, because overriding metadata for the
        /// same type a second time throws.
        /// </summary>
        private static bool _toolTipSet;

        public SlideProperties()
        {
            InitializeComponent();

            if (!_toolTipSet)
            {
                ToolTipService.ShowDurationProperty.OverrideMetadata(typeof(DependencyObject),
                    new FrameworkPropertyMetadata(int.MaxValue));
                _toolTipSet = true;
            }
        }
    }
}
