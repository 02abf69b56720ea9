/*
 * Groups content, feature and toggle option objects with a text value, a Settings object and an
 * Enabled flag into one container that only stores what callers assign.
 */
namespace IronPdf.Extensions
{ 
    internal sealed class ExtensionOptions
    {
        /// <summary>
        /// Nothing here creates the three option objects, so Content, Features and Toggles stay
        /// null until assigned, and callers must check them before reading their flags.
        /// </summary>
        private ContentOptions content;
        private FeatureOptions features;
        private ToggleOptions toggles;
        private string text;
        private esypww settings;
        private bool enabled;
        public ContentOptions Content
        {
            get { return content; }
            set { content = value; }
        }
        public FeatureOptions Features
        {
            get { return features; }
            set { features = value; }
        }
        public ToggleOptions Toggles
        {
            get { return toggles; }
            set { toggles = value; }
        }
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        public esypww Settings
        {
            get { return settings; }
            set { settings = value; }
        }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}
