// Stands in for PowerPoint's shape interfaces, as 001 calls them.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Shapes : Collection
    {
        Shape this[object Index] { get; }

        Shape Title { get; }

        Shape AddPlaceholder(PpPlaceholderType Type, float Left = -1, float Top = -1, float Width = -1, float Height = -1);

        Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left = 0, float Top = 0, float Width = -1, float Height = -1);

        Shape AddMediaObject(string FileName, float Left = 0, float Top = 0, float Width = -1, float Height = -1);

        Shape AddMediaObject2(string FileName, MsoTriState LinkToFile = MsoTriState.msoFalse, MsoTriState SaveWithDocument = MsoTriState.msoTrue, float Left = 0, float Top = 0, float Width = -1, float Height = -1);
    }

    public interface Shape
    {
        Application Application { get; }

        int Id { get; }

        string Name { get; set; }

        MsoShapeType Type { get; }

        MsoTriState Visible { get; set; }

        float Left { get; set; }

        float Top { get; set; }

        float Width { get; set; }

        float Height { get; set; }

        Tags Tags { get; }

        MsoTriState HasTextFrame { get; }

        TextFrame TextFrame { get; }

        FillFormat Fill { get; }

        PpMediaType MediaType { get; }

        MediaFormat MediaFormat { get; }

        LinkFormat LinkFormat { get; }

        PictureFormat PictureFormat { get; }

        PlaceholderFormat PlaceholderFormat { get; }

        SoundFormat SoundFormat { get; }

        AnimationSettings AnimationSettings { get; }

        void Delete();

        void ZOrder(MsoZOrderCmd ZOrderCmd);
    }

    /// <summary>
    /// A slide's background reads as a range of one shape.
    /// </summary>
    public interface ShapeRange
    {
        FillFormat Fill { get; }
    }

    public interface FillFormat
    {
        ColorFormat ForeColor { get; }

        ColorFormat BackColor { get; }
    }

    public interface MediaFormat
    {
        /// <summary>
        /// Trim start, trim end and length in milliseconds; Volume from 0 to 1.
        /// </summary>
        int StartPoint { get; set; }

        int EndPoint { get; set; }

        int Length { get; }

        float Volume { get; set; }
    }

    public interface LinkFormat
    {
        string SourceFullName { get; set; }
    }

    public interface PictureFormat
    {
        float CropBottom { get; set; }
    }

    public interface PlaceholderFormat
    {
        PpPlaceholderType Type { get; }

        MsoShapeType ContainedType { get; }
    }
}
