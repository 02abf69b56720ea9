using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Alchemy.Logging;

namespace DorveNex
{
    /// <summary>
    /// Exports games to local output xml.
    /// Games xml exports per locale in module/locale/C#/xml folder.
    /// </summary>
    public class GameBuilder
    {
        public string GameXmlPath;
        private readonly Games _games;
        /// <summary>
        /// This is the running game number. It gives each game its num attribute and its file name
        /// suffix, so it only ever increases for this builder.
        /// </summary>
        private uint _g;
        private readonly string _courseCode;
        private readonly string _modulePath;
        private readonly string _locale;
        private readonly string _templateCache;
        private readonly Audio _audio;
        private readonly Image _image;
        private readonly SequencerBuilder _sequencer;
        private readonly bool _procAudio;
        private readonly bool _procJpegs;
        private readonly string _procType;
        private readonly string _aProcLevel;

        /// <summary>
        /// Instantiates a game file.
        /// Provide locale and course code, along with base file paths.
        /// Defaults to templateCache type "1v2".
        /// </summary>
        /// <param name="courseCode"></param>
        /// <param name="locale"></param>
        /// <param name="modulePath"></param>
        /// <param name="template"></param>
        /// <param name="audio"></param>
        /// <param name="image"></param>
        /// <param name="sequencer"></param>
        /// <param name="procAudio"></param>
        /// <param name="procJpegs"></param>
        /// <param name="procType"></param>
        /// <param name="aProcLevel"></param>
        public GameBuilder(string modulePath, string courseCode, string locale, string template = "1v2", 
            Audio audio = null, Image image = null, SequencerBuilder sequencer = null, bool procAudio = true, 
            bool procJpegs = true, string procType = "creator", string aProcLevel = "Process")
        {
            // When no Audio or Image is passed in, new ones are created here. The default Image
            // always uses "en-US" as its default locale, whatever locale this builder is for.
            _audio = audio ?? new Audio(courseCode);
            _image = image ?? new Image("en-US");
            _templateCache = template;
            _courseCode = courseCode;
            _modulePath = modulePath;
            _locale = locale;
            _sequencer = sequencer;
            _procAudio = procAudio;
            _procJpegs = procJpegs;
            _procType = procType;
            _aProcLevel = aProcLevel;
            _games = new Games();
            _g = 0;
            // Each locale has one games file, named from the lower-cased course code, for example
            // "c05_games.xml".
            GameXmlPath = Path.Combine(modulePath, "locale", locale, "xml", courseCode.ToLower() + "_games.xml");
            
        }

        /// <summary>
        /// Add game information to local store.
        /// </summary>
        /// <param name="gameText"></param>
        /// <param name="answer"></param>
        /// <param name="imageSrcPath"></param>
        /// <param name="audioSrcPath"></param>
        /// <param name="delay"></param>
        /// <param name="overwrite"></param>
        /// <param name="isHdCourse"></param>
        public void AddGame(string gameText = "[space]", uint answer = 1, string imageSrcPath = "null", string audioSrcPath = "null", uint delay = 0, 
            bool overwrite = false, bool isHdCourse = false)
        {
            // Numbering starts at 1 because the counter is incremented before use. Numbers under
            // 10 are padded to two digits, so game 3 becomes "03" and game 12 stays "12".
            _g++;
            string gNum = _g < 10 ? "0" + _g : _g.ToString(CultureInfo.InvariantCulture);
            // If audio provided and proceeding
            bool hasAudio;
            // Both the literal "null" and an empty string count as no audio.
            if (audioSrcPath != "null" && audioSrcPath != "")
            {
                hasAudio = true;
            }
            else
            {
                hasAudio = false;
            }
            // and Game has no audio
            if (!hasAudio && delay == 0)
            {
                // If game text either blank space or empty, give a 5 second delay.
                if (gameText == "" | gameText == "[space]" | gameText == " ")
                {
                    delay = 5;
                }
                else
                {
                    delay = Time.GetDelay(gameText);
                }
            }
            // Games without audio always get at least a 1 second delay, even when the caller asks
            // for 0 and Time.GetDelay returns 0.
            if (!hasAudio && delay < 1)
            {
                delay = 1;
            }
            // The game is stored before its media is exported, so a failed image or audio export
            // is only logged and the entry is still written.
            _games.games.Add(new Games.Game(gameText, _g, answer, hasAudio, delay));
            string imageOutPath = Path.Combine(
                _modulePath, "locale", _locale, "game", "images",  // Locale Path
                $"{_courseCode}_G{gNum}.jpg");  // Game image that is read by element
            string audioOutPath = Path.Combine(
                _modulePath, "locale", _locale, "game", "audio",  // Locale Path
                $"{_courseCode}_G{gNum}.mp3");  // Game audio that is read by element

            if (_procJpegs) {
                try
                {
                    _image.ExportGame(imageOutPath, imageSrcPath, _templateCache, _locale, isHdCourse, overwrite);
                }
                catch (Exception e)
                {
                    Logger.Log(e, GetType(), LoggingLevel.Errors);
                }
            }

            if (hasAudio && _procAudio) {
                try
                {
                    _audio.Export(audioSrcPath, audioOutPath, _locale, overwrite, _procType, _aProcLevel);
                }
                catch (Exception e)
                {
                    Logger.Log(e, GetType(), LoggingLevel.Errors);
                }
            }
            // The sequencer is told about every game, whether or not its media exported.
            if (_sequencer != null) { _sequencer.AddGame(); }

        }

        /// <summary>
        /// Writes the stored games to the games xml file.
        /// </summary>
        public void Write()
        {
            _games.Write(GameXmlPath);
        }
    }

    /// <summary>
    /// Serializable xml template. Provides static method to produce 
    /// Games from given xml.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRootAttribute("games", Namespace = "", IsNullable = false)]
    [Serializable]
    public class Games : CourseXmlDoc
    {
        [XmlElement("game", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public List<Game> games = new List<Game>();
        /// <summary>
        /// This template attribute is not set from the builder's template argument. It keeps this
        /// default unless it is changed on the object.
        /// </summary>
        [XmlAttribute]
        public string template = "GameshowTemplate1v2.swf";

        /// <summary>
        /// Produces class instance of Games from given xml file.
        /// </summary>
        /// <param name="xmlpath"></param>
        public static Games Deserialize(string xmlpath)
        => (Games)Deserialize<Games>(xmlpath);

        /// <summary>
        /// Write Games to given xml file.
        /// </summary>
        /// <param name="outpath"></param>
        public void Write(string outpath)
            => Write(outpath, this);

        [Serializable]
        public class Game
        {
            public Game() { }

            /// <summary>
            /// The parameterless constructor is needed by XmlSerializer. This one is used when a
            /// game is built in code.
            /// </summary>
            public Game(string value, uint num, uint answer, bool audio, uint delay)
            {
                Value = value;
                this.num = num;
                this.answer = answer;
                this.audio = audio;
                this.delay = delay;
            }

            [XmlText()]
            public string Value = "[space]";
            [XmlAttribute()]
            public uint num = 1;
            [XmlAttribute()]
            public uint answer = 1;
            [XmlAttribute()]
            public bool audio = false;
            [XmlAttribute()]
            public uint delay = 0;

            public void SetData(string value, uint pNum, uint pAnswer, bool pAudio, uint pDelay)
            {
                Value = value;
                num = pNum;
                answer = pAnswer;
                audio = pAudio;
                delay = pDelay;
            }
        }
    }
}
