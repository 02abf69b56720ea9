// Stands in for PowerPoint's slides: ids that stay with a slide, indexes that follow its
// position as slides are added, moved and deleted, layouts, tags, selection and a plain picture
// export (the slide's background and its pictures; nothing else is drawn).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace PowerPointStandIn
{
    internal class SlideList : Slides
    {
        private readonly PresentationModel _presentation;

        public SlideList(PresentationModel presentation)
        {
            _presentation = presentation;
        }

        public IEnumerator GetEnumerator() => _presentation.SlideList.Cast<Slide>().ToList().GetEnumerator();

        public int Count => _presentation.SlideList.Count;

        public Slide this[object Index]
        {
            get
            {
                var i = Convert.ToInt32(Index);
                if (i < 1 || i > Count)
                    throw new COMException("Slide index " + i + " is out of range.");
                return _presentation.SlideList[i - 1];
            }
        }

        public Slide FindBySlideID(int SlideID) =>
            _presentation.SlideList.FirstOrDefault(s => s.SlideID == SlideID) ?? throw new COMException("No slide with id " + SlideID + ".");

        /// <summary>
        /// The layout named after the predefined one, in the first design that has it, else the
        /// first design's first layout.
        /// </summary>
        public Slide Add(int Index, PpSlideLayout Layout)
        {
            var name = Layout == PpSlideLayout.ppLayoutBlank ? "Blank" : Layout.ToString();
            var layouts = _presentation.DesignList.Items.SelectMany(d => d.Master.Layouts.Items).ToList();
            var layout = layouts.FirstOrDefault(l => l.Name == name) ?? layouts.FirstOrDefault();
            return _presentation.NewSlide(Index, layout);
        }

        public Slide AddSlide(int Index, CustomLayout pCustomLayout) =>
            _presentation.NewSlide(Index, (CustomLayoutModel)pCustomLayout);
    }

    internal class SlideModel : Slide
    {
        private readonly PresentationModel _presentation;
        private CustomLayoutModel _layout;

        public SlideModel(PresentationModel presentation, int slideId, CustomLayoutModel layout)
        {
            _presentation = presentation;
            SlideID = slideId;
            ShapeList = new ShapeList(presentation, this);
            TagList = new TagList(presentation);
            Background = new BackgroundModel(presentation);
            if (layout != null)
                CustomLayout = layout;
        }

        public ShapeList ShapeList { get; }

        public TagList TagList { get; }

        public CustomLayoutModel Layout => _layout;

        /// <summary>
        /// Binds the layout without adding its placeholders, as a slide read from a file is.
        /// </summary>
        public void SetLayout(CustomLayoutModel layout) => _layout = layout;

        public PresentationModel Presentation => _presentation;

        public Application Application => _presentation.Application;

        public Shapes Shapes => ShapeList;

        public Tags Tags => TagList;

        public int SlideID { get; }

        /// <summary>
        /// The slide's position, 1-based; throws once the slide is deleted.
        /// </summary>
        public int SlideIndex
        {
            get
            {
                var i = _presentation.SlideList.IndexOf(this);
                if (i < 0)
                    throw new COMException("The slide has been deleted.");
                return i + 1;
            }
        }

        /// <summary>
        /// SlideNumber here is always the position, unlike PowerPoint, where numbering starts from
        /// the page setup's first slide number.
        /// </summary>
        public int SlideNumber => SlideIndex;

        /// <summary>
        /// Applying a layout adds the placeholders of it that the slide lacks, by kind.
        /// </summary>
        public CustomLayout CustomLayout
        {
            get => _layout;
            set
            {
                _layout = (CustomLayoutModel)value;
                foreach (var group in _layout.ShapeList.Items.Where(s => s.PlaceholderType.HasValue).GroupBy(s => s.PlaceholderType.Value))
                {
                    var missing = group.Count() - ShapeList.Items.Count(s => s.PlaceholderType == group.Key);
                    foreach (var shape in group.Skip(group.Count() - Math.Max(0, missing)))
                        ShapeList.AddPlaceholder(group.Key, shape.Left, shape.Top, shape.Width, shape.Height);
                }
                _presentation.Changed();
            }
        }

        /// <summary>
        /// Hyperlinks is always empty in this stub, unlike PowerPoint, where it lists the
        /// hyperlinks on the slide.
        /// </summary>
        public Hyperlinks Hyperlinks { get; } = new HyperlinkList();

        public SlideShowTransition SlideShowTransition { get; } = new SlideShowTransitionModel();

        public ShapeRange Background { get; }

        /// <summary>
        /// Selects the slide alone in its presentation's window.
        /// </summary>
        public void Select()
        {
            var window = _presentation.Window ?? throw new COMException("The presentation has no window.");
            if (SlideIndex > 0)
                window.Select(new[] { this });
        }

        public void MoveTo(int toPos)
        {
            if (toPos < 1 || toPos > _presentation.SlideList.Count)
                throw new COMException("Slide index " + toPos + " is out of range.");
            _presentation.SlideList.RemoveAt(SlideIndex - 1);
            _presentation.SlideList.Insert(toPos - 1, this);
            _presentation.Changed();
        }

        public void Delete()
        {
            _presentation.SlideList.RemoveAt(SlideIndex - 1);
            _presentation.Changed();
        }

        /// <summary>
        /// Writes the slide as a picture of the slide's size at 96 dpi: its background colour with
        /// its embedded pictures drawn where they stand.
        /// </summary>
        public void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0)
        {
            var scale = 96f / 72f;
            var width = ScaleWidth > 0 ? ScaleWidth : (int)Math.Round(_presentation.PageSetupModel.SlideWidth * scale);
            var height = ScaleHeight > 0 ? ScaleHeight : (int)Math.Round(_presentation.PageSetupModel.SlideHeight * scale);
            var sx = width / _presentation.PageSetupModel.SlideWidth;
            var sy = height / _presentation.PageSetupModel.SlideHeight;
            using (var bitmap = new Bitmap(width, height))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(ColorTranslator.FromOle(Background.Fill.BackColor.RGB));
                foreach (var shape in ShapeList.Items.Where(s => s.Visible == MsoTriState.msoTrue && s.Type == MsoShapeType.msoPicture && s.Media?.Data != null))
                {
                    using (var stream = new MemoryStream(shape.Media.Data))
                    using (var picture = Image.FromStream(stream))
                        graphics.DrawImage(picture, shape.Left * sx, shape.Top * sy, shape.Width * sx, shape.Height * sy);
                }
                bitmap.Save(FileName, Format(FilterName));
            }
        }

        private static ImageFormat Format(string filterName)
        {
            switch ((filterName ?? "").ToUpperInvariant())
            {
                case "JPG":
                case "JPEG":
                    return ImageFormat.Jpeg;
                case "GIF":
                    return ImageFormat.Gif;
                case "BMP":
                    return ImageFormat.Bmp;
                default:
                    return ImageFormat.Png;
            }
        }
    }

    internal class SlideRangeModel : SlideRange
    {
        private readonly List<SlideModel> _slides;

        public SlideRangeModel(Application application, List<SlideModel> slides)
        {
            Application = application;
            _slides = slides;
        }

        public Application Application { get; }

        public int Count => _slides.Count;

        /// <summary>
        /// An index out of range throws the list's ArgumentOutOfRangeException here, unlike
        /// PowerPoint, which raises a COM error.
        /// </summary>
        public Slide this[object Index] => _slides[Convert.ToInt32(Index) - 1];

        /// <summary>
        /// Reads the slide of a one-slide range; throws for several.
        /// </summary>
        public int SlideID => _slides.Count == 1 ? _slides[0].SlideID : throw new COMException("The range holds several slides.");

        public IEnumerator GetEnumerator() => _slides.Cast<Slide>().GetEnumerator();
    }

    internal class HyperlinkList : Hyperlinks
    {
        public int Count => 0;

        public IEnumerator GetEnumerator() => Enumerable.Empty<object>().GetEnumerator();
    }

    internal class SlideShowTransitionModel : SlideShowTransition
    {
        public PpEntryEffect EntryEffect { get; set; } = PpEntryEffect.ppEffectNone;
    }

    internal class BackgroundModel : ShapeRange
    {
        public BackgroundModel(PresentationModel presentation)
        {
            // The background is always white here, unlike PowerPoint, where it comes from the
            // slide's master or theme.
            Fill = new FillFormatModel(presentation, 0xFFFFFF, 0xFFFFFF);
        }

        public FillFormat Fill { get; }
    }
}
