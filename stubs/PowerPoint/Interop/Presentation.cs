// Stands in for PowerPoint's presentation-level interfaces that 001's _Presentation names.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Presentation : _Presentation
    {
    }

    public interface PageSetup
    {
        float SlideWidth { get; set; }

        float SlideHeight { get; set; }
    }

    public interface Designs : Collection
    {
        /// <summary>
        /// Index is a 1-based position or a design name.
        /// </summary>
        Design this[object Index] { get; }

        Design Add(string designName, int Index = -1);
    }

    public interface Design
    {
        string Name { get; set; }

        Master SlideMaster { get; }
    }

    public interface Master
    {
        string Name { get; }

        float Width { get; }

        float Height { get; }

        Shapes Shapes { get; }

        CustomLayouts CustomLayouts { get; }
    }

    public interface CustomLayouts : Collection
    {
        /// <summary>
        /// Index is a 1-based position, given as any integral value.
        /// </summary>
        CustomLayout this[object Index] { get; }

        CustomLayout Add(int Index);
    }

    public interface CustomLayout
    {
        string Name { get; set; }

        Shapes Shapes { get; }

        MsoTriState FollowMasterBackground { get; set; }

        MsoTriState Preserved { get; set; }

        void Delete();
    }
}
