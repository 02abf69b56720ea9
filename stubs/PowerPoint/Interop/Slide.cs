// Stands in for PowerPoint's slide interfaces that 001's Slides names, as 001 and 008 call them.
using System.Collections;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Slide
    {
        Application Application { get; }

        Shapes Shapes { get; }

        Tags Tags { get; }

        int SlideID { get; }

        int SlideIndex { get; }

        int SlideNumber { get; }

        CustomLayout CustomLayout { get; set; }

        Hyperlinks Hyperlinks { get; }

        SlideShowTransition SlideShowTransition { get; }

        ShapeRange Background { get; }

        void Select();

        void MoveTo(int toPos);

        void Delete();

        void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0);
    }

    /// <summary>
    /// Several slides; with one slide its members read that slide.
    /// </summary>
    public interface SlideRange : Collection
    {
        Application Application { get; }

        Slide this[object Index] { get; }

        int SlideID { get; }
    }

    public interface Hyperlinks : Collection
    {
    }

    public interface SlideShowTransition
    {
        PpEntryEffect EntryEffect { get; set; }
    }

    public interface PlaySettings
    {
        MsoTriState PlayOnEntry { get; set; }
    }
}
