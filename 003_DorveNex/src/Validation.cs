/*
 * Checks a course on disk against its XML content, its schemas and its expected media files, and
 * records every result in a ValidationData passed by ref. The text methods each load one locale
 * XML file, pick a single node by a 1-based XPath position and compare its text exactly with a
 * supplied string. ValidateCourseXml validates each XML file against an XSD stored beside the
 * running assembly. ValidateStructure checks folders and files. ValidateCourseMedia and
 * ValidateComponentMedia walk the XML, build media file names from the course code plus part, item
 * and point positions, and check each file with TagLib. Throughout, Valid is cleared for content
 * problems, Success is also cleared when a check itself threw, and Errors and Warnings only ever
 * grow, so one ValidationData can gather results from several calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;

namespace DorveNex
{
    /// <summary>
    /// Stateless helpers; every result goes into the caller's ValidationData rather than a return
    /// value, except the bool results of the text checks.
    /// </summary>
    public static class Validation
    {
        /* Non-normalized vocabulary:
     * Component = bookend, toolscenario, questionscenario, tool, question, game.
     * Text = bk, qs, t, q, fbq, fb1, fb2, ans
     * Course language = locale
     * Course = vl
    */

        public static bool ValidatePointText(CourseInfo ci, string locale, string testText, int p, int T, int n, ref ValidationData vd)
        {
            // Label used only in messages; for example p=2, T=3, n=1 gives "P2_T3_1".
            string textId = "P" + p + "_T" + T + "_" + n;
            try
            {
                // The whole tools file is reloaded on every call, so checking many points means
                // many loads; a load failure or an unusable locale key ends up in the catch below.
                XDocument tools = XDocument.Load(ci.Locales[locale].ToolsXml);
                // XPath positions are 1-based, so p=2, T=3, n=1 selects the first point of the
                // third tool in the second part; when nothing matches, x is null and reading
                // x.Value throws, which is reported through the catch as a failed check rather
                // than as a text mismatch.
                XElement x = tools.Root.XPathSelectElement($"./parts/part[{p}]/tool[{T}]/points/point[{n}]");
                // Value joins all descendant text, so any inline markup inside a point is
                // flattened before the comparison.
                string toolText = x.Value;
                // Plain string inequality is ordinal and case-sensitive, so a difference in
                // whitespace or letter case alone makes the text invalid.
                if (toolText != testText)
                {
                    vd.Valid = false;
                    // Message shape is label: "xml text" <> "test text", with the XML side first.
                    vd.Errors.Add(textId + ": \"" + toolText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Unlike a mismatch, an exception also clears Success, marking that the comparison
                // could not be carried out at all.
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidatePointText—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateQsText(CourseInfo ci, string locale, string testText, int p, int qs, int n, ref ValidationData vd)
        {
            // For example p=1, qs=2, n=3 gives "P1_QS2_3".
            string textId = "P" + p + "_QS" + qs + "_" + n;
            try
            {
                XDocument tools = XDocument.Load(ci.Locales[locale].QscenariosXml);
                // Same lookup as for tool points, but in the question-scenario file and under qs
                // elements.
                XElement x = tools.Root.XPathSelectElement($"./parts/part[{p}]/qs[{qs}]/points/point[{n}]");
                string qsText = x.Value;
                if (qsText != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + qsText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateQSText—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateBkText(CourseInfo ci, string locale, string testText, int bk, int n, ref ValidationData vd)
        {
            // For example bk=1, n=2 gives "BK1_2".
            string textId = "BK" + bk + "_" + n;
            try
            {
                XDocument bookend = XDocument.Load(ci.Locales[locale].BookendXml);
                // Bookends sit directly under the root, not inside parts, so only the bookend
                // position and point position are needed.
                XElement x = bookend.Root.XPathSelectElement($"./bookend[{bk}]/points/point[{n}]");
                string bkText = x.Value;
                if (bkText != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + bkText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateBKText—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateGameText(CourseInfo ci, string locale, string testText, int g, ref ValidationData vd)
        {
            // Game numbers below 10 are zero-padded, so g=7 gives "G07" and g=12 gives "G12", the
            // same padding ValidateGameMedia uses for file names.
            string textId = g < 10 ? "G0" + g : "G" + g;
            try
            {
                XDocument games = XDocument.Load(ci.Locales[locale].GamesXml);
                // Compares the full text of the g-th game element (1-based) rather than a single
                // point.
                XElement x = games.Root.XPathSelectElement($"./game[{g}]");
                string gText = x.Value;
                if (gText != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + gText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateGameText—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateQtext(CourseInfo ci, string locale, string testText, int p, int q, int n, ref ValidationData vd)
        {
            // For example p=1, q=2, n=3 gives "P1_Q2_3".
            string textId = "P" + p + "_Q" + q + "_" + n;
            try
            {
                XDocument questions = XDocument.Load(ci.Locales[locale].QuestionsXml);
                // Points of the main question live under firstquestion/question/points.
                XElement x = questions.Root.XPathSelectElement($"./parts/part[{p}]/question[{q}]/firstquestion/question/points/point[{n}]");
                string qText = x.Value;
                if (qText != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + qText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateQtext—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateFbQtext(CourseInfo ci, string locale, string testText, int p, int q, int n, ref ValidationData vd)
        {
            // For example p=1, q=2, n=3 gives "P1_Q2FBQ_3".
            string textId = "P" + p + "_Q" + q + "FBQ_" + n;
            try
            {
                XDocument questions = XDocument.Load(ci.Locales[locale].QuestionsXml);
                // Same shape as the main-question path, but under feedbackquestion.
                XElement x = questions.Root.XPathSelectElement($"./parts/part[{p}]/question[{q}]/feedbackquestion/question/points/point[{n}]");
                string fbqText = x.Value;
                if (fbqText != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + fbqText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateFBQtext—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateFb1Text(CourseInfo ci, string locale, string testText, int p, int q, int n, ref ValidationData vd)
        {
            // Label has the same shape as ValidateQtext's, so the method name in the catch message
            // is what separates the two in an exception.
            string textId = "P" + p + "_Q" + q + "_" + n;
            try
            {
                XDocument questions = XDocument.Load(ci.Locales[locale].QuestionsXml);
                // Feedback points of the first question sit beside its question element, under
                // feedbackPoints.
                XElement x = questions.Root.XPathSelectElement($"./parts/part[{p}]/question[{q}]/firstquestion/feedbackPoints/point[{n}]");
                string fb1Text = x.Value;
                if (fb1Text != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + fb1Text + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateFB1text—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateFb2Text(CourseInfo ci, string locale, string testText, int p, int q, int n, ref ValidationData vd)
        {
            string textId = "P" + p + "_Q" + q + "_" + n;
            try
            {
                XDocument questions = XDocument.Load(ci.Locales[locale].QuestionsXml);
                // Feedback points of the feedback question, under feedbackquestion/feedbackPoints.
                XElement x = questions.Root.XPathSelectElement($"./parts/part[{p}]/question[{q}]/feedbackquestion/feedbackPoints/point[{n}]");
                string fb2Text = x.Value;
                if (fb2Text != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + fb2Text + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateFB2text—" + textId + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Values start at 1 so that the cast number can be used directly as a 1-based XPath
        /// position: A selects answer[1] and F selects answer[6].
        /// </summary>
        public enum Ans
        {
            A = 1,
            B = 2,
            C = 3,
            D = 4,
            E = 5,
            F = 6
        }

        public static bool ValidateQansText(CourseInfo ci, string locale, string testText, int p, int q, Ans ans, ref ValidationData vd)
        {
            // Concatenating an enum value inserts its name, so p=1, q=4, ans=C gives "P1_Q4C".
            string textId = "P" + p + "_Q" + q + ans;
            int a = (int) ans;
            try
            {
                XDocument questions = XDocument.Load(ci.Locales[locale].QuestionsXml);
                // Answers of the first question are matched by position, for example ans=C selects
                // answer[3].
                XElement x = questions.Root.XPathSelectElement($"./parts/part[{p}]/question[{q}]/firstquestion/answers/answer[{a}]");
                string ansText = x.Value;
                if (ansText != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + ansText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateQansText—" + textId + ": " + e.Message);
                return false;
            }
        }

        public static bool ValidateFbQansText(CourseInfo ci, string locale, string testText, int p, int q, Ans ans, ref ValidationData vd)
        {
            // Same label shape as ValidateQansText; only the catch message tells feedback answers
            // apart.
            string textId = "P" + p + "_Q" + q + ans;
            int a = (int) ans;
            try
            {
                XDocument questions = XDocument.Load(ci.Locales[locale].QuestionsXml);
                // Same as ValidateQansText, but reading the answers of the feedback question.
                XElement x = questions.Root.XPathSelectElement($"./parts/part[{p}]/question[{q}]/feedbackquestion/answers/answer[{a}]");
                string fbqaText = x.Value;
                if (fbqaText != testText)
                {
                    vd.Valid = false;
                    vd.Errors.Add(textId + ": \"" + fbqaText + "\" <> \"" + testText + "\"");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateFBQansText—" + textId + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Make sure xml files for course are valid.
        /// </summary>
        /// <param name="ci">The course.</param>
        /// <param name="creator">True when called from the course creator.</param>
        public static ValidationData ValidateCourseXml(CourseInfo ci, bool creator = false)
        {
            // Fresh result object per call; the per-file checks below all write into it.
            ValidationData vd = new ValidationData();
            try
            {
                // Course-wide config and sequencer files are checked once, then each locale's own
                // files are checked in the loop.
                ValidateXmLfile(ci.ConfigXml, XsDtype.Config, ref vd);
                ValidateXmLfile(ci.SequencerXml, XsDtype.Sequencer, ref vd);
                foreach (KeyValuePair<string, CourseInfo.LocalePaths> kp in ci.Locales)
                {
                    CourseInfo.LocalePaths lpath = kp.Value;
                    // Games, questions, tools and locale config are validated without an existence
                    // check, so a missing one throws out of ValidateXmLfile and lands in the catch
                    // below, which ends the run for any remaining locales.
                    ValidateXmLfile(lpath.GamesXml, XsDtype.Games, ref vd);
                    ValidateXmLfile(lpath.QuestionsXml, XsDtype.Questions, ref vd);
                    ValidateXmLfile(lpath.ToolsXml, XsDtype.Tools, ref vd);
                    ValidateXmLfile(lpath.ConfigXml, XsDtype.LocaleConfig, ref vd);
                    // Bookend and question-scenario files are optional here and are skipped when
                    // absent.
                    if (File.Exists(lpath.BookendXml))
                    {
                        ValidateXmLfile(lpath.BookendXml, XsDtype.Bookend, ref vd);
                    }

                    if (File.Exists(lpath.QscenariosXml))
                    {
                        ValidateXmLfile(lpath.QscenariosXml, XsDtype.QScenario, ref vd);
                    }
                }
            }
            catch (Exception e)
            {
                // Reached when a file cannot be loaded or a schema cannot be added, since
                // ValidateXmLfile does not catch those steps itself.
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add("ValidateCourseXML: " + e.Message);
            }

            return vd;
        }

        /// <summary>
        /// One member per XSD; ValidateXmLfile turns each into a file name under the XSD folder.
        /// </summary>
        public enum XsDtype
        {
            Bookend,
            Config,
            Games,
            LocaleConfig,
            Questions,
            QScenario,
            Sequencer,
            Tools
        }

        public static void ValidateXmLfile(string xmlpath, XsDtype xsdtype, ref ValidationData vd)
        {
            // CodeBase is a URI, so it goes through Uri.LocalPath to give a file path before the
            // folder of the running assembly is taken; schemas are expected in an XSD subfolder
            // there.
            string localPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            switch (xsdtype)
            {
                case XsDtype.Bookend:
                    localPath = localPath + "/XSD/bookend.xsd";
                    break;
                case XsDtype.Config:
                    localPath = localPath + "/XSD/config.xsd";
                    break;
                case XsDtype.Games:
                    localPath = localPath + "/XSD/games.xsd";
                    break;
                case XsDtype.LocaleConfig:
                    localPath = localPath + "/XSD/locale-config.xsd";
                    break;
                case XsDtype.Questions:
                    localPath = localPath + "/XSD/questions.xsd";
                    break;
                case XsDtype.QScenario:
                    localPath = localPath + "/XSD/questionScenarios.xsd";
                    break;
                case XsDtype.Sequencer:
                    localPath = localPath + "/XSD/sequencer.xsd";
                    break;
                case XsDtype.Tools:
                    localPath = localPath + "/XSD/tools.xsd";
                    break;
            }
            // Loading the XML and adding the schema happen outside the try below, so a missing
            // file, malformed XML or an unreadable XSD propagate to the caller instead of being
            // recorded here.
            XDocument doc = XDocument.Load(xmlpath);
            XmlSchemaSet schemas = new XmlSchemaSet();
            // An empty target namespace means the schema applies to elements that have no
            // namespace.
            schemas.Add("", localPath);
            // Messages are first gathered separately so that each can be prefixed with the file
            // path once validation ends.
            ValidationData tempVd = new ValidationData();
            try
            {
                // Passing a handler makes Validate report every error and warning through it
                // instead of throwing on the first error.
                doc.Validate(schemas, delegate(object o, ValidationEventArgs e)
                {
                    if (e.Severity == XmlSeverityType.Error)
                    {
                        // Only Error severity marks the file invalid; warnings are kept but do not
                        // change Valid.
                        tempVd.Valid = false;
                        tempVd.Errors.Add(e.Message);
                    }
                    if (e.Severity == XmlSeverityType.Warning)
                    {
                        tempVd.Warnings.Add(e.Message);
                    }
                });
                // The AND keeps earlier failures: a file that validates cleanly never sets Valid
                // back to true.
                vd.Valid = vd.Valid && tempVd.Valid;
                foreach (string s in tempVd.Errors)
                {
                    // Each message becomes the file path, a line break, four spaces of indent and
                    // the schema message.
                    vd.Errors.Add(xmlpath + Environment.NewLine + "    " + s);
                }
                foreach (string s in tempVd.Warnings)
                {
                    vd.Warnings.Add(xmlpath + Environment.NewLine + "    " + s);
                }
            }
            catch (Exception e)
            {
                // Exceptions raised during validation itself also clear Success.
                vd.Success = false;
                vd.Valid = false;
                vd.Errors.Add(e.Message);
            }
        }

        /// <summary>
        /// Checks folders and files only; contents are not opened here.
        /// </summary>
        public static ValidationData ValidateStructure(CourseInfo ci, bool creator = false)
        {
            ValidationData vd = new ValidationData();
            List<string> localeNames = new List<string>();
            // Make sure directory structure is correct.
            try
            {
                // Course-level folders and files are checked first, so any missing one is reported
                // before the per-locale work begins.
                DirExists(ci.DocumentsPath, ref vd);
                DirExists(ci.LocaleDirPath, ref vd);
                DirExists(ci.XmlDirPath, ref vd);
                FileExists(ci.SequencerXml, ref vd);
                FileExists(ci.ConfigXml, ref vd);
                // Once any course-level check has cleared Valid, the method returns without
                // looking at locales.
                if (!vd.Valid)
                {
                    return vd;
                }

                foreach (KeyValuePair<string, CourseInfo.LocalePaths> kp in ci.Locales)
                {
                    CourseInfo.LocalePaths lpath = kp.Value;
                    // Locale paths are remembered so that folders not belonging to any locale can
                    // be warned about afterwards.
                    localeNames.Add(lpath.LocalePath);
                    // DirExists reports a bool, so a missing locale folder is reported once and
                    // its subfolder checks are skipped instead of each adding its own error.
                    if (DirExists(lpath.LocalePath, ref vd))
                    {
                        DirExists(lpath.Bookend.AudPath, ref vd);
                        DirExists(lpath.Bookend.ImagesPath, ref vd);
                        DirExists(lpath.Bookend.Mp4SPath, ref vd);
                        FileExists(lpath.BookendXml, ref vd);
                        // A leftover flvs folder beside the media folders is only a warning; this
                        // is checked for bookends, questions, question scenarios and tools, but
                        // not for games.
                        string fp = Path.Combine(lpath.Bookend.Dir, "flvs");
                        if (Directory.Exists(fp))
                        {
                            vd.Warnings.Add(fp + " should be removed.");
                        }

                        DirExists(lpath.Game.AudPath, ref vd);
                        DirExists(lpath.Game.ImagesPath, ref vd);
                        FileExists(lpath.GamesXml, ref vd);

                        DirExists(lpath.Questions.AudPath, ref vd);
                        DirExists(lpath.Questions.ImagesPath, ref vd);
                        DirExists(lpath.Questions.Mp4SPath, ref vd);
                        fp = Path.Combine(lpath.Questions.Dir, "flvs");
                        if (Directory.Exists(fp))
                        {
                            vd.Warnings.Add(fp + " should be removed.");
                        }

                        FileExists(lpath.QuestionsXml, ref vd);

                        DirExists(lpath.Qscenarios.AudPath, ref vd);
                        DirExists(lpath.Qscenarios.ImagesPath, ref vd);
                        DirExists(lpath.Qscenarios.Mp4SPath, ref vd);
                        FileExists(lpath.QscenariosXml, ref vd);
                        fp = Path.Combine(lpath.Qscenarios.Dir, "flvs");
                        if (Directory.Exists(fp))
                        {
                            vd.Warnings.Add(fp + " should be removed.");
                        }

                        DirExists(lpath.Tools.AudPath, ref vd);
                        DirExists(lpath.Tools.ImagesPath, ref vd);
                        DirExists(lpath.Tools.Mp4SPath, ref vd);
                        FileExists(lpath.ToolsXml, ref vd);
                        fp = Path.Combine(lpath.Tools.Dir, "flvs");
                        if (Directory.Exists(fp))
                        {
                            vd.Warnings.Add(fp + " should be removed.");
                        }
                    }
                }

                // EnumerateDirectories returns full paths built from LocaleDirPath, and Contains
                // is exact string equality, so a locale path written differently (case,
                // separators, trailing slash) is also flagged as unused.
                var dirs = GetDirs(ci.LocaleDirPath);
                foreach (string dir in dirs)
                {
                    if (!localeNames.Contains(dir))
                    {
                        // Unused locale folders are warnings and never clear Valid.
                        vd.Warnings.Add(dir + " is not used by this course.");
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, for example LocaleDirPath missing when enumerated, clears Success
                // and Valid.
                vd.Success = false;
                vd.Valid = false;
                vd.Errors.Add(e.Message);
            }
            return vd;
        }

        /// <summary>
        /// Only a surplus is reported: with totalfn=5 and seven files present a warning is added,
        /// while missing files are caught by the per-file checks instead.
        /// </summary>
        private static void CompareFileCount(string dirPath, int totalfn, ref ValidationData vd)
        {
            // Counts every top-level file whatever its extension; subfolders are not counted.
            int fn = GetFiles(dirPath).Count();
            if (fn > totalfn)
            {
                vd.Warnings.Add(dirPath + " contains extra files.");
            }
        }

        public enum MediaType
        {
            Bookend,
            QScenario,
            Games,
            Questions,
            Tools
        }

        public static ValidationData ValidateCourseMedia(CourseInfo ci, bool creator = false)
        {
            // Each component check below catches its own exceptions, so a failure in one still
            // lets the later checks run into the same result.
            ValidationData vd = new ValidationData();

            // Check bookend files.
            ValidateBookendMedia(ci, creator, ref vd);

            // Check Tool Scenario files.
            ValidateToolsQSmedia(ci, QSorT.Qs, creator, ref vd);

            // Check Tool files.
            ValidateToolsQSmedia(ci, QSorT.T, creator, ref vd);

            // Check Question files. 
            ValidateQuestionMedia(ci, creator, ref vd);

            // Check Game files.
            ValidateGameMedia(ci, ref vd);

            return vd;
        }

        /// <summary>
        /// Adds to the caller's result and returns that same object, so it can be called once per
        /// component and the results combined.
        /// </summary>
        public static ValidationData ValidateComponentMedia(CourseInfo ci, MediaType mediaType, bool creator, ref ValidationData vd)
        {
            switch (mediaType)
            {
                case MediaType.Bookend:
                    ValidateBookendMedia(ci, creator, ref vd);
                    break;
                case MediaType.QScenario:
                    ValidateToolsQSmedia(ci, QSorT.Qs, creator, ref vd);
                    break;
                case MediaType.Tools:
                    ValidateToolsQSmedia(ci, QSorT.T, creator, ref vd);
                    break;
                case MediaType.Questions:
                    ValidateQuestionMedia(ci, creator, ref vd);
                    break;
                case MediaType.Games:
                    ValidateGameMedia(ci, ref vd);
                    break;
                default:
                    break;
            }
            return vd;
        }

        private static void ValidateGameMedia(CourseInfo ci, ref ValidationData vd)
        {
            // Course code is the start of every expected media file name.
            string vlname = ci.CourseCode;
            try
            {
                foreach (KeyValuePair<string, CourseInfo.LocalePaths> kp in ci.Locales)
                {
                    // Game numbering restarts at 1 for each locale.
                    int g = 0;
                    CourseInfo.LocalePaths lpath = kp.Value;
                    var xdoc = XDocument.Load(lpath.GamesXml);
                    if (xdoc.Root != null)
                        foreach (XElement xelement in xdoc.Root.Elements("game"))
                        {
                            // Counter counts game elements in document order, so for course code X
                            // the third game needs X_G03.jpg and, with audio, X_G03.mp3.
                            g++;
                            string gnum;
                            if (g < 10)
                            {
                                gnum = "_G0" + g;
                            }
                            else
                            {
                                gnum = "_G" + g;
                            }
                            string jpg = Path.Combine(lpath.Game.ImagesPath, vlname + gnum + ".jpg");
                            string mp3 = Path.Combine(lpath.Game.AudPath, vlname + gnum + ".mp3");
                            // Every game needs an image, in every locale.
                            ValidateMediaFiles(jpg, MediaFileType.Jpg, ref vd);
                            // Every game element needs an audio attribute; when it is absent,
                            // Attribute gives null and reading Value throws, which the catch turns
                            // into a failure that also stops the remaining locales.
                            if (xelement.Attribute("audio").Value == "true")
                            {
                                ValidateMediaFiles(mp3, MediaFileType.Mp3, ref vd);
                            }
                        }
                }
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add(e.Message);
            }
        }

        private static void ValidateQuestionMedia(CourseInfo ci, bool creator, ref ValidationData vd)
        {
            // Default locale is passed down because images are required only there; other locales
            // are checked only for images that exist.
            string defaultLocale = ci.DefaultLocale;
            string vlname = ci.CourseCode;
            try
            {
                foreach (KeyValuePair<string, CourseInfo.LocalePaths> kp in ci.Locales)
                {
                    string locName = kp.Key;
                    CourseInfo.LocalePaths lpath = kp.Value;
                    CourseInfo.MediaPaths mp = lpath.Questions;
                    var xdoc = XDocument.Load(lpath.QuestionsXml);
                    if (xdoc.Root != null)
                    {
                        XElement parts = xdoc.Root.Element("parts");
                        if (parts != null)
                        {
                            IEnumerable<XElement> partElements = parts.Elements("part");
                            int partNumber = 0;
                            // Counters are declared inside the locale loop, so the surplus-file
                            // check below compares per locale.
                            int numAudFiles = 0;
                            int numPointFiles = 0;
                            foreach (XElement partElement in partElements)
                            {
                                partNumber++;
                                int qnum = 0;
                                foreach (XElement question in partElement.Elements("question"))
                                {
                                    qnum++;
                                    // For course code X, the third question of part 2 has base
                                    // X_P2_Q3; points add "_1", "_2" and so on, and answers add
                                    // letters, for example X_P2_Q3a.jpg.
                                    string nameBase = vlname + "_P" + partNumber + "_Q" + qnum;
                                    // Every question needs a template attribute; a missing one
                                    // throws and ends the whole question check.
                                    string qtype = question.Attribute("template").Value;
                                    XElement fQ = question.Element("firstquestion");
                                    if (fQ != null)
                                    {
                                        ValidatePointMedia(fQ.Element("question"), locName, defaultLocale, nameBase,
                                            mp, creator, ref vd, ref numPointFiles, ref numAudFiles);
                                    }
                                    // Only templates whose name contains C02v2 or C04 have
                                    // per-answer images for the first question.
                                    if (qtype.Contains("C02v2") || qtype.Contains("C04"))
                                    {
                                        XElement answerParent = question.Element("firstquestion");
                                        if (answerParent != null)
                                        {
                                            ValidateJpegPoints(answerParent.Element("answers"), locName,
                                                defaultLocale, nameBase, mp, ref vd, ref numPointFiles,
                                                ref numAudFiles);
                                        }
                                    }
                                    // Feedback media is checked only when the feedback attribute
                                    // is exactly "true".
                                    if (question.Attribute("feedback").Value == "true")
                                    {
                                        string fb1Base = nameBase + "FB1";
                                        string fb2Base = nameBase + "FB2";
                                        string fbqBase = nameBase + "FBQ";
                                        XElement fbQ = question.Element("feedbackquestion");
                                        if (fbQ != null)
                                        {
                                            // Feedback question points use the FBQ base, for
                                            // example X_P2_Q3FBQ_1.jpg.
                                            ValidatePointMedia(fbQ.Element("question"), locName, defaultLocale,
                                                fbqBase, mp, creator, ref vd, ref numPointFiles, ref numAudFiles);
                                        }

                                        XElement fb1P = question.Element("firstquestion");
                                        if (fb1P != null)
                                        {
                                            // First-question feedback points use the FB1 base and
                                            // the feedback question's use FB2, for example
                                            // X_P2_Q3FB1_1.jpg and X_P2_Q3FB2_1.jpg.
                                            ValidateJpegPoints(fb1P.Element("feedbackPoints"), locName, defaultLocale,
                                                fb1Base, mp, ref vd, ref numPointFiles, ref numAudFiles);
                                        }

                                        XElement fbqParent = question.Element("feedbackquestion");
                                        if (fbqParent != null)
                                        {
                                            ValidateJpegPoints(fbqParent.Element("feedbackPoints"), locName,
                                                defaultLocale, fb2Base, mp, ref vd, ref numPointFiles, ref numAudFiles);
                                        }
                                        // For C02v2 or C03 the first question's answers are
                                        // checked again under the FBQ base, for example
                                        // X_P2_Q3FBQa.jpg.
                                        if (qtype.Contains("C02v2") || qtype.Contains("C03"))
                                        {
                                            XElement fbqParent2 = question.Element("firstquestion");
                                            if (fbqParent2 != null)
                                            {
                                                ValidateJpegPoints(fbqParent2.Element("answers"), locName,
                                                    defaultLocale, fbqBase, mp, ref vd, ref numPointFiles,
                                                    ref numAudFiles);
                                            }
                                        }
                                        // For C02v2 or C04 the feedback question's answers also
                                        // map to FBQ-base names, so with C02v2 the same file names
                                        // are checked and counted in both this block and the one
                                        // above.
                                        if (qtype.Contains("C02v2") || qtype.Contains("C04"))
                                        {
                                            XElement fbqParent2 = question.Element("feedbackquestion");
                                            if (fbqParent2 != null)
                                            {
                                                ValidateJpegPoints(fbqParent2.Element("answers"), locName,
                                                    defaultLocale, fbqBase, mp, ref vd, ref numPointFiles,
                                                    ref numAudFiles);
                                            }
                                        }
                                    }
                                }
                            }

                            // Only the image folder is compared against the count here; the audio
                            // count is gathered but not used.
                            if (numPointFiles > 0)
                            {
                                CompareFileCount(mp.ImagesPath, numPointFiles, ref vd);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add(e.Message);
            }
        }

        /// <summary>
        /// Selects which of the two point-based components ValidateToolsQSmedia reads: question
        /// scenarios or tools.
        /// </summary>
        private enum QSorT
        {
            Qs,
            T
        }

        private static void ValidateToolsQSmedia(CourseInfo ci, QSorT qsORt, bool Creator, ref ValidationData vd)
        {
            string defaultLocale = ci.DefaultLocale;
            string vlname = ci.CourseCode;
            try
            {
                foreach (KeyValuePair<string, CourseInfo.LocalePaths> kp in ci.Locales)
                {
                    string locName = kp.Key;
                    CourseInfo.LocalePaths lpath = kp.Value;
                    // Defaults are for tools; the Qs case swaps the prefix, the XML file and the
                    // media folders together so names and folders stay consistent.
                    string prefix = "_T";
                    //VlName_P1_T1_1
                    string prefsxml = lpath.ToolsXml;
                    CourseInfo.MediaPaths tools = lpath.Tools;
                    if (qsORt == QSorT.Qs)
                    {
                        prefix = "_QS";
                        prefsxml = lpath.QscenariosXml;
                        tools = lpath.Qscenarios;
                    }
                    var xdoc = XDocument.Load(prefsxml);
                    if (xdoc.Root != null)
                    {
                        XElement parts = xdoc.Root.Element("parts");
                        if (parts != null)
                        {
                            IEnumerable<XElement> partElements = parts.Elements("part");
                            int partNumber = 0;
                            int numAudFiles = 0;
                            int numPointFiles = 0;
                            foreach (XElement partElement in partElements)
                            {
                                int pnum = 0;
                                partNumber++;
                                // Every child of a part is counted, whatever its element name, so
                                // the number in the name is the child's position within its part.
                                foreach (XElement component in partElement.Elements())
                                {
                                    pnum++;
                                    // For course code X, the second component of part 1 gives
                                    // X_P1_T2 for tools or X_P1_QS2 for scenarios.
                                    string nameBase = vlname + "_P" + partNumber + prefix + pnum;
                                    ValidatePointMedia(component, locName, defaultLocale, nameBase, tools, Creator, ref vd, ref numPointFiles, ref numAudFiles);
                                }
                            }
                            // Unlike the question check, both the audio and the image folders are
                            // compared with their counts here.
                            if (numAudFiles > 0)
                            {
                                CompareFileCount(tools.AudPath, numAudFiles, ref vd);
                            }
                            if (numPointFiles > 0)
                            {
                                CompareFileCount(tools.ImagesPath, numPointFiles, ref vd);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add(e.Message);
            }
        }

        private static void ValidateBookendMedia(CourseInfo ci, bool Creator, ref ValidationData vd)
        {
            string defaultLocale = ci.DefaultLocale;
            string vlname = ci.CourseCode;
            try
            {
                foreach (KeyValuePair<string, CourseInfo.LocalePaths> kp in ci.Locales)
                {
                    string locName = kp.Key;
                    CourseInfo.LocalePaths lpath = kp.Value;
                    // Bookend XML is loaded without an existence check, so its absence throws and
                    // is reported by the catch.
                    var pxdoc = XDocument.Load(lpath.BookendXml);
                    if (pxdoc.Root != null)
                    {
                        IEnumerable<XElement> bkends = pxdoc.Root.Elements("bookend");
                        int bkendnum = 0;
                        int numAudFiles = 0;
                        int numPointFiles = 0;
                        foreach (XElement xelement in bkends)
                        {
                            bkendnum++;
                            // VlName_BK1
                            string nameBase = vlname + "_BK" + bkendnum;
                            ValidatePointMedia(xelement, locName, defaultLocale, nameBase, lpath.Bookend, Creator, ref vd, ref numPointFiles, ref numAudFiles);
                        }
                        if (numAudFiles > 0)
                        {
                            CompareFileCount(lpath.Bookend.AudPath, numAudFiles, ref vd);
                        }
                        if (numPointFiles > 0)
                        {
                            CompareFileCount(lpath.Bookend.ImagesPath, numPointFiles, ref vd);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                vd.Valid = false;
                vd.Success = false;
                vd.Errors.Add(e.Message);
                // This catch also records the stack trace, which the other media checks do not.
                vd.Errors.Add(e.StackTrace);
            }
        }

        /// <summary>
        /// The pn and an counters are shared by ref with the caller, so several calls add up to one
        /// per-locale total of expected images and audio files.
        /// </summary>
        private static void ValidateJpegPoints(XElement points, string locName, string defLoc, string nameBase, CourseInfo.MediaPaths mp, ref ValidationData vd, ref int pn, ref int an)
        {
            int pnum = 1;
            char c = 'a';
            // Answer lists are named by letter and point lists by number: the third child gives
            // "c" for answers and "_3" for points.
            bool ans = points.Name == "answers";
            IEnumerable<XElement> xepoints = points.Elements();
            foreach (XElement point in xepoints)
            {
                string pnum2;
                if (ans)
                    pnum2 = c.ToString(CultureInfo.InvariantCulture);
                else
                    pnum2 = "_" + pnum.ToString();
                string jpg = Path.Combine(mp.ImagesPath, nameBase + pnum2 + ".jpg");
                // In the default locale every image must exist and is counted; in other locales an
                // image is counted and checked only if it is present, so those locales can leave
                // images out without error.
                if (locName == defLoc)
                {
                    pn++;
                    ValidateMediaFiles(jpg, MediaFileType.Jpg, ref vd);
                }
                else
                {
                    if (File.Exists(jpg))
                    {
                        pn++;
                        ValidateMediaFiles(jpg, MediaFileType.Jpg, ref vd);
                    }
                }
                // Every child needs an audio attribute, and audio marked true is required in every
                // locale, not just the default one.
                if (point.Attribute("audio").Value == "true")
                {
                    an++;
                    string mp3 = Path.Combine(mp.AudPath, nameBase + pnum2 + ".mp3");
                    ValidateMediaFiles(mp3, MediaFileType.Mp3, ref vd);
                }
                // Both the number and the letter advance for every child, so only the one matching
                // the list type matters.
                pnum++;
                c++;
            }
        }

        /// <summary>
        /// What a component must supply depends on its videotype attribute, which must be present;
        /// values other than the two handled here require no media.
        /// </summary>
        private static void ValidatePointMedia(XElement pointsParent, string locName, string defLoc, string nameBase, CourseInfo.MediaPaths mp, bool Creator, ref ValidationData vd,
                                               ref int pn, ref int an)
        {
            if (pointsParent.Attribute("videotype").Value == "jpgs")
            {
                // With "jpgs", each point under points needs an image and possibly audio, named
                // from the base plus the point position.
                ValidateJpegPoints(pointsParent.Element("points"), locName, defLoc, nameBase, mp, ref vd, ref pn,
                    ref an);
            }
            else if (pointsParent.Attribute("videotype").Value == "localflv")
            {
                // With "localflv", a single MP4 named base plus "_1.mp4" is required, for example
                // X_P1_T2_1.mp4.
                ValidateMediaFiles(Path.Combine(mp.Mp4SPath, nameBase + "_1.mp4"), MediaFileType.Mp4, ref vd);
                // Outside the course creator, three web variants are also checked, but in a
                // separate result whose errors become warnings, so missing web versions never
                // clear Valid.
                if (!Creator)
                {
                    ValidationData mp4Vd = new ValidationData();
                    ValidateMediaFiles(Path.Combine(mp.Mp4SPath, nameBase + "_1_web.mp4"), MediaFileType.Mp4, ref mp4Vd);
                    ValidateMediaFiles(Path.Combine(mp.Mp4SPath, nameBase + "_1_web_med.mp4"), MediaFileType.Mp4, ref mp4Vd);
                    ValidateMediaFiles(Path.Combine(mp.Mp4SPath, nameBase + "_1_web_low.mp4"), MediaFileType.Mp4, ref mp4Vd);
                    foreach (string err in mp4Vd.Errors)
                    {
                        vd.Warnings.Add(err);
                    }
                }
            }
        }

        /// <summary>
        /// Each member selects the MimeType string TagLib is expected to report for that kind of
        /// file.
        /// </summary>
        private enum MediaFileType
        {
            Mp3,
            Jpg,
            Mp4
        }

        private static void ValidateMediaFiles(string mediaFilePath, MediaFileType mediaType, ref ValidationData vd)
        {
            // The expected value stays empty only for an unhandled member, which no TagLib
            // MimeType would match.
            string mimeType = "";
            switch (mediaType)
            {
                case MediaFileType.Jpg:
                    mimeType = "taglib/jpg";
                    break;
                case MediaFileType.Mp3:
                    mimeType = "taglib/mp3";
                    break;
                case MediaFileType.Mp4:
                    mimeType = "taglib/mp4";
                    break;
                default:
                    break;
            }
            // Make sure file exists.
            if (!File.Exists(mediaFilePath))
            {
                vd.Valid = false;
                vd.Errors.Add(mediaFilePath + " is missing.");
                return;
            }
            // Make sure file is valid.
            try
            {
                // TagLib opens the file and identifies its format; a file it cannot read throws
                // and is handled by the catch below.
                var file = TagLib.File.Create(mediaFilePath);
                // A format mismatch, for example an MP3 saved under a .jpg name, makes the file
                // invalid.
                if (file.MimeType != mimeType)
                {
                    vd.Valid = false;
                    vd.Errors.Add(mediaFilePath + " is not valid.");
                }
                else if (file.PossiblyCorrupt)
                {
                    string w = mediaFilePath + " may be corrupt.";
                    foreach (string reason in file.CorruptionReasons)
                    {
                        w = w + Environment.NewLine + reason;
                    }
                    vd.Warnings.Add(w);
                }
            }
            catch (Exception e)
            {
                // Read failures clear Valid but leave Success alone, so an unreadable media file
                // counts as bad content rather than a failed check; the message says mp3 whatever
                // the expected type.
                vd.Valid = false;
                vd.Errors.Add(mediaFilePath + " is not a valid mp3." + Environment.NewLine + e.Message);
            }
        }

        /// <summary>
        /// The bool lets callers skip checks inside a folder that does not exist.
        /// </summary>
        private static bool DirExists(string dirPath, ref ValidationData vd)
        {
            try
            {
                if (!Directory.Exists(dirPath))
                {
                    vd.Valid = false;
                    vd.Errors.Add("Directory " + dirPath + " is missing.");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Exceptions here clear Success as well as Valid, marking the check as not
                // completed.
                vd.Success = false;
                vd.Valid = false;
                vd.Errors.Add(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Same as DirExists but with no result, since no caller gates further checks on a single
        /// file.
        /// </summary>
        private static void FileExists(string filePath, ref ValidationData vd)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    vd.Valid = false;
                    vd.Errors.Add("File " + filePath + " is missing.");
                }
            }
            catch (Exception e)
            {
                vd.Success = false;
                vd.Valid = false;
                vd.Errors.Add(e.Message);
            }
        }

        private static IEnumerable<string> GetDirs(string dirPath)
        {
            // Returns full paths of the top-level subfolders only; the Select passes each path
            // through unchanged.
            return Directory.EnumerateDirectories(dirPath).Select(dir => dir);
        }

        private static IEnumerable<string> GetFiles(string dirPath)
        {
            // Top-level files only, as full paths; used solely for the surplus count in
            // CompareFileCount.
            return Directory.EnumerateFiles(dirPath).Select(file => file);
        }
    }
}
