/*
 * Holds the settings of one PowerPoint slide (timing, style, question answers and per-locale
 * texts) and keeps them in the slide's "JSON" tag. GetData loads a slide in a fixed order: it
 * assigns Sobject, suspends writing through _write, reads the JSON tag or falls back to parsing
 * individual legacy tags, refreshes the slide ids, and then writes the result back. Property
 * setters raise PropertyChanged only on a real change and do not save anything; saving happens
 * only in WriteJsonData and WriteSubData. Changing MediaContext or LocaleContext walks the slide's
 * shapes through ShapeData, showing or hiding each one by the current context.
 */
using Alchemy.Localization;
using Alchemy.Logging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using static DorveNex.Questions.QPart.Question.QuestionContent;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// CollectionChanged is raised only through OnCollectionChanged, and none of the members below
    /// call it.
    /// </summary>
    public abstract class SlideData : INotifyPropertyChanged, INotifyCollectionChanged
    {
        #region WPF variables
        /// <summary>
        /// Slide implementation that's managed aka Slide
        /// </summary>
        protected Slide Sobject;
        /// <summary>
        /// Implements SlideManaged.SlideObject field
        /// </summary>
        [JsonIgnore]
        public Slide SlideObject
        {
            get
            {
                return Sobject;
            }
            // Only replaces the slide reference. No tags are read and no shape visibility is
            // refreshed, unlike GetData, which assigns Sobject itself before loading.
            set
            {
                Sobject = value;
            }
        }
        /// <summary>
        /// Corresponds to slide.SlideIndex
        /// </summary>
        private int _slideIndex;
        /// <summary>
        /// Implements SlideManaged.SlideIndex field
        /// </summary>
        public int SlideIndex
        {
            get
            {
                return _slideIndex;
            }
            set
            {
                // Setters of this kind compare first, so assigning the current value raises no
                // PropertyChanged. None of them writes the slide's JSON tag itself.
                if (_slideIndex != value)
                {
                    _slideIndex = value;
                    OnPropertyChanged(() => SlideIndex);
                }
            }
        }
        /// <summary>
        /// Corresponds to slide.SlideID
        /// </summary>
        private int _slideId;
        public int SlideId
        {
            get
            {
                return _slideId;
            }
            set
            {
                if (_slideId != value)
                {
                    _slideId = value;
                    OnPropertyChanged(() => SlideId);
                }
            }
        }
        /// <summary>
        /// Stores the position of the cursor in the slide textbox (Adding as the SlideIndex)
        /// </summary>
        private int _slideTextBoxCursorPosition;
        public int SlideTextBoxCursorPosition
        {
            get
            {
                return _slideTextBoxCursorPosition;
            }
            set
            {
                if (_slideTextBoxCursorPosition != value)
                {
                    _slideTextBoxCursorPosition = value;
                    OnPropertyChanged(() => SlideTextBoxCursorPosition);
                }
            }
        }
        /// <summary>
        /// For multiple choice games: which option is the correct - default = 1.
        /// </summary>
        private uint _gameAns = 1;
        /// <summary>
        /// Separate from Ans: the legacy ANSWER tag fills this value, while the
        /// QUESTIONANSWERn-CORRECT tags fill Ans.
        /// </summary>
        public uint GameAns
        {
            get
            {
                return _gameAns;
            }
            set
            {
                if (_gameAns != value)
                {
                    _gameAns = value;
                    OnPropertyChanged(() => GameAns);
                }
            }
        }
        /// <summary>
        /// Slide display time
        /// </summary>
        private uint _delay;
        /// <summary>
        /// The time in seconds before advancing to the next slide
        /// </summary>
        public uint Delay
        {
            get
            {
                return _delay;
            }
            set
            {
                if (_delay != value)
                {
                    _delay = value;
                    OnPropertyChanged(() => Delay);
                }
            }
        }
        /// <summary>
        /// Manual (mouse) or automatic slide advance (timer)
        /// </summary>
        private bool _manAdv;
        /// <summary>
        /// See ManAdv
        /// </summary>
        public bool ManAdv
        {
            get
            {
                return _manAdv;
            }
            set
            {
                if (_manAdv != value)
                {
                    _manAdv = value;
                    OnPropertyChanged(() => ManAdv);
                }
            }
        }
        /// <summary>
        /// Hides slideshow control bar
        /// </summary>
        private bool _fullScreen;
        public bool FullScreen
        {
            get
            {
                return _fullScreen;
            }
            set
            {
                if (_fullScreen != value)
                {
                    _fullScreen = value;
                    // Switching FullScreen also picks the slide style: true gives Cfs01v2 and
                    // false gives S02v2. The field is set directly, so Style raises no change
                    // event of its own, and a later Style assignment can replace it.
                    _style = value ? SlideStyle.Cfs01v2 : SlideStyle.S02v2;
                    OnPropertyChanged(() => FullScreen);
                }
            }
        }

        public bool Advance
        {
            // Derived from ManAdv with no setter, so ManAdv false means Advance true. A ManAdv
            // change notifies only ManAdv, so listeners bound to Advance are not told.
            get
            {
                return !_manAdv;
            }
        }
        /// <summary>
        /// Corresponds to SlideManaged.Slide.SlideID field
        /// </summary>
        private int _qSlideId;
        /// <summary>
        /// User determined output slide id that's written to scripts
        /// </summary>
        public int QSlideId
        {
            get
            {
                return _qSlideId;
            }
            set
            {
                if (_qSlideId != value)
                {
                    _qSlideId = value;
                    OnPropertyChanged(() => QSlideId);
                }
            }
        }

        private string _type = "";
        /// <summary>
        /// Json.NET orders members by this value, with a default of -1. Type is therefore written
        /// ahead of the default-ordered properties in the JSON tag.
        /// </summary>
        [JsonProperty(Order = -2)]
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(() => Type);
                }
            }
        }

        /// <summary>
        /// _write gates saving. While it is false, WriteJsonData and WriteSubData leave the slide
        /// tags alone. GetData clears it for the whole load and sets it back both after success and
        /// in its catch.
        /// </summary>
        private bool _write = true;
        private string _mediaContext = string.Empty;
        /// <summary>
        /// Media context id such as question/answer etc...
        /// </summary>
        public string MediaContext
        {
            get
            {
                return _mediaContext;
            }
            set
            {
                if (_mediaContext != value)
                {
                    _mediaContext = value;
                    // Shape visibility is refreshed before listeners hear of the change.
                    // ShowShapeContext returns at once while Sobject is null, so values set before
                    // GetData are only stored. Once GetData has assigned Sobject, both JSON
                    // population and the legacy defaults already update the shapes.
                    ShowShapeContext();
                    OnPropertyChanged(() => MediaContext);
                }
            }
        }
        private char _localeContext = 'A';
        /// <summary>
        /// Media context language id
        /// </summary>
        public char LocaleContext
        {
            get
            {
                return _localeContext;
            }
            set
            {
                if (_localeContext != value)
                {
                    _localeContext = value;
                    // Works like MediaContext. For example, switching from 'A' to 'D' re-runs
                    // ShowHide on every shape of a non-Point slide. Tagged shapes with another
                    // locale are hidden, and shapes without context data are left as they are.
                    ShowShapeContext();
                    OnPropertyChanged(() => LocaleContext);
                }
            }
        }

        /// <summary>
        /// For Question and FBQuestion slides, SetDefaultData replaces this 4 with
        /// QuestionAnswers.AnswerCount.
        /// </summary>
        private int _numAns = 4;
        public int NumAns
        {
            get
            {
                return _numAns;
            }
            set
            {
                if (_numAns != value)
                {
                    _numAns = value;
                    OnPropertyChanged(() => NumAns);
                }
            }
        }

        private bool _fbq;
        /// <summary>
        /// Is the slide a FBQ?
        /// </summary>
        public bool FBQ
        {
            get
            {
                return _fbq;
            }
            set
            {
                if (_fbq != value)
                {
                    _fbq = value;
                    OnPropertyChanged(() => FBQ);
                }
            }
        }
        private int _fb1Cnt;
        public int FB1Cnt
        {
            get
            {
                return _fb1Cnt;
            }
            set
            {
                if (_fb1Cnt != value)
                {
                    _fb1Cnt = value;
                    OnPropertyChanged(() => FB1Cnt);
                }
            }
        }
        private int _fb2Cnt;
        public int FB2Cnt
        {
            get
            {
                return _fb2Cnt;
            }
            set
            {
                if (_fb2Cnt != value)
                {
                    _fb2Cnt = value;
                    OnPropertyChanged(() => FB2Cnt);
                }
            }
        }

        /// <summary>
        /// Starts at the enum's default value. It changes only when FullScreen, a STYLE tag, the
        /// JSON tag or the TYPE defaults in SetDefaultData set it.
        /// </summary>
        private SlideStyle _style;
        public SlideStyle Style
        {
            get
            {
                return _style;
            }
            set
            {
                if (value != _style)
                {
                    _style = value;
                    OnPropertyChanged(() => Style);
                }
            }
        }
        /// <summary>
        /// Is the answer only worth half of the ordinary amount of points?
        /// </summary>
        private bool _graded = true;
        /// <summary>
        /// Is the answer only worth half of the ordinary amount of points?
        /// </summary>
        public bool Graded
        {
            get
            {
                return _graded;
            }
            set
            {
                if (value != _graded)
                {
                    _graded = value;
                    OnPropertyChanged(() => Graded);
                }
            }
        }

        /// <summary>
        /// The 1-based number of the correct answer. 0 is the initial value and the value
        /// SetDefaultData gives question slides, and it means no answer is marked. GetCorrectAns
        /// compares against this field.
        /// </summary>
        private int _ans;
        /// <summary>
        /// Correct answer
        /// </summary>
        public int Ans
        {
            get
            {
                return _ans;
            }
            set
            {
                if (_ans != value)
                {
                    _ans = value;
                    OnPropertyChanged(() => Ans);
                }
            }
        }
        #endregion

        #region LocaleProperties
        /// <summary>
        /// Answer text
        /// </summary>
        public LocaleData Text = new LocaleData();
        /// <summary>
        /// long answer1
        /// </summary>
        public LocaleData QA1t = new LocaleData();
        /// <summary>
        /// long answer2
        /// </summary>
        public LocaleData QA2t = new LocaleData();
        /// <summary>
        /// long answer3
        /// </summary>
        public LocaleData QA3t = new LocaleData();
        /// <summary>
        /// long answer4
        /// </summary>
        public LocaleData QA4t = new LocaleData();

        /// <summary>
        /// long answer5
        /// </summary>
        public LocaleData QA5t = new LocaleData();
        /// <summary>
        /// long answer6
        /// </summary>
        public LocaleData QA6t = new LocaleData();

        /// <summary>
        /// short answer1
        /// </summary>
        public LocaleData QA1tShort = new LocaleData();
        /// <summary>
        /// short answer2
        /// </summary>
        public LocaleData QA2tShort = new LocaleData();
        /// <summary>
        /// short answer3
        /// </summary>
        public LocaleData QA3tShort = new LocaleData();
        /// <summary>
        /// short answer4
        /// </summary>
        public LocaleData QA4tShort = new LocaleData();
        /// <summary>
        /// subtitles
        /// </summary>
        [JsonIgnore]
        public SubtitleData Subtitles = new SubtitleData();
        #endregion

        /// <summary>
        /// Fields are assigned directly, so no PropertyChanged fires. A QSlideId of 0 acts as "not
        /// yet known", and SetDefaultData replaces it with the slide's SlideID.
        /// </summary>
        protected SlideData()
        {
            //default values - number of tags etc... - also used by FBQ
            _qSlideId = 0;      // Used by a method to determine tag count
            _delay = 0;
            _manAdv = false;
            _fullScreen = false;
            _slideIndex = 0;
            _fbq = false;
            _fb1Cnt = 0;
            _fb2Cnt = 0;
        }

        /// <summary>
        /// Get data stored using QUATETRO's old data management
        /// </summary>
        /// <param name="slide">A Slide</param>
        private void GetLegacyData(Slide slide)
        {
            // Rebuilds the data from one tag per value and is used when the slide has no usable
            // JSON tag. Defaults are seeded first and the tags then overwrite them, so a slide
            // missing a tag keeps its default. A null slide is only logged.
            if (slide == null)
            {
                Logger.Log("Null passed to GetLegacyData(Slide slide)", GetType());
                return;
            }
            // Reset so that SetDefaultData always fills in the PowerPoint SlideID. A QSLIDEID tag
            // found below can still replace it.
            QSlideId = 0;

            //create file placeholders
            SetDefaultData(slide);

            //Insert parsed data
            for (int i = 1; i <= slide.Tags.Count; i++) //tags are indexed from 1
            {
                // Tags are visited in stored order and unknown names are ignored. When several
                // QUESTIONANSWERn-CORRECT tags say "yes", the last one visited decides Ans.
                switch (slide.Tags.Name(i))
                {
                    case "QSLIDEID":              //QSLIDEID
                        if (int.TryParse(slide.Tags.Value(i), out _qSlideId))
                        {
                            QSlideId = _qSlideId;
                        }
                        else
                        {
                            // A value that is not an integer, such as "abc", falls back to the
                            // slide's own SlideID.
                            QSlideId = slide.SlideID;
                        }
                        break;
                    case "FBCOUNT":           //FeedbackCount - assigned when feedback is added
                        if (int.TryParse(slide.Tags.Value(i), out _fb1Cnt))
                        {
                            FB1Cnt = _fb1Cnt;
                        }
                        break;
                    case "FB2COUNT":
                        if (int.TryParse(slide.Tags.Value(i), out _fb2Cnt))
                        {
                            FB2Cnt = _fb2Cnt;
                        }
                        break;
                    case "FEEDBACKQ":            //Feedback question - just set here, added to tagdata when added
                        // The comparison ignores case, so "true" and "TRUE" both give true and any
                        // other text gives false.
                        FBQ = (slide.Tags.Value(i).ToUpper() == "TRUE");
                        break;
                    //Question
                    case "QUESTIONANSWER1-CORRECT":
                        // Only the exact lowercase "yes" marks an answer; "Yes" leaves Ans
                        // unchanged.
                        if (slide.Tags.Value(i) == "yes")
                        {
                            Ans = 1; //Default is 0
                        }
                        break;
                    case "QUESTIONANSWER1":
                        // "[space]" stands for an empty answer and is not added, so the locale 'A'
                        // text seeded by SetDefaultData is kept.
                        if (slide.Tags.Value(i) != "[space]")
                        {
                            QA1t.Add('A', slide.Tags.Value(i));
                        }
                        break;
                    case "QUESTIONANSWER2-CORRECT":
                        if (slide.Tags.Value(i) == "yes")
                        {
                            Ans = 2; //Default is 0
                        }
                        break;
                    case "QUESTIONANSWER2":
                        if (slide.Tags.Value(i) != "[space]")
                        {
                            QA2t.Add('A', slide.Tags.Value(i));
                        }
                        break;
                    case "QUESTIONANSWER3-CORRECT":
                        if (slide.Tags.Value(i) == "yes")
                        {
                            Ans = 3; //Default is 0
                        }
                        break;
                    case "QUESTIONANSWER3":
                        if (slide.Tags.Value(i) != "[space]")
                        {
                            QA3t.Add('A', slide.Tags.Value(i));
                        }
                        break;
                    case "QUESTIONANSWER4-CORRECT":
                        if (slide.Tags.Value(i) == "yes")
                        {
                            Ans = 4; //Default is 0
                        }
                        break;
                    case "QUESTIONANSWER4":
                        if (slide.Tags.Value(i) != "[space]")
                        {
                            QA4t.Add('A', slide.Tags.Value(i));
                        }
                        break;
                    //Answers 5 and 6 
                    case "QUESTIONANSWER5":
                        if (slide.Tags.Value(i) != "[space]")
                        {
                            QA5t.Add('A', slide.Tags.Value(i));
                        }
                        break;
                    case "QUESTIONANSWER6":
                        if (slide.Tags.Value(i) != "[space]")
                        {
                            QA6t.Add('A', slide.Tags.Value(i));
                        }
                        break;
                    //Point on Question slide - questiontext
                    case "QUESTIONPOINT":
                        if (slide.Tags.Value(i) != "[space]")
                        {
                            Text.Add('A', slide.Tags.Value(i));
                        }
                        break;
                    //General
                    case "STYLE":                //QuestionStyle
                        // Unknown style names fall back to C01v2ppt; see GetQStyle.
                        Style = GetQStyle(slide.Tags.Value(i));
                        break;
                    case "ADVANCE":              //Advance - unkown text
                        // Only the exact text "True" means automatic advance (ManAdv false).
                        // "true", "False" or any other value makes the slide advance manually.
                        if (slide.Tags.Value(i) == "True")
                        {
                            ManAdv = false;
                        }
                        else
                        {
                            ManAdv = true;
                        }
                        break;
                    case "TYPE":                 //Type - slide category
                        // Reads the same tag by name rather than by index; both give the TYPE
                        // value.
                        Type = slide.Tags["TYPE"];
                        break;
                    case "DELAY":                //Delay - time before advance
                        // Convert.ToUInt32 throws on text such as "5s" or on a negative number.
                        // The exception leaves this method and is logged by GetData's outer catch.
                        // The load then stops with only the fields read so far, and no ids are
                        // refreshed and no JSON is written.
                        Delay = Convert.ToUInt32(slide.Tags.Value(i));
                        break;
                    case "ANSWER":
                        GameAns = Convert.ToUInt32(slide.Tags.Value(i));
                        break;
                    case "TEXT":                 //common content, e.g. the point, question or title of a question
                        // Same target as QUESTIONPOINT, but here "[space]" is not filtered out.
                        Text.Add('A', slide.Tags.Value(i));
                        break;
                }
            }
        }

        /// <summary>
        /// Seeds the slide lists with default data, to ensure all required fields are populated,
        /// before we listen for the propertychanged event
        /// </summary>
        private void SetDefaultData(Slide slide)
        {
            // The long answers get defaults for a fixed set of locales: A holds answers 1-6, B
            // 1-4, C 1-5, D 1-6, and E and F 1-2. Short answers are seeded only for locale A,
            // answers 1-4.
            var def = new DefaultValueService();
            //populate field with empty (default) data
            //questions can be populated from this
            QA1t.Add('A', def.GetDefaultValue('A', 1));
            QA2t.Add('A', def.GetDefaultValue('A', 2));
            QA3t.Add('A', def.GetDefaultValue('A', 3));
            QA4t.Add('A', def.GetDefaultValue('A', 4));
            QA5t.Add('A', def.GetDefaultValue('A', 5));
            QA6t.Add('A', def.GetDefaultValue('A', 6));
            QA1t.Add('B', def.GetDefaultValue('B', 1));
            QA2t.Add('B', def.GetDefaultValue('B', 2));
            QA3t.Add('B', def.GetDefaultValue('B', 3));
            QA4t.Add('B', def.GetDefaultValue('B', 4));
            QA1t.Add('C', def.GetDefaultValue('C', 1));
            QA2t.Add('C', def.GetDefaultValue('C', 2));
            QA3t.Add('C', def.GetDefaultValue('C', 3));
            QA4t.Add('C', def.GetDefaultValue('C', 4));
            QA5t.Add('C', def.GetDefaultValue('C', 5));
            QA1t.Add('D', def.GetDefaultValue('D', 1));
            QA2t.Add('D', def.GetDefaultValue('D', 2));
            QA3t.Add('D', def.GetDefaultValue('D', 3));
            QA4t.Add('D', def.GetDefaultValue('D', 4));
            QA5t.Add('D', def.GetDefaultValue('D', 5));
            QA6t.Add('D', def.GetDefaultValue('D', 6));
            QA1t.Add('E', def.GetDefaultValue('E', 1));
            QA2t.Add('E', def.GetDefaultValue('E', 2));
            QA1t.Add('F', def.GetDefaultValue('F', 1));
            QA2t.Add('F', def.GetDefaultValue('F', 2));

            QA1tShort.Add('A', def.GetDefaultValue('A', 1, true));
            QA2tShort.Add('A', def.GetDefaultValue('A', 2, true));
            QA3tShort.Add('A', def.GetDefaultValue('A', 3, true));
            QA4tShort.Add('A', def.GetDefaultValue('A', 4, true));

            //sets defaults depending on type
            switch(slide.Tags["TYPE"])
            {
                // The TYPE tag picks the remaining defaults. Question slides set MediaContext to
                // "Question" only while it is still empty, and that assignment already triggers a
                // shape visibility pass. Their answer count comes from
                // QuestionAnswers.AnswerCount, after a 0 there is first replaced with
                // DefaultAnswerCount.
                case "Question":
                case "FBQuestion":
                    if (MediaContext == string.Empty) MediaContext = "Question";
                    Text.Add('A', def.GetDefaultValue('A'));
                    Ans = 0;
                    Style = SlideStyle.QC01v2;
                    if (QuestionAnswers.AnswerCount == 0)
                    {
                        QuestionAnswers.AnswerCount = QuestionAnswers.DefaultAnswerCount;
                    }
                    NumAns = QuestionAnswers.AnswerCount;
                    Graded = true;
                    break;
                case "Game":
                    Text.Add('A', Translations.GetText("GameQuestionTip"));
                    break;
                case "Video":
                    Style = SlideStyle.TC01v2;
                    break;
                case "FBPoint2":
                case "FBPoint":
                    Text.Add('A', Translations.GetText("PointSlideTextBoxHint"));
                    Style = SlideStyle.QSC01v2;
                    break;
                case "Point":
                    Text.Add('A', Translations.GetText("PointSlideTextBoxHint"));
                    Style = SlideStyle.TC01v2;
                    break;
                default:
                    // Any other TYPE, including an empty or missing one, turns the slide into a
                    // Point slide and writes that back to the tag. The write goes through Sobject
                    // rather than slide; GetData assigns Sobject first, so both refer to the same
                    // slide there.
                    Sobject.Tags.Add("TYPE", "Point");
                    Type = "Point";
                    Text.Add('A', Translations.GetText("PointSlideTextBoxHint"));
                    Style = SlideStyle.TC01v2;
                    break;
            }
            // After the reset in GetLegacyData, this replaces 0 with the SlideID. For example,
            // SlideID 257 gives QSlideId 257 unless a QSLIDEID tag follows.
            if (QSlideId == 0)
            {
                QSlideId = slide.SlideID;
            }
        }

        /// <summary>
        /// Compares a 1-based answer number with Ans. While Ans is 0, no answer from 1 to 6
        /// matches.
        /// </summary>
        public bool GetCorrectAns(int ans)
        {
            return ans == _ans;
        }

        /// <summary>
        /// Interpret a questionstyle string, fall back to default if not found
        /// </summary>
        /// <param name="qsString"></param>
        /// <returns></returns>
        public static SlideStyle GetQStyle(string qsString)
        {
            // A linear, case-sensitive search over the enum names. "QC01v2" returns QC01v2, while
            // "qc01v2", a numeric string or null returns C01v2ppt.
            Array values = Enum.GetValues(typeof(SlideStyle));

            foreach (SlideStyle style in values)
            {
                if (style.ToString() == qsString)
                {
                    return style;
                }
            }
            return SlideStyle.C01v2ppt;
        }
        /// <summary>
        /// Passes the current context and adjusts shape visibility accordingly
        /// </summary>
        public void ShowShapeContext()
        {
            // Uses the slide's own stored contexts. Callers that passed other values to
            // SetShapeContext therefore still see the slide's current context applied.
            ShowShapeContext(_mediaContext, _localeContext);
        }

        /// <summary>
        /// Checks whether shapes are within the specified context and hides/reveal them accordingly
        /// </summary>
        /// /// <param name="mC">media context</param>
        /// <param name="lC">locale context</param>
        public void ShowShapeContext(string mC, char lC)
        {
            // Every exception, including COM errors from shapes, is swallowed here. A failed pass
            // leaves the remaining shapes as they were.
            try
            {
                // Nothing can be shown or hidden until GetData or SlideObject has attached a
                // slide.
                if (Sobject == null) return;

                // Point slides only force the title visible, and all other shapes keep their
                // state. A slide without a title placeholder throws here, and that error is
                // logged.
                if (_type == "Point")
                {
                    //show all
                    try
                    {
                        Sobject.Shapes.Title.Visible = MsoTriState.msoTrue;
                    }
                    catch (Exception exc)
                    {
                        Logger.Log(exc, GetType());
                    }
                }
                else
                {
                    List<ShapeData> phList = new List<ShapeData>();
                    foreach (Shape shape in Sobject.Shapes)
                    {
                        // Constructing ShapeData reads the shape's JSON tag. A shape holding only
                        // a legacy NAME tag has it written back as JSON at this point, because
                        // ShapeData's MediaContext setter saves.
                        ShapeData Shape = new ShapeData(shape);
                        //placeholders containing images should always be shown
                        if (shape.Type == MsoShapeType.msoPlaceholder)
                        {
                            if ((shape.PlaceholderFormat.ContainedType != MsoShapeType.msoPicture) &&
                            (shape.PlaceholderFormat.ContainedType != MsoShapeType.msoLinkedPicture))
                            {
                                // Text placeholders are deferred to a second pass. ShowHide sends
                                // each shape to the back first, so handling these last leaves them
                                // behind every other shape on the slide.
                                phList.Add(Shape);
                            }
                            else
                            {
                                Shape.ShowHide(mC, lC);
                            }
                        }
                        else
                        {
                            Shape.ShowHide(mC, lC);
                        }
                    }
                    //from here on will placeholders only appear when there's a media context. 
                    //I.e. noone overrides their visibility              
                    foreach (ShapeData shape in phList)
                    {
                        shape.ShowHide(mC, lC);
                    }
                }
            }
            catch (Exception)     // Supress errors in case of multiple messageboxes in a row
            {
                //NOP
            }
        }
        /// <summary>
        /// Assigns context values and locale context to shapes.
        /// </summary>
        /// <param name="shapeList">A list of shapes to assign context to.</param>        
        public void SetShapeContext(IList<Shape> shapeList)
        {
            if (shapeList == null)
            {
                throw new ArgumentNullException("Shapelist parameter must not be null");
            }
            // Delegates with the slide's current contexts, so the refresh that follows matches the
            // shape against the same context it was just given.
            SetShapeContext(_mediaContext, _localeContext, shapeList);
        }

        /// <summary>
        /// Assigns context values and locale context to shapes.
        /// </summary>
        /// <param name="mediaContext">A string that indicates the context. Keywords: Question, Answer1-4, Solution</param>
        /// <param name="localeContext">A character that maps 1:1 with project languages. Keywords: * A is system default; D, E, F, G and S available keywords as of 19/11/19</param>
        /// <param name="shapeList">A list of shapes to assign context to. </param>       
        public void SetShapeContext(string mediaContext, char localeContext, IList<Shape> shapeList = null)
        {
            if (shapeList == null)
            {
                throw new ArgumentNullException("Shapelist parameter must not be null");
            }

            // Context is assigned only when every shape in the list has image content, meaning
            // reading its PictureFormat.CropBottom raises no ArgumentException. A single picture
            // gets the context. A picture together with a text box gets only the visibility
            // refresh, and two pictures throw.
            if (shapeList.Any())
            {
                bool isPictureOverlayOrGroup = shapeList.Any(shape => !ShapeData.HasImageContent(shape));
                if (!isPictureOverlayOrGroup)
                {
                    if (shapeList.Count > 1)
                    {
                        throw new Exception("Unexpected invocation of SetShapeContext - more than one shape with image content was discovered.");
                    }
                    var shapeData = new ShapeData(shapeList.First());
                    // force replaces any context the shape already carried. ShapeData writes its
                    // JSON tag as each value is set.
                    shapeData.SetContext(mediaContext, localeContext, true);
                }
            }

            // The refresh uses the slide's context, not the arguments. Tagging a picture "Answer2"
            // while the slide shows "Question" stores Answer2 and then hides the picture, because
            // ShowHide requires matching contexts for question and answer contexts.
            ShowShapeContext();
        }

        /// <summary>
        /// Get data of a given slide
        /// </summary>
        /// <param name="slide"></param>
        public void GetData(Slide slide)
        {
            if (slide == null)
            {
                Logger.Log("Null passed to GetData(Slide slide)", GetType());
                return;
            }

            string type;

            try
            {
                // The tag is read before any state changes. If reading fails, the object keeps its
                // previous data and the slide is not attached.
                type = slide.Tags["TYPE"];
            }
            catch (Exception exc)
            {
                Logger.Log("An occurred getting the slide tag: " + exc.Message, GetType());
                return;
            }

            try
            {
                // Sobject must be set before loading. The legacy defaults write the TYPE tag
                // through it, and context changes during population refresh this slide's shapes.
                Sobject = slide;
                _write = false;

                string json = Sobject.Tags["JSON"];

                // Compact JSON of the object as it stands, which for a fresh instance means its
                // defaults. A stored tag equal to it needs no population. If serializing fails,
                // the empty string causes any stored JSON to be populated.
                string basestring = "";
                try
                {
                    basestring = JsonConvert.SerializeObject(this, Formatting.None);
                }
                catch
                { }

                if (string.IsNullOrWhiteSpace(json))
                {
                    GetLegacyData(slide);
                }

                //when properties are added, they fail to populate if the json string has not been updated
                if (!string.IsNullOrWhiteSpace(json) && json != basestring)
                {
                    try
                    {
                        JsonConvert.PopulateObject(json, this);
                    }
                    catch(Exception)
                    {
                        // Malformed JSON falls back to the legacy tags, which are then applied
                        // over whatever had been populated before the failure.
                        GetLegacyData(slide); //interpret as legacy data
                    }
                }

                // The ids always come from the live slide and override anything stored in the
                // JSON, since SlideIndex changes when slides are reordered.
                SlideId = Sobject.SlideID;
                SlideIndex = Sobject.SlideIndex;

                // For Point slides the TYPE tag wins. With the tag "Point" and a JSON Type of
                // "Question", Type becomes "Point" and the tag is rewritten. When both are empty,
                // nothing changes here.
                if (string.IsNullOrWhiteSpace(type) || type == "Point")
                {
                    if (Type != type)
                    {
                        Type = "Point";
                        slide.Tags.Add("TYPE", "Point");
                    }
                }

                // Writing is re-enabled before the save, so data read from legacy tags or an
                // outdated JSON tag is stored again as current JSON.
                _write = true;

                WriteJsonData();
            }
            catch (Exception exc)
            {
                // On failure, writing is re-enabled but nothing is saved, so the slide keeps its
                // old tags.
                _write = true;
                Logger.Log(exc, GetType());
            }
        }

        /// <summary>
        /// Write Slide data as json object
        /// </summary>
        public virtual void WriteJsonData()
        {
            if (Sobject == null)
            {
                return;
            }

            try
            {
                // The whole object is written indented, except JsonIgnore members such as
                // SlideObject and Subtitles. The tag is rewritten only when the text differs and
                // _write allows it. PowerPoint's Tags.Add replaces an existing tag of the same
                // name.
                string json = JsonConvert.SerializeObject(this, Formatting.Indented);

                if (!json.Equals(Sobject.Tags["JSON"]) && _write)
                {
                    Sobject.Tags.Add("JSON", json);
                }
            }
            catch (Exception exc)
            {
                Logger.Log(exc, GetType());
            }
        }
        /// <summary>
        /// Write json subtitle data
        /// </summary>
        public virtual void WriteSubData()
        {
            if (Sobject == null)
            {
                return;
            }
            // JsonIgnore keeps subtitles out of the JSON tag, so they are saved separately here
            // under the same _write gate.
            if (_write)
            {
                Subtitles.WriteJsonData(Sobject);
            }
        }

        #region Notify
        /// <summary>
        /// Event for notify on set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify all on set property changed
        /// </summary>
        /// <typeparam name="T">Property type</typeparam>
        /// <param name="propertyExpression">Lambda-expressions for propertyChanged</param>
        /// <param name="localeContext">locale context</param>
        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression, string localeContext = "")
        {
            // The optional suffix lets one property report per-locale changes. For example, () =>
            // SlideIndex with "B" raises "SlideIndexB".
            string propertyName = ExtractPropertyName<T>(propertyExpression) + localeContext;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Notify all on set property changed
        /// </summary>
        /// <param name="propertyName">String name of property</param>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Retrieve name of property from expression
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyExpression"></param>
        /// <returns></returns>
        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            // Only member-access lambdas such as () => SlideIndex work. Any other body, such as ()
            // => SlideIndex + 1, fails the cast with an InvalidCastException.
            return ((MemberExpression)propertyExpression.Body).Member.Name;
        }
        #endregion
        #region ObservableCollectionNotify
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        protected void OnCollectionChanged(NotifyCollectionChangedAction action, object value)
        {
            // Copied to a local so that a handler removed between the null check and the call
            // cannot cause a null reference.
            NotifyCollectionChangedEventHandler collectionChanged = this.CollectionChanged;
            if (collectionChanged != null)
            {
                collectionChanged(this, new NotifyCollectionChangedEventArgs(action, value));
            }
        }
        #endregion

        #region alchemizer specific functions
        /// <summary>
        /// Fills answers 1 to 4 for one locale, and a missing entry or "[space]" gets the
        /// translated standard answer text. For example, two answers with the second being
        /// "[space]" give QA1t the first value and QA2t to QA4t the standard text. QA5t, QA6t and
        /// any entries past the fourth are untouched.
        /// </summary>
        public void SetAnswersFromLongAnswerList(List<LongAnswer> answers, char key)
        {
            if ((answers.Count >= 1) && (!answers[0].Value.Equals("[space]")))
            {
                QA1t[key] = answers[0].Value;
            }
            else
            {
                QA1t[key] = Translations.GetText("AnswerTextStandard");
            }
            if ((answers.Count >= 2) && (!answers[1].Value.Equals("[space]")))
            {
                QA2t[key] = answers[1].Value;
            }
            else
            {
                QA2t[key] = Translations.GetText("AnswerTextStandard");
            }
            if ((answers.Count >= 3) && (!answers[2].Value.Equals("[space]")))
            {
                QA3t[key] = answers[2].Value;
            }
            else
            {
                QA3t[key] = Translations.GetText("AnswerTextStandard");
            }
            if ((answers.Count >= 4) && (!answers[3].Value.Equals("[space]")))
            {
                QA4t[key] = answers[3].Value;
            }
            else
            {
                QA4t[key] = Translations.GetText("AnswerTextStandard");
            }
        }

        /// <summary>
        /// Unlike SetAnswersFromLongAnswerList, a "[space]" value is copied unchanged here and no
        /// translated fallback is used.
        /// </summary>
        public void SetShortAnswersFromAnswerList(List<Answer> answers, char key)
        {
            // Each short answer is set only when the list holds that many answers; the others keep
            // their old text.
            if (answers.Count >= 1)
            {
                QA1tShort[key] = answers[0].Value;
            }
            if (answers.Count >= 2)
            {
                QA2tShort[key] = answers[1].Value;
            }
            if (answers.Count >= 3)
            {
                QA3tShort[key] = answers[2].Value;
            }
            if (answers.Count >= 4)
            {
                QA4tShort[key] = answers[3].Value;
            }


        }
        /// <summary>
        /// With no points, the question's own Value becomes the text. Otherwise only the first
        /// point counts, and a first point of "[space]" is replaced by the translated question
        /// text.
        /// </summary>
        public void SetQuestionValueFromQuestionPoint(QuestionPoints questionPoints, char key)
        {
            if (questionPoints.points.Count == 0)
            {
                Text[key] = questionPoints.Value;
            }
            else
            {
                if (questionPoints.points[0].Value.ToString().Equals("[space]"))
                {
                    Text[key] = Translations.GetText("QuestionText");
                }
                else
                {
                    Text[key] = questionPoints.points[0].Value;
                }
            }
        }


        #endregion

    }
}
