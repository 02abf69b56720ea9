/*
 * Reads an existing course folder and computes the paths of its XML files and media folders. The
 * course code comes from the folder name. Only config.xml is opened, to find the default locale
 * and the installed locales. Each installed locale gets a LocalePaths with its XML file paths and
 * one MediaPaths per content type. The other paths are computed whether or not they exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace DorveNex
{
    public class CourseInfo
    {
        public string DefaultLocale = "en-US";
        public string DocumentsPath = "";
        public string LocaleDirPath = "";
        public string XmlDirPath = "";
        public string CourseCode = "";
        public string ConfigXml = "";
        public string SequencerXml = "";

        public Dictionary<string, LocalePaths> Locales = new Dictionary<string, LocalePaths>();

        public CourseInfo(string coursePath)
        {
            XmlDirPath = Path.Combine(coursePath, "xml");
            DocumentsPath = Path.Combine(coursePath, "documents");
            LocaleDirPath = Path.Combine(coursePath, "locale");
            ConfigXml = Path.Combine(XmlDirPath, "config.xml");
            LocaleDirPath = Path.Combine(coursePath, "locale");
            // The course code is the folder's own name; for example, ".../courses/ABC" gives
            // "ABC".
            CourseCode = new DirectoryInfo(coursePath).Name;
            // The course sequencer file is <course>/xml/<code>.xml.
            SequencerXml = Path.Combine(XmlDirPath, CourseCode + ".xml");

            // XDocument.Load throws when config.xml is missing or malformed, and the constructor
            // does not catch it.
            var configDoc = XDocument.Load(ConfigXml);
            if(configDoc.Root != null)
            {
                var xElement = configDoc.Root.Element("defaultlocale");
                // Without a <defaultlocale> element, the field keeps its "en-US" initializer.
                if (xElement != null)
                    DefaultLocale = xElement.Value;
                
                var locale = configDoc.Root.Element("locales");
                if (locale != null)
                {
                    // Descendants returns every nested element, so the expected shape is flat
                    // <locale> children as CourseConfig writes them. Each one needs an installed
                    // attribute, and the match is case-sensitive on "true".
                    foreach (var element in locale.Descendants())
                    {
                        var localeName = element.Value;
                        if (element.Attribute("installed").Value == "true")
                        {
                            var localePath = Path.Combine(LocaleDirPath, localeName);
                            // Dictionary.Add throws when the same locale name appears twice.
                            Locales.Add(localeName, new LocalePaths(localePath, CourseCode));
                        }
                    }
                }
            }
        }

        public class LocalePaths
        {
            public MediaPaths Bookend;
            public MediaPaths Game;
            public MediaPaths Questions;
            public MediaPaths Qscenarios;
            public MediaPaths Tools;
            public string LocalePath = "";
            public string XmlDirPath = "";
            public string ConfigXml = "";
            public string BookendXml = "";
            public string GamesXml = "";
            public string QuestionsXml = "";
            public string QscenariosXml = "";
            public string ToolsXml = "";

            /// <summary>
            /// Derives every per-locale XML path from &lt;localePath&gt;/xml; for example, code
            /// "ABC" gives ABC_games.xml and ABC_questionScenarios.xml there.
            /// </summary>
            public LocalePaths(string localePath, string courseCode)
            {
                LocalePath = localePath;
                XmlDirPath = Path.Combine(localePath, "xml");
                ConfigXml = Path.Combine(XmlDirPath, "config.xml");
                BookendXml = Path.Combine(XmlDirPath, courseCode + "_bookend.xml");
                GamesXml = Path.Combine(XmlDirPath, courseCode + "_games.xml");
                QuestionsXml = Path.Combine(XmlDirPath, courseCode + "_questions.xml");
                QscenariosXml = Path.Combine(XmlDirPath, courseCode + "_questionScenarios.xml");
                ToolsXml = Path.Combine(XmlDirPath, courseCode + "_tools.xml");

                // One MediaPaths per content folder under the locale.
                Bookend = new MediaPaths(localePath, "bookend");
                Game = new MediaPaths(localePath, "game");

                Questions = new MediaPaths(localePath, "questions");
                Qscenarios = new MediaPaths(localePath, "qscenarios");
                Tools = new MediaPaths(localePath, "tools");
            }
        }

        public class MediaPaths
        {
            public string Dir = "";
            public string AudPath = "";
            public string ImagesPath = "";
            public string Mp4SPath = "";

            /// <summary>
            /// For example, localeDir ".../locale/en-US" with type "bookend" gives
            /// .../bookend/audio, .../bookend/images and .../bookend/mp4s, the folders
            /// BookendBuilder writes into.
            /// </summary>
            public MediaPaths(string localeDir, string type)
            {
                Dir = Path.Combine(localeDir, type);
                AudPath = Path.Combine(localeDir, type, "audio");
                ImagesPath = Path.Combine(localeDir, type, "images");
                Mp4SPath = Path.Combine(localeDir, type, "mp4s");
            }
        }
    }
}
