/*
 * One queued-filter list entry holding a display name, an image path and the FilterInfo it
 * represents.
 */
using System.Windows.Controls;

namespace OcrTool
{
    public class ListBoxTemplate
    {

        public ListBoxTemplate(string name, string path, FilterInfo filterinfo)
        {
            FilterName = name;
            ImagePath = path;
            FilterInfo = filterinfo;
        }

        public string FilterName { get; set; }
        public string ImagePath { get; set; }
        public FilterInfo FilterInfo { get; set; }
    }
}
