/*
 * Builds the bookend XML for one course locale and exports the media that each bookend point
 * refers to. AddBookend opens a new numbered bookend and resets the point counter. AddPoint
 * appends a point to the latest bookend and, depending on that bookend's video type, exports its
 * image and audio or records a cue time. Write serializes the accumulated Bookends document. The
 * current bookend number, point number, template and video type persist in fields between calls,
 * so each point belongs to the most recent AddBookend.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Alchemy.Logging;

namespace DorveNex
{
    public class BookendBuilder
    {
        /// <summary>
        /// Resolves to &lt;modulePath&gt;/locale/&lt;locale&gt;/xml/&lt;lowercased
        /// code&gt;_bookend.xml; for example, code "ABC" with "en-US" gives
        /// .../locale/en-US/xml/abc_bookend.xml.
        /// </summary>
        public string BookendXmlPath;
        private readonly Bookends _bookendsXml;
        /// <summary>
        /// One-based number of the current bookend; AddPoint uses _bk - 1 as its index into Bks.
        /// </summary>
        private uint _bk;
        /// <summary>
        /// Point number within the current bookend, reset to 0 by AddBookend and used in the
        /// exported file names.
        /// </summary>
        private int _bkp;
        private readonly string _courseCode;
        private readonly string _modulePath;
        private readonly string _locale;
        /// <summary>
        /// Template and video type from the last AddBookend, read by AddPoint to pick its branch
        /// and image layout.
        /// </summary>
        private string _templateCache;
        private string _videoTypeCache;
        private string _visualMessage;
        private string _audioMessage;
        private readonly Audio _audio;
        private readonly Image _image;
        private readonly Video _video;
        private readonly SequencerBuilder _sequencer;
        private readonly bool _procAudio;
        private readonly bool _procJpegs;
        private readonly bool _procVideo;
        private readonly string _procType;
        private readonly string _vProcLevel;
        private readonly string _aProcLevel;

        /// <summary>
        /// Missing media helpers are replaced with new ones; the default Image and Video use
        /// "en-US" whatever locale is passed. sequencer may be null. Nothing is written until
        /// Write.
        /// </summary>
        public BookendBuilder(string modulePath, string courseCode, string locale, Audio audio = null,
            Image image = null, Video video = null, SequencerBuilder sequencer = null, bool procAudio = true,
            bool procJpegs = true, bool procVideo = true, string procType = "creator", string vProcLevel = "Process",
            string aProcLevel = "Process")
        {
            _courseCode = courseCode;
            _modulePath = modulePath;
            _locale = locale;
            _audio = audio ?? new Audio(courseCode);
            _image = image ?? new Image("en-US");
            _video = video ?? new Video("en-US");
            _sequencer = sequencer;
            _procAudio = procAudio;
            _procJpegs = procJpegs;
            _procVideo = procVideo;
            _procType = procType;
            _vProcLevel = vProcLevel;
            _aProcLevel = aProcLevel;

            _bookendsXml = new Bookends();
            _bk = 0;

            BookendXmlPath = Path.Combine(modulePath, "locale", locale, "xml", courseCode.ToLower() + "_bookend.xml");
        }

        public void AddBookend(string template = "C01v2", string visualSrcPath = "null", bool overwrite = false)
        {
            // Each call starts a new bookend: the number rises by one and point numbering
            // restarts.
            _bk++;
            _bkp = 0;
            _templateCache = template;

            // The type is derived from the source path, including the default literal "null".
            var videoType = Settings.GetVideoType(visualSrcPath);
            _videoTypeCache = videoType;
            if (_videoTypeCache == "localflv" & _procVideo)
            {
                // Local video goes to the bookend's first mp4 slot, for example bookend 2 of "ABC"
                // gives .../bookend/mp4s/ABC_BK2_1.mp4.
                var dest = Path.Combine(_modulePath, "locale", _locale, "bookend", "mp4s", _courseCode + "_BK" + _bk + "_1.mp4");
                _video.Export(visualSrcPath, dest, _locale, overwrite, _procType, _vProcLevel);
            }
            // The stored template is the filename from TemplateInfo.BookendFilename, not the short
            // code passed in.
            template = TemplateInfo.BookendFilename(template);
            _bookendsXml.Bks.Add(new Bookends.Bookend(_bk, template, videoType));

            // Lets the sequencer count this bookend when one was supplied.
            if (_sequencer != null) _sequencer.AddBk();
        }

        public void AddPoint(string point = "[space]", string visualSrcPath = "null", string audioSrcPath = "null",
            string time = "na", bool advance = true, uint delay = 0, bool overwrite = false, bool isHdCourse = false)
        {
            // A point added before any bookend creates a default C01v2 bookend with no visual, so
            // the Bks index below is valid.
            if (_bookendsXml.Bks.Count == 0) AddBookend("C01v2", "null", false);
            _bkp++;
            // Output names follow <code>_BK<bk>_<bkp>; for example, the second point of bookend 3
            // in "ABC" gives ABC_BK3_2.jpg and ABC_BK3_2.mp3. These names are used only in the
            // jpgs case.
            var vOut = Path.Combine(_modulePath, "locale", _locale, "bookend", "images", _courseCode + "_BK" + _bk + "_" + _bkp);
            var aOut = Path.Combine(_modulePath, "locale", _locale, "bookend", "audio", _courseCode + "_BK" + _bk + "_" + _bkp + ".mp3");
            var hasAudio = true;
            switch (_videoTypeCache)
            {
                case "jpgs":
                    // A jpgs bookend gets a single "na" cue time, added with its first point.
                    if (_bkp == 1) _bookendsXml.Bks[(int) _bk - 1].cc_times.Add("na");
                    // Without source audio the point is stored as silent and non-advancing,
                    // overriding the advance argument.
                    if (audioSrcPath == "null")
                    {
                        hasAudio = false;
                        advance = false;
                    }
                    vOut += ".jpg";
                    // Export failures are logged and swallowed, so the point is still recorded
                    // even when its media fails.
                    if (_procJpegs)
                        try
                        {
                            _image.ExportBookend(vOut, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, GetType());
                        }
                    if (hasAudio && _procAudio)
                        try
                        {
                            _audio.Export(audioSrcPath, aOut, _locale, overwrite, _procType, _aProcLevel);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, GetType());
                        }
                    _bookendsXml.Bks[(int) _bk - 1].points.Add(new Point(point, advance, hasAudio, delay));
                    break;
                // An swf bookend starts with an empty placeholder Point, and the counter is bumped
                // so the first real point counts as 2. The time is stored unformatted.
                case "swf":
                    if (_bkp == 1)
                    {
                        _bookendsXml.Bks[(int) _bk - 1].points.Add(new Point());
                        _bkp++;
                    }
                    _bookendsXml.Bks[(int) _bk - 1].points.Add(new Point(point, advance, true, delay));
                    _bookendsXml.Bks[(int) _bk - 1].cc_times.Add(time);
                    break;
                case "localflv":
                    // localflv also adds the placeholder at the first point. _bkp then rises by
                    // two on every call, once here and once at the top.
                    if (_bkp == 1) _bookendsXml.Bks[(int) _bk - 1].points.Add(new Point());
                    _bookendsXml.Bks[(int) _bk - 1].points.Add(new Point(point, advance, true, delay));
                    _bookendsXml.Bks[(int) _bk - 1].cc_times.Add(Time.FormatCue(time));
                    _bkp++;
                    break;
                // Any other video type, including "null", adds just the point and its formatted
                // cue time.
                default:
                    _bookendsXml.Bks[(int) _bk - 1].points.Add(new Point(point, advance, true, delay));
                    _bookendsXml.Bks[(int) _bk - 1].cc_times.Add(Time.FormatCue(time));
                    break;
            }
        }

        public void Write()
        {
            _bookendsXml.Write(BookendXmlPath);
        }

    }

    /// <summary>
    /// XmlSerializer shape of the bookend file: a &lt;bookends&gt; root with one &lt;bookend&gt;
    /// element per Bks entry.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "bookends", IsNullable = false)]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class Bookends : CourseXmlDoc
    {
        [System.Xml.Serialization.XmlElement("bookend",
            Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public List<Bookend> Bks = new List<Bookend>();

        public static Bookends Deserialize(string xmlpath)
        {
            return (Bookends) Deserialize<Bookends>(xmlpath);
        }

        public void Write(string outpath)
        {
            Write(outpath, this);
        }

        [Serializable]
        public class Bookend
        {
            [System.Xml.Serialization.XmlAttribute] public uint num;

            /// <summary>
            /// These defaults are kept when an attribute is absent on reading.
            /// </summary>
            [System.Xml.Serialization.XmlAttribute]
            public string template = "BookendTemplateC01v2.swf";

            [System.Xml.Serialization.XmlAttribute]
            public string videotype = "jpgs";

            /// <summary>
            /// The XmlArray attributes produce &lt;points&gt;&lt;point/&gt;&lt;/points&gt; and
            /// &lt;cc_times&gt;&lt;time/&gt;&lt;/cc_times&gt;, with the wrapper names taken from
            /// the field names.
            /// </summary>
            [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified),
             System.Xml.Serialization.XmlArrayItem("point",
                 Form = System.Xml.Schema.XmlSchemaForm.Unqualified,
                 IsNullable = false)]
            public List<Point> points = new List<Point>();

            [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified),
             System.Xml.Serialization.XmlArrayItem("time",
                 Form = System.Xml.Schema.XmlSchemaForm.Unqualified,
                 IsNullable = false)]
            public List<string> cc_times = new List<string>();

            /// <summary>
            /// XmlSerializer needs a public parameterless constructor.
            /// </summary>
            public Bookend()
            {
            }

            public Bookend(uint num, string template, string videotype)
            {
                this.num = num;
                this.template = template;
                this.videotype = videotype;
            }

            public void SetData(uint passedNum, string passedTemp, string passedVt)
            {
                num = passedNum;
                template = passedTemp;
                videotype = passedVt;
            }
        }
    }
}
