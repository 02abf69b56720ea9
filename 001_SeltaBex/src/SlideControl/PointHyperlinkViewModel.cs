/*
 * Backs a hyperlink editor: it owns a PointHyperlinkData holding the link text and target, exposes
 * a command built around itself, and turns the pair into Markdown link form " [text](target)".
 * CanUpdate requires both parts to be non-empty, and the formatting steps trim both inputs.
 */
using SeltaBex.Commands;
using System.Windows.Input;

namespace SeltaBex.SlideControl
{
    internal class PointHyperlinkViewModel
    {
        SlideViewModel _slideViewModel;
        char _localeContext; //Used for I18N; usually 'A' although some are for specific locales

        const string SECUREPROTOCOL = "https://";
        const string NONSECUREPROTOCOL = "http://";
        
        public PointHyperlinkViewModel(SlideViewModel slideViewModel, char localeContext = 'A')
        {
            PointHyperlinkData = new PointHyperlinkData();
            GetHyperlink = new GetHyperlinkCommand(this);
            _slideViewModel = slideViewModel;
            _localeContext = localeContext;
        }

        public PointHyperlinkData PointHyperlinkData { get; }

        public ICommand GetHyperlink { get; private set; }
        
        public bool CanUpdate()
        {
            if(!string.IsNullOrEmpty(PointHyperlinkData.LinkText) && !string.IsNullOrEmpty(PointHyperlinkData.LinkTarget))
            {
                return true;
            }
            return false;
        }

        public void UpdateSlide()
        {
            GetHyperlinkMarkdown();
        }

        private string GetHyperlinkMarkdown()
        {
            return FormatLinkTitle(PointHyperlinkData.LinkText.Trim()) + FormatLinkTarget(PointHyperlinkData.LinkTarget.Trim());
        }

        private string FormatLinkTitle(string title)
        {
            return " [" + title.Trim() + "]";
        }

        private string FormatLinkTarget(string target)
        {
            if (target.Trim().IndexOf(NONSECUREPROTOCOL, 0) == -1 && target.Trim().IndexOf(SECUREPROTOCOL, 0) == -1)
            {
                target = @"(" + SECUREPROTOCOL + target + @")";
            }
            else if (target.Trim().IndexOf(NONSECUREPROTOCOL, 0) == 0)
            {
                target = @"(" + target.Replace(NONSECUREPROTOCOL, SECUREPROTOCOL).Trim() + @")";
            }
            else
            {
                target = @"(" + target.Trim() + @")";
            }
            return target;
        }


        public void setLinkTextTarget(string link, string target)
        {
            PointHyperlinkData.LinkText = link;
            PointHyperlinkData.LinkTarget = target;

        }
    }
}
