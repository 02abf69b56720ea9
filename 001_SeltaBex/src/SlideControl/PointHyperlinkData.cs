/*
 * Holds the text and target of a hyperlink being edited, plus a character counter label and a
 * limit icon for display. SetCharCount fixes how many characters are already used and the maximum
 * allowed; each LinkText change then rebuilds the "count / max" label and re-checks whether the
 * icon should show. Each property setter raises PropertyChanged with its own name.
 */
using System.ComponentModel;
using System.Windows;

namespace SeltaBex.SlideControl
{
    public class PointHyperlinkData : INotifyPropertyChanged
    {
        /// <summary>
        /// Characters already used before the link text, subtracted from the maximum to get the
        /// room left.
        /// </summary>
        private int _startingCharCount;
        private int _maxCharCount;

        private string _linkText;

        public PointHyperlinkData()
        {
            // Both counts are still zero here, so MaxTextLinkLength is 0 and the icon starts
            // Visible.
            UpdateIconVisible();
        }

        public int MaxTextLinkLength
        {
            // With 10 already used and a maximum of 50, the link text may take 40 characters.
            get { return _maxCharCount - _startingCharCount; }
        }

        public string LinkText
        {
            get { return _linkText; }
            set 
            { 
                _linkText = value;
                NotifyPropertyChanged("LinkText");
                //Update ICharsLeftIndicator
                int charCount = _startingCharCount + _linkText.Length;
                CharsLeftIndicator = string.Format("{0} / {1}", charCount, _maxCharCount);
                UpdateIconVisible();
            }
        }

        private string _linkTarget;
        public string LinkTarget
        {
            get { return _linkTarget; }
            set 
            { 
                _linkTarget = value;
                NotifyPropertyChanged("LinkTarget");
            }
        }

        private string _charsLeftIndicator;
        public string CharsLeftIndicator
        {
            get { return _charsLeftIndicator; }
            set
            {
                _charsLeftIndicator = value;
                NotifyPropertyChanged("CharsLeftIndicator");
            }
        }

        private Visibility _iconVisible;
        public Visibility IconVisible
        {
            get { return _iconVisible; }
            set
            {
                _iconVisible = value;
                NotifyPropertyChanged("IconVisible");
            }
        }

        #region Property Changing Methods

        private void UpdateIconVisible()
        {
            // A null text counts as length 0; the icon shows once the text reaches the room left,
            // e.g. 40 characters when 10 of 50 are used.
            IconVisible = (_linkText ?? string.Empty).Length >= MaxTextLinkLength ? Visibility.Visible : Visibility.Hidden;
        }

        public void SetCharCount(int startingCharCount, int maxCharCount)
        {
            _startingCharCount = startingCharCount;
            _maxCharCount = maxCharCount;
            //Update ICharsLeftIndicator
            CharsLeftIndicator = string.Format("{0} / {1}", _startingCharCount, _maxCharCount);
            UpdateIconVisible();
        }

        #endregion //Property Changing Methods

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
