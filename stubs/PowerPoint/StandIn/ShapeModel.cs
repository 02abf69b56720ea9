// Stands in for PowerPoint's shapes: placeholders, pictures and media on slides, layouts and
// masters, with their text, tags, position, size and the formats 001 reads. Media lengths are
// read from the files with TagLib; nothing is played or drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace PowerPointStandIn
{
    internal class ShapeList : Shapes
    {
        private static readonly string[] SoundExtensions = { ".mp3", ".wav", ".wma", ".m4a", ".aac", ".aif", ".aiff", ".mid" };

        private readonly PresentationModel _presentation;

        public ShapeList(PresentationModel presentation, SlideModel slide)
        {
            _presentation = presentation;
            Slide = slide;
        }

        public List<ShapeModel> Items { get; } = new List<ShapeModel>();

        public SlideModel Slide { get; }

        public PresentationModel Presentation => _presentation;

        public int Count => Items.Count;

        /// <summary>
        /// A number below 1 or above Count raises ArgumentOutOfRangeException in this stub, where
        /// PowerPoint raises a COMException.
        /// </summary>
        public Shape this[object Index] =>
            Index is string name
                ? Items.FirstOrDefault(s => s.Name == name) ?? throw new COMException("No shape named " + name + ".")
                : Items[Convert.ToInt32(Index) - 1];

        public Shape Title =>
            Items.FirstOrDefault(s => s.PlaceholderType == PpPlaceholderType.ppPlaceholderTitle) ?? throw new COMException("There is no title placeholder.");

        public IEnumerator GetEnumerator() => Items.Cast<Shape>().ToList().GetEnumerator();

        public Shape AddPlaceholder(PpPlaceholderType Type, float Left = -1, float Top = -1, float Width = -1, float Height = -1)
        {
            var shape = New(MsoShapeType.msoPlaceholder, PlaceholderName(Type), Left, Top, Width, Height);
            shape.PlaceholderType = Type;
            shape.HasText = true;
            return shape;
        }

        /// <summary>
        /// Linked when LinkToFile is msoTrue and SaveWithDocument msoFalse; otherwise the picture's
        /// bytes are kept with the presentation. A size of -1 takes the picture's own.
        /// </summary>
        public Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left = 0, float Top = 0, float Width = -1, float Height = -1)
        {
            // With LinkToFile and SaveWithDocument both msoFalse the picture is simply kept with
            // the presentation here, while PowerPoint rejects that pair with an error.
            var media = MediaData.FromFile(FileName, LinkToFile == MsoTriState.msoTrue && SaveWithDocument != MsoTriState.msoTrue);
            if (Width < 0 || Height < 0)
            {
                var size = media.PictureSize();
                Width = Width < 0 ? size.Width : Width;
                Height = Height < 0 ? size.Height : Height;
            }
            var shape = New(media.Linked ? MsoShapeType.msoLinkedPicture : MsoShapeType.msoPicture, "Picture", Left, Top, Width, Height);
            shape.Media = media;
            return shape;
        }

        /// <summary>
        /// Links the file, as the earlier call does.
        /// </summary>
        public Shape AddMediaObject(string FileName, float Left = 0, float Top = 0, float Width = -1, float Height = -1) =>
            AddMedia(MediaData.FromFile(FileName, true), Left, Top, Width, Height);

        /// <summary>
        /// SaveWithDocument is ignored in this stub and only LinkToFile decides linking, while
        /// PowerPoint rejects msoFalse for both.
        /// </summary>
        public Shape AddMediaObject2(string FileName, MsoTriState LinkToFile = MsoTriState.msoFalse, MsoTriState SaveWithDocument = MsoTriState.msoTrue, float Left = 0, float Top = 0, float Width = -1, float Height = -1) =>
            AddMedia(MediaData.FromFile(FileName, LinkToFile == MsoTriState.msoTrue), Left, Top, Width, Height);

        public ShapeModel New(MsoShapeType type, string name, float left, float top, float width, float height, int id = 0)
        {
            // A negative Left or Top is raised to 0 in this stub, while PowerPoint keeps the value
            // and places the shape past the slide's left or top edge.
            var shape = new ShapeModel(this, id > 0 ? id : Items.Select(s => s.Id).DefaultIfEmpty(1).Max() + 1, type)
            {
                Left = Math.Max(0, left),
                Top = Math.Max(0, top),
                Width = width < 0 ? _presentation.PageSetupModel.SlideWidth : width,
                Height = height < 0 ? _presentation.PageSetupModel.SlideHeight : height,
            };
            shape.Name = id > 0 ? name : name + " " + shape.Id;
            Items.Add(shape);
            _presentation.Changed();
            return shape;
        }

        public static PpMediaType MediaTypeOf(string extension) =>
            SoundExtensions.Contains((extension ?? "").ToLowerInvariant()) ? PpMediaType.ppMediaTypeSound : PpMediaType.ppMediaTypeMovie;

        private Shape AddMedia(MediaData media, float left, float top, float width, float height)
        {
            var mediaType = MediaTypeOf(media.Extension);
            if (width < 0 || height < 0)
            {
                width = mediaType == PpMediaType.ppMediaTypeSound ? 48 : 480;
                height = mediaType == PpMediaType.ppMediaTypeSound ? 48 : 270;
            }
            var shape = New(MsoShapeType.msoMedia, "Media", left, top, width, height);
            shape.Media = media;
            shape.MediaKind = mediaType;
            return shape;
        }

        private static string PlaceholderName(PpPlaceholderType type)
        {
            switch (type)
            {
                case PpPlaceholderType.ppPlaceholderTitle:
                    return "Title";
                case PpPlaceholderType.ppPlaceholderPicture:
                    return "Picture Placeholder";
                case PpPlaceholderType.ppPlaceholderMediaClip:
                    return "Media Placeholder";
                case PpPlaceholderType.ppPlaceholderObject:
                    return "Content Placeholder";
                default:
                    return "Text Placeholder";
            }
        }
    }

    /// <summary>
    /// A picture's or media clip's file: its bytes when kept with the presentation, or the path it
    /// is linked to.
    /// </summary>
    internal class MediaData
    {
        private int? _length;

        public byte[] Data { get; set; }

        public string LinkPath { get; set; }

        public string Extension { get; set; }

        public bool Linked => LinkPath != null;

        public static MediaData FromFile(string fileName, bool link)
        {
            var path = Path.GetFullPath(fileName);
            if (!File.Exists(path))
                throw new COMException("The file " + fileName + " cannot be found.");
            return new MediaData
            {
                Data = link ? null : File.ReadAllBytes(path),
                LinkPath = link ? path : null,
                Extension = Path.GetExtension(path).ToLowerInvariant(),
            };
        }

        /// <summary>
        /// The picture's size in points, read at 96 dpi; 320 x 240 when it cannot be read.
        /// </summary>
        public SizeF PictureSize()
        {
            try
            {
                using (var stream = Open())
                using (var image = Image.FromStream(stream))
                    return new SizeF(image.Width * 72f / 96f, image.Height * 72f / 96f);
            }
            catch (Exception)
            {
                return new SizeF(320, 240);
            }
        }

        /// <summary>
        /// The clip's duration in milliseconds, 0 when TagLib cannot read it.
        /// </summary>
        public int Length
        {
            get
            {
                if (_length.HasValue)
                    return _length.Value;
                try
                {
                    var path = LinkPath;
                    if (path == null)
                    {
                        path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + Extension);
                        File.WriteAllBytes(path, Data);
                    }
                    try
                    {
                        using (var file = TagLib.File.Create(path))
                            _length = (int)file.Properties.Duration.TotalMilliseconds;
                    }
                    finally
                    {
                        if (path != LinkPath)
                            File.Delete(path);
                    }
                }
                catch (Exception)
                {
                    _length = 0;
                }
                return _length.Value;
            }
        }

        public Stream Open() => Data != null ? (Stream)new MemoryStream(Data) : File.OpenRead(LinkPath);
    }

    internal class ShapeModel : Shape
    {
        private readonly ShapeList _owner;
        private string _name;
        private MsoTriState _visible = MsoTriState.msoTrue;
        private float _left, _top, _width, _height;
        private string _text = "";

        public ShapeModel(ShapeList owner, int id, MsoShapeType type)
        {
            _owner = owner;
            Id = id;
            Type = type;
            TagList = new TagList(owner.Presentation);
            Fill = new FillFormatModel(owner.Presentation, 0xFFFFFF, 0xFFFFFF);
        }

        public PpPlaceholderType? PlaceholderType { get; set; }

        public MediaData Media { get; set; }

        public PpMediaType MediaKind { get; set; } = PpMediaType.ppMediaTypeMixed;

        public bool HasText { get; set; }

        public TagList TagList { get; }

        public int StartPoint { get; set; }

        public int? EndPoint { get; set; }

        public float Volume { get; set; } = 1;

        public float CropBottom { get; set; }

        public Application Application => _owner.Presentation.Application;

        public int Id { get; }

        public string Name
        {
            get => _name;
            set { _name = value; Changed(); }
        }

        public MsoShapeType Type { get; }

        public MsoTriState Visible
        {
            get => _visible;
            set { _visible = value == MsoTriState.msoFalse ? MsoTriState.msoFalse : MsoTriState.msoTrue; Changed(); }
        }

        public float Left
        {
            get => _left;
            set { _left = value; Changed(); }
        }

        public float Top
        {
            get => _top;
            set { _top = value; Changed(); }
        }

        public float Width
        {
            get => _width;
            set { _width = value; Changed(); }
        }

        public float Height
        {
            get => _height;
            set { _height = value; Changed(); }
        }

        public string Text
        {
            get => _text;
            set { _text = value ?? ""; Changed(); }
        }

        public Tags Tags => TagList;

        public MsoTriState HasTextFrame => HasText ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        public TextFrame TextFrame => HasText ? new TextFrameModel(this) : throw Invalid("text frame");

        public FillFormat Fill { get; }

        public PpMediaType MediaType => Type == MsoShapeType.msoMedia ? MediaKind : throw Invalid("media type");

        public MediaFormat MediaFormat => Type == MsoShapeType.msoMedia ? new MediaFormatModel(this) : throw Invalid("media format");

        /// <summary>
        /// For pictures and media: the linked file's path, empty when the file is kept inside.
        /// </summary>
        public LinkFormat LinkFormat => Media != null ? new LinkFormatModel(Media) : throw Invalid("link");

        public PictureFormat PictureFormat =>
            Type == MsoShapeType.msoPicture || Type == MsoShapeType.msoLinkedPicture ? new PictureFormatModel(this) : throw Invalid("picture");

        public PlaceholderFormat PlaceholderFormat => PlaceholderType.HasValue ? new PlaceholderFormatModel(PlaceholderType.Value) : throw Invalid("placeholder");

        public SoundFormat SoundFormat => MediaKind == PpMediaType.ppMediaTypeSound ? new SoundFormatModel(Media) : throw Invalid("sound");

        public AnimationSettings AnimationSettings { get; } = new AnimationSettingsModel();

        public void Delete()
        {
            _owner.Items.Remove(this);
            Changed();
        }

        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            var items = _owner.Items;
            var i = items.IndexOf(this);
            int to;
            switch (ZOrderCmd)
            {
                case MsoZOrderCmd.msoSendToBack:
                case MsoZOrderCmd.msoSendBehindText:
                    to = 0;
                    break;
                case MsoZOrderCmd.msoSendBackward:
                    to = Math.Max(0, i - 1);
                    break;
                case MsoZOrderCmd.msoBringForward:
                    to = Math.Min(items.Count - 1, i + 1);
                    break;
                default:
                    to = items.Count - 1;
                    break;
            }
            items.RemoveAt(i);
            items.Insert(to, this);
            Changed();
        }

        private void Changed() => _owner.Presentation.Changed();

        private static COMException Invalid(string what) => new COMException("This shape has no " + what + ".");
    }

    internal class TagList : Tags
    {
        private readonly PresentationModel _presentation;
        private readonly List<KeyValuePair<string, string>> _tags = new List<KeyValuePair<string, string>>();

        public TagList(PresentationModel presentation)
        {
            _presentation = presentation;
        }

        public int Count => _tags.Count;

        /// <summary>
        /// Names are kept in capitals and matched without case; a missing tag reads "".
        /// </summary>
        public string this[string Name] => _tags.FirstOrDefault(t => t.Key == Name.ToUpperInvariant()).Value ?? "";

        public void Add(string Name, string Value)
        {
            var key = Name.ToUpperInvariant();
            var i = _tags.FindIndex(t => t.Key == key);
            if (i >= 0)
                _tags[i] = new KeyValuePair<string, string>(key, Value);
            else
                _tags.Add(new KeyValuePair<string, string>(key, Value));
            _presentation.Changed();
        }

        public string Name(int Index) => _tags[Index - 1].Key;

        public string Value(int Index) => _tags[Index - 1].Value;

        public IEnumerator GetEnumerator() => _tags.Select(t => t.Value).ToList().GetEnumerator();
    }

    internal class TextFrameModel : TextFrame
    {
        private readonly ShapeModel _shape;

        public TextFrameModel(ShapeModel shape)
        {
            _shape = shape;
        }

        public MsoTriState HasText => _shape.Text.Length > 0 ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        public TextRange TextRange => new TextRangeModel(_shape);
    }

    /// <summary>
    /// The frame's text; paragraphs are separated by "\r".
    /// </summary>
    internal class TextRangeModel : TextRange
    {
        private readonly ShapeModel _shape;

        public TextRangeModel(ShapeModel shape)
        {
            _shape = shape;
        }

        public string Text
        {
            get => _shape.Text;
            set => _shape.Text = value;
        }

        public int Count => 1;

        public IEnumerator GetEnumerator() => new[] { this }.GetEnumerator();
    }

    internal class ColorFormatModel : ColorFormat
    {
        private readonly PresentationModel _presentation;
        private int _rgb;

        public ColorFormatModel(PresentationModel presentation, int rgb)
        {
            _presentation = presentation;
            _rgb = rgb;
        }

        public int RGB
        {
            get => _rgb;
            set { _rgb = value; _presentation.Changed(); }
        }
    }

    internal class FillFormatModel : FillFormat
    {
        public FillFormatModel(PresentationModel presentation, int fore, int back)
        {
            ForeColor = new ColorFormatModel(presentation, fore);
            BackColor = new ColorFormatModel(presentation, back);
        }

        public ColorFormat ForeColor { get; }

        public ColorFormat BackColor { get; }
    }

    internal class MediaFormatModel : MediaFormat
    {
        private readonly ShapeModel _shape;

        public MediaFormatModel(ShapeModel shape)
        {
            _shape = shape;
        }

        public int StartPoint
        {
            get => _shape.StartPoint;
            set => _shape.StartPoint = value;
        }

        /// <summary>
        /// The clip's length until a trim end is set.
        /// </summary>
        public int EndPoint
        {
            get => _shape.EndPoint ?? Length;
            set => _shape.EndPoint = value;
        }

        public int Length => _shape.Media.Length;

        public float Volume
        {
            get => _shape.Volume;
            set => _shape.Volume = value;
        }
    }

    internal class LinkFormatModel : LinkFormat
    {
        private readonly MediaData _media;

        public LinkFormatModel(MediaData media)
        {
            _media = media;
        }

        public string SourceFullName
        {
            get => _media.LinkPath ?? "";
            set => _media.LinkPath = value;
        }
    }

    internal class PictureFormatModel : PictureFormat
    {
        private readonly ShapeModel _shape;

        public PictureFormatModel(ShapeModel shape)
        {
            _shape = shape;
        }

        public float CropBottom
        {
            get => _shape.CropBottom;
            set => _shape.CropBottom = value;
        }
    }

    internal class PlaceholderFormatModel : PlaceholderFormat
    {
        public PlaceholderFormatModel(PpPlaceholderType type)
        {
            Type = type;
        }

        public PpPlaceholderType Type { get; }

        /// <summary>
        /// Placeholders here never take content in, so they hold an empty shape.
        /// </summary>
        public MsoShapeType ContainedType => MsoShapeType.msoAutoShape;
    }

    internal class SoundFormatModel : SoundFormat
    {
        private readonly MediaData _media;

        public SoundFormatModel(MediaData media)
        {
            _media = media;
        }

        /// <summary>
        /// Writes the sound's file as it was inserted.
        /// </summary>
        public PpSoundFormatType Export(string FileName)
        {
            using (var source = _media.Open())
            using (var target = File.Create(FileName))
                source.CopyTo(target);
            return _media.Extension == ".wav" ? PpSoundFormatType.ppSoundWAV : PpSoundFormatType.ppSoundFile;
        }
    }

    internal class AnimationSettingsModel : AnimationSettings
    {
        public PpEntryEffect EntryEffect { get; set; } = PpEntryEffect.ppEffectNone;

        public PlaySettings PlaySettings { get; } = new PlaySettingsModel();

        public MsoTriState Animate { get; set; } = MsoTriState.msoFalse;
    }

    internal class PlaySettingsModel : PlaySettings
    {
        public MsoTriState PlayOnEntry { get; set; } = MsoTriState.msoFalse;
    }
}
