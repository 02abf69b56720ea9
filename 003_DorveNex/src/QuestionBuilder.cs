/*
 * Collects course questions into an in-memory Questions tree of parts, questions, and each
 * question's first and feedback content. As each point or answer is added, it exports that item's
 * image, video or audio asset, and Write serializes the finished tree. The counters _p and _q hold
 * the current 1-based part and question number, and every add goes to parts[_p - 1].questions[_q -
 * 1]. Calls therefore run in order: AddPart, AddQuestion, then that question's points, answers and
 * feedback points. A point or answer added before any part or question exists creates one with
 * defaults.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Alchemy.Logging;

namespace DorveNex
{
    public class QuestionBuilder
    {
        private readonly Audio _audio;
        private readonly Image _image;
        private readonly Video _video;
        private readonly SequencerBuilder _sequencer;
        /// <summary>
        /// Current part number, 0 until AddPart runs. parts[_p - 1] lines up because AddPart adds
        /// one part per increment.
        /// </summary>
        private uint _p;
        /// <summary>
        /// Current question number within the part; AddPart resets it to 0.
        /// </summary>
        private uint _q;
        /// <summary>
        /// Questions added across all parts, never reset; exposed as Qnum.
        /// </summary>
        private uint _qnum;
        /// <summary>
        /// Answer counter for the current question, turned into its letter (1 gives 'a').
        /// AddQuestion resets it, and so does the first feedback question point, so feedback
        /// answers are also lettered from 'a'.
        /// </summary>
        private uint _a;
        /// <summary>
        /// First-question points so far; supplies the _N suffix of their file names.
        /// </summary>
        private uint _qp;
        /// <summary>
        /// Feedback points of the first question, which use FB1 file names.
        /// </summary>
        private uint _fbp;
        /// <summary>
        /// Feedback question points, which use FBQ file names.
        /// </summary>
        private uint _fbqp;
        /// <summary>
        /// Feedback points of the feedback question, which use FB2 file names.
        /// </summary>
        private uint _fb2P;

        private readonly string _modulePath;
        private readonly string _courseCode;
        private readonly string _locale;
        /// <summary>
        /// Template name as passed to AddQuestion, before TemplateInfo.QuestionFilename converts
        /// it. Its C0x code selects file names and answer types.
        /// </summary>
        private string _templateCache;
        /// <summary>
        /// Video type of the current question's visual source. It is replaced at the first feedback
        /// question point.
        /// </summary>
        private string _videoTypeCache;

        private readonly bool _procAudio;
        private readonly bool _procJpegs;
        private readonly bool _procVideo;
        private readonly string _procType;
        private readonly string _aProcLevel;

        private readonly Questions _qClass;

        public string QuestionsXmlPath;

        public QuestionBuilder(string modulePath, string courseCode, string locale, Audio audio = null, Image image = null, Video video = null,
            SequencerBuilder sequencer = null, bool procAudio = true, bool procJpegs = true, bool procVideo = true, string procType = "creator",
            string aProcLevel = "Process")
        {

            _modulePath = modulePath;
            _courseCode = courseCode;
            _locale = locale;
            // When no sequencer is passed, one is created, so AddQuestion always registers the
            // question with a sequencer. The image and video helpers default to en-US whatever
            // locale is given.
            _sequencer = sequencer ?? new SequencerBuilder(modulePath, courseCode);
            _audio = audio ?? new Audio(courseCode);
            _image = image ?? new Image("en-US");
            _video = video ?? new Video("en-US");

            _procAudio = procAudio;
            _procJpegs = procJpegs;
            _procVideo = procVideo;
            _procType = procType;
            _aProcLevel = aProcLevel;


            _qClass = new Questions();
            _p = 0;
            _qnum = 0;

            // For course ABC and locale en-US this is
            // <modulePath>/locale/en-US/xml/abc_questions.xml.
            QuestionsXmlPath = Path.Combine(modulePath, "locale", locale, "xml", courseCode.ToLower() + "_questions.xml");
        }

        public void AddPart()
        {
            // Question numbering restarts in each part, giving names like ABC_P2_Q1.
            _p++;
            _q = 0;
            _qClass.parts.Add(new Questions.QPart(_p));
        }

        public void AddQuestion(string template = "C01v2", bool graded = true, string visualSrcPath = "null", string type = "null",
                                bool feedback = false, string slideStyle = "")
        {
            // A question needs a part to belong to, so the first question creates part 1.
            if (_qClass.parts.Count == 0) { AddPart(); }

            // Resetting the point, answer and feedback counters gives each question its own _1, _2
            // and a, b numbering.
            _qnum++;
            _q++;
            _qp = 0;
            _a = 0;
            _fbqp = 0;
            _fbp = 0;
            _fb2P = 0;

            // Cached for the points that follow: this visual path decides whether they are handled
            // as local video or as still images.
            _videoTypeCache = Settings.GetVideoType(visualSrcPath);
            _templateCache = template;



            // The sequencer receives the raw template name, before the conversion below.
            if (_sequencer != null) { _sequencer.AddQuestion(template); }

            template = TemplateInfo.QuestionFilename(template);

            // Appended to the current part, so _q - 1 indexes this question in later calls.
            _qClass.parts[(int)_p - 1].questions.Add(new Questions.QPart.Question(template, _videoTypeCache, _q, graded, feedback, slideStyle));
        }

        public void AddQuestionPoint(string point = "[space]", string visualSrcPath = "null", string audioSrcPath = "null", string time = "null",
                                     bool advance = true, uint delay = 0, string type = "null", bool overwrite = false, bool feedback = false,
                                     int numAns = 4, string fbSlideStyle = "null", bool isHdCourse = false)
        {
            // Creates a default C01v2 question when there is no part or the current part has no
            // question yet.
            if (_qClass.parts.Count == 0 || _qClass.parts[(int)_p - 1].questions.Count == 0) { AddQuestion(); }

            string imgFilename, audFilename;
            bool audioBool;

            // The string "null" marks a missing source. Without audio, the passed delay is
            // replaced by one that Time.GetDelay derives from the point text.
            if (audioSrcPath == "null")
            {
                audioBool = false;
                delay = Time.GetDelay(point);
            }
            else { audioBool = true; }

            // When the audio file does not exist and either _fbqp or _qp is still 0, "_1_" is
            // removed from the path. For example, X_1_a.mp3 becomes X_a.mp3.
            if (!File.Exists(audioSrcPath))
            {
                if (_fbqp == 0 || _qp == 0)
                {
                    audioSrcPath = audioSrcPath.Replace("_1_", "_");
                }
            }

            // Feedback question points are named ABC_P1_Q2FBQ_1, ABC_P1_Q2FBQ_2 and so on, for
            // course ABC, part 1, question 2.
            if (feedback)
            {
                _fbqp++;
                imgFilename = _courseCode + "_P" + _p + "_Q" + _q + "FBQ_" + _fbqp;
                audFilename = _courseCode + "_P" + _p + "_Q" + _q + "FBQ_" + _fbqp + ".mp3";
                // The first feedback point starts the feedback question: answer numbering restarts
                // and this point's visual source sets the video type.
                if (_fbqp == 1)
                {
                    _a = 0;
                    _videoTypeCache = Settings.GetVideoType(visualSrcPath);

                    // For C02 and C03 templates the first feedback audio has no index, e.g.
                    // ABC_P1_Q2FBQ.mp3.
                    if (_templateCache.Contains("C02") || _templateCache.Contains("C03"))
                    {
                        audFilename = _courseCode + "_P" + _p + "_Q" + _q + "FBQ.mp3";
                    }
                }
                SetFbopData(point, advance, audioBool, delay, time, fbSlideStyle);
            }
            else
            {
                // Question points are named ABC_P1_Q2_1, ABC_P1_Q2_2 and so on.
                _qp++;
                imgFilename = _courseCode + "_P" + _p + "_Q" + _q + "_" + _qp;
                audFilename = _courseCode + "_P" + _p + "_Q" + _q + "_" + _qp + ".mp3";

                if (_qp == 1)
                {
                    // For C02 and C04 templates the first point's audio is named after the
                    // question alone, e.g. ABC_P1_Q2.mp3.
                    if (_templateCache.Contains("C02") || _templateCache.Contains("C04"))
                    {
                        audFilename = _courseCode + "_P" + _p + "_Q" + _q + ".mp3";
                    }
                }
                SetQpData(point, advance, audioBool, delay, time);
            }

            // Extensions are added below because they depend on the video type.
            string imgPath = Path.Combine(_modulePath, "locale", _locale, "questions", "images", imgFilename);
            string audPath = Path.Combine(_modulePath, "locale", _locale, "questions", "audio", audFilename);

            // Local video goes through the video exporter and no audio is exported for it.
            // _procVideo only decides whether the destination gets .mp4; the export is attempted
            // either way.
            if (_videoTypeCache == "localflv")
            {
                if (_procVideo) { imgPath += ".mp4"; }
                try { _video.Export(visualSrcPath, imgPath, "null", false, "creator", "Process"); }
                catch (Exception ex) { Logger.Log(ex, GetType()); }
            }
            else
            {
                // For still images, the question or feedback image is exported first, then the
                // audio if a source was given. Each failure is logged so the remaining assets are
                // still tried.
                imgPath += ".jpg";
                if (_procJpegs)
                {
                    try
                    {
                        if (feedback) { _image.ExportFeedbackQuestion(imgPath, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite); }
                        else { _image.ExportQuestion(imgPath, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite); }
                    }
                    catch (Exception ex) { Logger.Log(ex, GetType()); }
                }
                if (audioBool && _procAudio)
                {
                    try { _audio.Export(audioSrcPath, audPath, _locale, overwrite, _procType, _aProcLevel); }
                    catch (Exception ex) { Logger.Log(ex, GetType()); }
                }
            }
        }

        /// <summary>
        /// Records a feedback question point, marking the question as having feedback and setting
        /// the feedback question's video type and slide style on every call. With local video, each
        /// point follows its own blank Point and gets a Time.FormatCue cue, so two points give
        /// [blank, p1, blank, p2]. With stills, a single "na" cue is added at the first point.
        /// </summary>
        private void SetFbopData(string point, bool advance, bool audioBool, uint delay, string time, string fbSlideStyle)
        {
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedback = true;
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.question.videotype = _videoTypeCache;
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.fbSlideStyle = fbSlideStyle;

            if (_videoTypeCache == "localflv")
            {
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.question.points.Add(new Point());
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.question.cc_times.Add(Time.FormatCue(time));
            }
            else if (_fbqp == 1)
            {
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.question.cc_times.Add("na");
            }

            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.question.points.Add(new Point(point, advance, audioBool, delay));
        }

        /// <summary>
        /// Records a first-question point. With local video, the first call adds a blank leading
        /// Point but no cue, and each later call adds a formatted cue. Three points therefore give
        /// points [blank, p1, p2, p3] and cues [c2, c3]. With stills, one "na" cue is added at the
        /// first point.
        /// </summary>
        private void SetQpData(string point, bool advance, bool audioBool, uint delay, string time)
        {
            if (_videoTypeCache == "localflv")
            {
                if (_qp == 1)
                {
                    _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.question.points.Add(new Point());
                }
                else
                {
                    _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.question.cc_times.Add(Time.FormatCue(time));
                }
            }
            else if (_qp == 1)
            {
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.question.cc_times.Add("na");
            }
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.question.points.Add(new Point(point, advance, audioBool, delay));
        }


        public void AddQuestionAnswer(string longAnswer = "", string shortAnswer = "[space]", bool correctAnswer = false,
                                      string audioSrcPath = "null", bool advance = true, string visualSrcPath = "null", uint delay = 0, bool overwrite = false,
                                      bool hide = false, bool feedback = false, bool isHdCourse = false)
        {

            // Same fallback as for points: a default question is created if none exists.
            if (_qClass.parts.Count == 0 || _qClass.parts[(int)_p - 1].questions.Count == 0) { AddQuestion(); }
            _a++;
            // ASCII arithmetic: answer 1 gives 'a' (97) and answer 2 gives 'b'.
            char letter = Convert.ToChar((_a + 96));
            shortAnswer = shortAnswer.Trim();

            // A blank short answer falls back to the long answer text.
            if (shortAnswer == "") { shortAnswer = longAnswer; }
            string type = GetAnswerType(visualSrcPath, shortAnswer, feedback, hide);
            bool audioBool = true;

            // A hidden or NONE answer gets no audio even when a source was passed.
            if (type == "none") { audioSrcPath = "null"; }

            if (audioSrcPath == "null")
            {
                audioBool = false;
                // Without audio, an advancing answer waits a delay derived from the long answer
                // text; a non-advancing answer keeps the passed delay.
                if (advance) { delay = Time.GetDelay(longAnswer); }
            }

            string imgFilename, audFilename;

            if (feedback)
            {
                // Feedback answers are named ABC_P1_Q2FBQa and others ABC_P1_Q2a, each with .jpg
                // and .mp3 versions.
                imgFilename = _courseCode + "_P" + _p + "_Q" + _q + "FBQ" + letter + ".jpg";
                audFilename = _courseCode + "_P" + _p + "_Q" + _q + "FBQ" + letter + ".mp3";

                SetFbqAnsData(shortAnswer, longAnswer, type, correctAnswer, advance, audioBool, delay);
            }
            else
            {
                imgFilename = _courseCode + "_P" + _p + "_Q" + _q + letter + ".jpg";
                audFilename = _courseCode + "_P" + _p + "_Q" + _q + letter + ".mp3";

                SetQAnsData(shortAnswer, longAnswer, type, correctAnswer, advance, audioBool, delay);
            }

            string imgPath = Path.Combine(_modulePath, "locale", _locale, "questions", "images", imgFilename);
            string audPath = Path.Combine(_modulePath, "locale", _locale, "questions", "audio", audFilename);

            // The image export runs whatever the answer type, including "none".
            if (_procJpegs)
            {
                try
                {
                    if (feedback) { _image.ExportFeedbackQAnswer(imgPath, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite); }
                    else { _image.ExportQuestionAnswer(imgPath, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite); }
                }
                catch (Exception ex) { Logger.Log(ex, GetType()); }
            }
            if (audioBool && _procAudio)
            {
                try { _audio.Export(audioSrcPath, audPath, _locale, overwrite, _procType, _aProcLevel); }
                catch (Exception ex) { Logger.Log(ex, GetType()); }
            }
        }

        /// <summary>
        /// Decides how an answer is shown. It returns "none" when the answer is hidden or the
        /// visual file's name is NONE (e.g. NONE.jpg). C01v2 and C04 for feedback, or C01v2 and C03
        /// otherwise, give "both" with a jpgs visual and "text" without one. Other templates give
        /// "both" only with a jpgs visual and a short answer other than "[space]", otherwise
        /// "jpgs". For example, C02 with a jpgs visual and short answer "[space]" gives "jpgs".
        /// Templates are compared exactly, so "C04v2" does not match "C04".
        /// </summary>
        private string GetAnswerType(string visSrcPath, string shortAns, bool feedback, bool hide)
        {
            string videoType = Settings.GetVideoType(visSrcPath);
            if (hide || Path.GetFileNameWithoutExtension(visSrcPath) == "NONE") { return "none"; }

            if (feedback)
            {
                if (_templateCache == "C01v2" || _templateCache == "C04")
                {
                    if (videoType == "jpgs") { return "both"; }
                    return "text";
                }
                if (videoType == "jpgs" && shortAns != "[space]") { return "both"; }
                return "jpgs";
            }

            if (_templateCache == "C01v2" || _templateCache == "C03")
            {
                if (videoType == "jpgs") { return "both"; }
                return "text";
            }

            if (videoType == "jpgs" && shortAns != "[space]") { return "both"; }
            return "jpgs";
        }

        /// <summary>
        /// Adds the short and long forms of a feedback answer under the same number _a. Marking it
        /// correct stores _a in fbanswer, so when several answers are marked correct the last one
        /// is kept.
        /// </summary>
        private void SetFbqAnsData(string shortAnswer, string longAnswer, string type, bool correctAnswer, bool advance, bool audioBool, uint delay)
        {
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.answers.Add(new Questions.QPart.Question.QuestionContent.Answer(shortAnswer, _a,
                                                                                                                                    type, advance, audioBool, delay));
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.longAnswers.Add(new Questions.QPart.Question.QuestionContent.LongAnswer(longAnswer, _a));

            if (correctAnswer) { _qClass.parts[(int)_p - 1].questions[(int)_q - 1].fbanswer = _a; }
        }

        /// <summary>
        /// Same as SetFbqAnsData but for the first question, storing the correct answer number in
        /// firstanswer.
        /// </summary>
        private void SetQAnsData(string shortAnswer, string longAnswer, string type, bool correctAnswer, bool advance, bool audioBool, uint delay)
        {
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.answers.Add(new Questions.QPart.Question.QuestionContent.Answer(shortAnswer, _a,
                                                                                                                                    type, advance, audioBool, delay));
            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.longAnswers.Add(new Questions.QPart.Question.QuestionContent.LongAnswer(longAnswer, _a));

            if (correctAnswer) { _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstanswer = _a; }
        }


        /// <summary>
        /// Adds a feedback point. With feedback false it goes to the first question's feedback (FB1
        /// files, _fbp); with true it goes to the feedback question's feedback (FB2 files, _fb2P).
        /// </summary>
        public void AddFeedbackPoint(string point = "[space]", string visualSrcPath = "null", string audioSrcPath = "null", string time = "null",
                                     bool advance = true, uint delay = 0, bool overwrite = false, bool feedback = false, bool isHdCourse = false)
        {
            if (_qClass.parts.Count == 0 || _qClass.parts[(int)_p - 1].questions.Count == 0) { AddQuestion(); }

            // The video type comes from this call's visual source, not from the value cached by
            // AddQuestion.
            string videotype = Settings.GetVideoType(visualSrcPath);
            bool AudioBool;
            // Without audio the point never advances on its own; the passed delay is kept
            // unchanged.
            if (audioSrcPath == "null") { AudioBool = false; advance = false; }
            else { AudioBool = true; }

            string imgFilename, audFilename;

            if (feedback)
            {
                _fb2P++;
                imgFilename = _courseCode + "_P" + _p + "_Q" + _q + "FB2_" + _fb2P;
                audFilename = _courseCode + "_P" + _p + "_Q" + _q + "FB2_" + _fb2P + ".mp3";
                SetFb2Pdata(point, videotype, time, advance, AudioBool, delay);
            }
            else
            {
                _fbp++;
                imgFilename = _courseCode + "_P" + _p + "_Q" + _q + "FB1_" + _fbp;
                audFilename = _courseCode + "_P" + _p + "_Q" + _q + "FB1_" + _fbp + ".mp3";

                SetFbPdata(point, videotype, time, advance, AudioBool, delay);
            }
            
            string imgPath = Path.Combine(_modulePath, "locale", _locale, "questions", "images", imgFilename);
            string audPath = Path.Combine(_modulePath, "locale", _locale, "questions", "audio", audFilename);

            // Local video is always exported as .mp4, independent of _procVideo, and no audio is
            // exported for it.
            if (videotype == "localflv")
            {
                imgPath += ".mp4";
                _video.Export(visualSrcPath, imgPath, "null", false, "creator", "Process");
            }
            else
            {
                imgPath += ".jpg";
                if (_procJpegs)
                {
                    try { _image.ExportFeedbackPoint(imgPath, visualSrcPath, _templateCache, _locale, isHdCourse, overwrite); }
                    catch (Exception ex) { Logger.Log(ex, GetType()); }
                }
                if (AudioBool && _procAudio)
                {
                    try { _audio.Export(audioSrcPath, audPath, _locale, overwrite, _procType, _aProcLevel); }
                    catch (Exception ex) { Logger.Log(ex, GetType()); }
                }
            }
        }

        /// <summary>
        /// For local video, only a blank Point and a formatted cue are stored before returning, so
        /// the point text, advance and delay are not recorded. For stills, one "na" cue comes
        /// before the first point.
        /// </summary>
        private void SetFbPdata(string point, string videotype, string time, bool advance, bool audioBool, uint delay)
        {
            if (videotype == "localflv")
            {
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.feedbackPoints.points.Add(new Point());
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.feedbackCues.Add(Time.FormatCue(time));
                return;
            }

            if (_fbp == 1)
            {
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.feedbackCues.Add("na");
            }

            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].firstquestion.feedbackPoints.points.Add(new Point(point, advance, audioBool, delay));
        }

        /// <summary>
        /// Same layout as SetFbPdata, applied to the feedback question's feedback list and counted
        /// by _fb2P.
        /// </summary>
        private void SetFb2Pdata(string point, string videotype, string time, bool advance, bool audioBool, uint delay)
        {
            if (videotype == "localflv")
            {
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.feedbackPoints.points.Add(new Point());
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.feedbackCues.Add(Time.FormatCue(time));
                return;
            }

            if (_fb2P == 1)
            {
                _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.feedbackCues.Add("na");
            }

            _qClass.parts[(int)_p - 1].questions[(int)_q - 1].feedbackquestion.feedbackPoints.points.Add(new Point(point, advance, audioBool, delay));
        }

        public void AddFeedbackQuestionFeedbackPoint(string point = "[space]", string visualSrcPath = "null", string audioSrcPath = "null", string time = "null",
                                                     bool advance = true, uint delay = 0, bool overwrite = false, bool isHdCourse = false)
        {
            // Passes feedback as true, so the point goes into the FB2 list.
            AddFeedbackPoint(point, visualSrcPath, audioSrcPath, time, advance, delay, overwrite, true, isHdCourse);
        }

        public uint Qnum => _qnum;

        /// <summary>
        /// Writes the whole tree in one pass; anything added afterwards reaches the file only
        /// through another Write.
        /// </summary>
        public void Write() { _qClass.Write(QuestionsXmlPath); }
    }
}
