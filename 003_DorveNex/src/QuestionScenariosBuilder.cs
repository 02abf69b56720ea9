/*
 * Builds the question scenario XML: parts hold scenarios (Tool entries), and scenarios hold
 * points. When a scenario uses still images, each point also exports its image and audio. The
 * current part _p and scenario _qs are 1-based, and every point goes to parts[_p - 1].qs[_qs - 1],
 * so AddPart, AddQs and AddPoint run in that order. Missing parents are created with defaults, and
 * Write serializes the result to QssXmlPath.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Alchemy.Logging;

namespace DorveNex
{
    public class QuestionScenariosBuilder
    {
        public string QssXmlPath;

        private readonly QuestionScenarios _questionScenariosXml;

        private string _visualMessage;
        private string _audioMessage;


        private readonly string _modulePath;
        private readonly string _courseCode;
        private readonly string _locale;
        private string _templateCache;
        private string _videoTypeCache;
        /// <summary>
        /// Current part number, 0 before any part exists.
        /// </summary>
        private uint _p;
        /// <summary>
        /// Scenario number within the part; AddPart resets it.
        /// </summary>
        private uint _qs;
        /// <summary>
        /// Point counter for the current scenario. The swf and local video cases increment it an
        /// extra time around their blank leading Point.
        /// </summary>
        private int _qsp;

        private readonly Audio _audio;
        private readonly Image _image;
        private readonly Video _video;
        /// <summary>
        /// Left null unless one is passed in, so scenarios are registered with a sequencer only
        /// when one is supplied.
        /// </summary>
        private readonly SequencerBuilder _sequencer;

        private readonly bool _procAudio;
        private readonly bool _procJpegs;
        private readonly bool _procVideo;
        private readonly string _procType;
        private readonly string _vProcLevel;
        private readonly string _aProcLevel;

        public QuestionScenariosBuilder(string modulePath, string courseCode, string locale, Audio audio = null, Image image = null, Video video = null,
            SequencerBuilder sequencer = null, bool procAudio = true, bool procJpegs = true, bool procVideo = true, string procType = "creator",
            string vProcLevel = "Process", string aProcLevel = "Process")
        {

            _modulePath = modulePath;
            _courseCode = courseCode;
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

            _p = 0;

            _questionScenariosXml = new QuestionScenarios();
            // For course ABC this is <modulePath>/locale/<locale>/xml/abc_questionScenarios.xml.
            QssXmlPath = Path.Combine(modulePath, "locale", locale, "xml", courseCode.ToLower() + "_questionScenarios.xml");
        }


        public void AddPart() {
                _p++;
                // Scenario numbering restarts in each part.
                _qs = 0;
                _questionScenariosXml.parts.Add(new QuestionScenarios.QSPart(_p));
            }

        public void AddQs( string template = "C01v2", string visualSrcPath = "null", bool overwrite = false) {
                if (_questionScenariosXml.parts.Count == 0) { AddPart(); }

                _qs++;
                _qsp = 0;

                _videoTypeCache = Settings.GetVideoType(visualSrcPath);

                // A scenario's local video is exported once, here, under a name like
                // ABC_P1_QS2_1.mp4, and only when video processing is on.
                if (_videoTypeCache == "localflv" & _procVideo)
                {
                    string videoDestPath = _modulePath + "/locale/" + _locale + "/qscenarios/mp4s/" +
                                      _courseCode + "_P" + _p + "_QS" + _qs + "_1.mp4";

                    _video.Export(visualSrcPath, videoDestPath, _locale, overwrite, _procType, _vProcLevel);
                }

                _templateCache = template;
                
                // The sequencer receives the raw template before TemplateInfo.QScenarioFilename
                // converts it.
                if (_sequencer != null) { _sequencer.AddQscenario(template); }

                template = TemplateInfo.QScenarioFilename( template );
               
                _questionScenariosXml.parts[(int) _p - 1].qs.Add(new Tool(_videoTypeCache, template, _qs));
            }

        public void AddPoint(string point, string visualSrcPath = "null", string audioSrcPath = "null", string time = "na", bool advance = true,
                             uint delay = 0, bool overwrite = false, bool isHdCourse = false) {
                // Creates a part and a default scenario when none exists, so the point has a home.
                if (_questionScenariosXml.parts.Count == 0 || _questionScenariosXml.parts[(int)_p - 1].qs.Count == 0) { AddQs(); }

                _qsp++;

                // Asset names follow ABC_P1_QS2_3 for part 1, scenario 2, point 3.
                string uri = _modulePath + "/locale/" + _locale + "/qscenarios/images/" +
                             _courseCode + "_P" + _p + "_QS" + _qs + "_" + _qsp + ".jpg";

                string audUri = _modulePath + "/locale/" + _locale + "/qscenarios/audio/" +
                                _courseCode + "_P" + _p + "_QS" + _qs + "_" + _qsp + ".mp3";
                bool addSound;

                // A point is silent only when no audio is given and the processing type is
                // "creator"; other processing types keep the sound flag set.
                if (audioSrcPath == "null" && _procType == "creator")
                {
                    addSound = false;
                    advance = false;
                }
                else { addSound = true; }

                switch (_videoTypeCache)
                {
                    case "jpgs":
                        {
                            // Still images get a single "na" cue, added with the first point.
                            if (_qsp == 1)
                            {
                                _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].cc_times.Add("na");
                            }

                            _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].points.Add(new Point(point, advance, addSound, delay));

                            if (_procJpegs)
                            {
                                try { _image.ExportQScenario(uri, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite); }
                                catch (Exception ex) { Logger.Log(ex, GetType()); }
                            }

                            // Returning here skips only the audio export, since nothing follows
                            // the switch.
                            if (!addSound || !_procAudio) return;
                            try { _audio.Export(audioSrcPath, audUri, _locale, overwrite, _procType, _aProcLevel); }
                            catch (Exception ex) { Logger.Log(ex, GetType()); }

                            break;
                        }
                    case "swf":
                        {
                            // The first swf point follows a blank Point and the counter skips
                            // ahead, so the second call numbers its point 3. The time is stored
                            // unformatted.
                            if (_qsp == 1)
                            {
                                _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].points.Add(new Point());
                                _qsp++;
                            }

                            _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].points.Add(new Point(point, advance, addSound, delay));
                            _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].cc_times.Add(time);

                            break;
                        }
                    case "localflv":
                        {
                            // Adds one blank leading Point and a Time.FormatCue cue for every
                            // point. _qsp grows by two per call: the first call ends at 2, the
                            // second at 4.
                            if (_qsp == 1)
                            {
                                _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].points.Add(new Point());
                            }

                            _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].points.Add(new Point(point, advance, addSound, delay));
                            _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].cc_times.Add(Time.FormatCue(time));
                            _qsp++;
                            break;
                        }
                    // Other types store the point and the raw time. Only the jpgs case exports an
                    // image or audio from this method.
                    default:
                        _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].points.Add(new Point(point, advance, addSound, delay));
                        _questionScenariosXml.parts[(int)_p - 1].qs[(int)_qs - 1].cc_times.Add(time);
                        break;
                }
            }

        /// <summary>
        /// Serializes all parts and scenarios collected so far.
        /// </summary>
        public void Write() { _questionScenariosXml.Write(QssXmlPath); }
    }


}
