// Stands in for PowerPoint's presentation: slides, designs with their slide masters and custom
// layouts, tags and page setup, kept in memory and saved to or read from a .pptx by PptxFile.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace PowerPointStandIn
{
    internal class PresentationModel : Presentation
    {
        private readonly PowerPointApplication _app;
        private string _fullName;
        private bool _saved;

        public PresentationModel(PowerPointApplication app, string name, bool withDefaultDesign = true)
        {
            _app = app;
            _fullName = name;
            SlideList = new List<SlideModel>();
            DesignList = new DesignList(this);
            TagList = new TagList(this);
            PageSetupModel = new PageSetupModel(this);
            if (withDefaultDesign)
                DesignList.Add("Office Theme");
            _saved = true;
        }

        public List<SlideModel> SlideList { get; }

        public DesignList DesignList { get; }

        public TagList TagList { get; }

        public PageSetupModel PageSetupModel { get; }

        public DocumentWindowModel Window { get; set; }

        public bool ReadOnlyFlag { get; set; }

        /// <summary>
        /// The next SlideID to hand out; ids are never reused within a presentation.
        /// </summary>
        public int NextSlideId { get; set; } = 256;

        public Application Application => _app;

        public Master SlideMaster => DesignList.Items[0].SlideMaster;

        public Slides Slides => new SlideList(this);

        public PageSetup PageSetup => PageSetupModel;

        public Tags Tags => TagList;

        public MsoTriState ReadOnly => ReadOnlyFlag ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        public string FullName => _fullName;

        public string Name => System.IO.Path.GetFileName(_fullName);

        public string Path => System.IO.Path.GetDirectoryName(_fullName) ?? "";

        public MsoTriState Saved
        {
            get => _saved ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            set => _saved = value != MsoTriState.msoFalse;
        }

        public bool Final { get; set; }

        public Designs Designs => DesignList;

        public void Changed() => _saved = false;

        public void Untitle(string name) => _fullName = name;

        public void Save()
        {
            if (!System.IO.Path.IsPathRooted(_fullName))
                throw new COMException("The presentation has never been saved; use SaveAs.");
            SaveAs(_fullName);
        }

        /// <summary>
        /// A name without an extension gets ".pptx". Every format is written as a .pptx.
        /// </summary>
        public void SaveAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            // EmbedTrueTypeFonts is ignored here, while PowerPoint embeds the presentation's
            // TrueType fonts in the file when it is msoTrue.
            var path = Target(FileName);
            PptxFile.Write(this, path);
            _fullName = path;
            ReadOnlyFlag = false;
            _saved = true;
        }

        public void SaveCopyAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            PptxFile.Write(this, Target(FileName));
        }

        public void Close() => _app.Closing(this);

        public SlideModel NewSlide(int index, CustomLayoutModel layout, int slideId = 0)
        {
            if (index < 1 || index > SlideList.Count + 1)
                throw new COMException("Slide index out of range.");
            var slide = new SlideModel(this, slideId > 0 ? slideId : NextSlideId, layout);
            NextSlideId = Math.Max(NextSlideId, slide.SlideID + 1);
            SlideList.Insert(index - 1, slide);
            Changed();
            return slide;
        }

        private static string Target(string fileName)
        {
            var path = System.IO.Path.GetFullPath(fileName);
            return System.IO.Path.HasExtension(path) ? path : path + ".pptx";
        }
    }

    internal class PageSetupModel : PageSetup
    {
        private readonly PresentationModel _presentation;
        private float _width = 960, _height = 540;

        public PageSetupModel(PresentationModel presentation)
        {
            _presentation = presentation;
        }

        public float SlideWidth
        {
            get => _width;
            set { _width = value; _presentation.Changed(); }
        }

        public float SlideHeight
        {
            get => _height;
            set { _height = value; _presentation.Changed(); }
        }
    }

    internal class DesignList : Designs
    {
        private readonly PresentationModel _presentation;

        public DesignList(PresentationModel presentation)
        {
            _presentation = presentation;
        }

        public List<DesignModel> Items { get; } = new List<DesignModel>();

        public int Count => Items.Count;

        /// <summary>
        /// An index below 1 or above Count raises the list's ArgumentOutOfRangeException in this
        /// stub, where PowerPoint raises a COMException.
        /// </summary>
        public Design this[object Index] =>
            Index is string name
                ? Items.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)) ?? throw new COMException("No design named " + name + ".")
                : Items[Convert.ToInt32(Index) - 1];

        /// <summary>
        /// A new design has a master with title and body placeholders and three layouts:
        /// "Title Slide", "Title and Content" and "Blank".
        /// </summary>
        public Design Add(string designName, int Index = -1)
        {
            var design = AddEmpty(designName, Index);
            var master = design.Master;
            master.ShapeList.AddPlaceholder(PpPlaceholderType.ppPlaceholderTitle, 0, 0, _presentation.PageSetupModel.SlideWidth, 100);
            master.ShapeList.AddPlaceholder(PpPlaceholderType.ppPlaceholderBody, 0, 100, _presentation.PageSetupModel.SlideWidth, _presentation.PageSetupModel.SlideHeight - 100);
            var titleSlide = master.Layouts.AddLayout(1, "Title Slide");
            titleSlide.ShapeList.AddPlaceholder(PpPlaceholderType.ppPlaceholderBody, 0, 200, _presentation.PageSetupModel.SlideWidth, 100);
            var content = master.Layouts.AddLayout(2, "Title and Content");
            content.ShapeList.AddPlaceholder(PpPlaceholderType.ppPlaceholderObject, 0, 100, _presentation.PageSetupModel.SlideWidth, _presentation.PageSetupModel.SlideHeight - 100);
            master.Layouts.AddLayout(3, "Blank", false);
            return design;
        }

        public DesignModel AddEmpty(string designName, int index = -1)
        {
            var design = new DesignModel(_presentation, designName);
            if (index < 1 || index > Items.Count)
                Items.Add(design);
            else
                Items.Insert(index - 1, design);
            _presentation.Changed();
            return design;
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    internal class DesignModel : Design
    {
        private readonly PresentationModel _presentation;
        private string _name;

        public DesignModel(PresentationModel presentation, string name)
        {
            _presentation = presentation;
            _name = name;
            Master = new MasterModel(presentation, this);
        }

        public MasterModel Master { get; }

        public string Name
        {
            get => _name;
            set { _name = value; _presentation.Changed(); }
        }

        public Master SlideMaster => Master;
    }

    internal class MasterModel : Master
    {
        private readonly PresentationModel _presentation;
        private readonly DesignModel _design;

        public MasterModel(PresentationModel presentation, DesignModel design)
        {
            _presentation = presentation;
            _design = design;
            ShapeList = new ShapeList(presentation, null);
            Layouts = new CustomLayoutList(presentation, this);
        }

        public ShapeList ShapeList { get; }

        public CustomLayoutList Layouts { get; }

        public string Name => _design.Name;

        public float Width => _presentation.PageSetupModel.SlideWidth;

        public float Height => _presentation.PageSetupModel.SlideHeight;

        public Shapes Shapes => ShapeList;

        public CustomLayouts CustomLayouts => Layouts;
    }

    internal class CustomLayoutList : CustomLayouts
    {
        private readonly PresentationModel _presentation;
        private readonly MasterModel _master;

        public CustomLayoutList(PresentationModel presentation, MasterModel master)
        {
            _presentation = presentation;
            _master = master;
        }

        public List<CustomLayoutModel> Items { get; } = new List<CustomLayoutModel>();

        public int Count => Items.Count;

        /// <summary>
        /// An index below 1 or above Count raises ArgumentOutOfRangeException in this stub, where
        /// PowerPoint raises a COMException.
        /// </summary>
        public CustomLayout this[object Index] => Items[Convert.ToInt32(Index) - 1];

        /// <summary>
        /// A new layout is named "Custom Layout" and holds a title placeholder.
        /// </summary>
        public CustomLayout Add(int Index) => AddLayout(Index, "Custom Layout");

        public CustomLayoutModel AddLayout(int index, string name, bool withTitle = true)
        {
            if (index < 1 || index > Items.Count + 1)
                throw new COMException("Layout index out of range.");
            var layout = new CustomLayoutModel(_presentation, this, name);
            if (withTitle)
                layout.ShapeList.AddPlaceholder(PpPlaceholderType.ppPlaceholderTitle, 0, 0, _presentation.PageSetupModel.SlideWidth, 100);
            Items.Insert(index - 1, layout);
            _presentation.Changed();
            return layout;
        }

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    internal class CustomLayoutModel : CustomLayout
    {
        private readonly PresentationModel _presentation;
        private readonly CustomLayoutList _owner;
        private string _name;
        private MsoTriState _followMasterBackground = MsoTriState.msoTrue;
        private MsoTriState _preserved = MsoTriState.msoFalse;

        public CustomLayoutModel(PresentationModel presentation, CustomLayoutList owner, string name)
        {
            _presentation = presentation;
            _owner = owner;
            _name = name;
            ShapeList = new ShapeList(presentation, null);
        }

        public ShapeList ShapeList { get; }

        public CustomLayoutList Owner => _owner;

        public string Name
        {
            get => _name;
            set { _name = value; _presentation.Changed(); }
        }

        public Shapes Shapes => ShapeList;

        public MsoTriState FollowMasterBackground
        {
            get => _followMasterBackground;
            set { _followMasterBackground = value; _presentation.Changed(); }
        }

        public MsoTriState Preserved
        {
            get => _preserved;
            set { _preserved = value; _presentation.Changed(); }
        }

        /// <summary>
        /// A layout that a slide uses cannot be deleted.
        /// </summary>
        public void Delete()
        {
            if (_presentation.SlideList.Any(s => s.Layout == this))
                throw new COMException("The layout is in use.");
            _owner.Items.Remove(this);
            _presentation.Changed();
        }
    }
}
