/*
 * Creates the directory tree a module is built into: a root holding xml, documents and locale, and
 * under locale one folder per locale code with an xml folder plus bookend, tools, qscenarios,
 * questions and game element folders. Each element folder gets images and audio subfolders, and
 * all but game also get mp4s. MakeAll runs MakeMain once, then MakeLocale for each locale. Every
 * folder is created only when it is missing, so rerunning on an existing module adds what is
 * absent and leaves current content alone. The builders write into this layout; for example,
 * GameBuilder puts <courseCode>_G01.jpg in game/images.
 */
using System.IO;
using System.Collections.Generic;

namespace DorveNex
{
    /// <summary>
    /// Makes locale, component, and bookend folders.
    /// </summary>
    public class FolderMaker
    {
        /// <summary>
        /// Makes main module's folders, and folders inside every locale.
        /// </summary>
        /// <param name="modulePath"></param>
        /// <param name="locales"></param>
        public static void MakeAll(string modulePath, List<string> locales)
        {
            // Runs first so the locale root exists, though Directory.CreateDirectory also builds
            // missing parents, so MakeLocale works on its own too.
            MakeMain(modulePath);

            // An empty list yields only the main folders; a repeated locale is harmless because
            // existing folders are skipped.
            foreach (string locale in locales)
            {
                MakeLocale(modulePath, locale);
            }
        }

        /// <summary>
        /// Makes folder structure for main module.
        /// </summary>
        /// <param name="modulePath"></param>
        public static void MakeMain(string modulePath)
        {
            // The Exists tests skip folders that are already there; Directory.CreateDirectory
            // itself creates the full path, including any missing parents.
            if (!Directory.Exists(modulePath)) {
                Directory.CreateDirectory(modulePath);
            }
            // Holds config.xml and course.jpg, which CourseConfigBuilder writes.
            string xmlPath = Path.Combine(modulePath, "xml");
            if (!Directory.Exists(xmlPath)) {
                Directory.CreateDirectory(xmlPath);
            }
            string documentsPath = Path.Combine(modulePath, "documents");
            if (!Directory.Exists(documentsPath))
            {
                Directory.CreateDirectory(documentsPath);
            }
            // Parent of every per-locale folder made by MakeLocale.
            string localePath = Path.Combine(modulePath, "locale");
            if (!Directory.Exists(localePath))
            {
                Directory.CreateDirectory(localePath);
            }
        }

        /// <summary>
        /// Makes folder structure for a locale.
        /// </summary>
        /// <param name="modulePath"></param>
        /// <param name="locale"></param>
        public static void MakeLocale(string modulePath, string locale)
        {
            // Example: modulePath M and locale fr-FR give M/locale/fr-FR; every folder below is
            // nested under it.
            string localePath = Path.Combine(modulePath, "locale", locale);
            if (!Directory.Exists(localePath)) {
                Directory.CreateDirectory(localePath);
            }
            // Receives the locale's config.xml from LocaleConfigBuilder and <courseCode>_games.xml
            // from GameBuilder.
            string xmlPath = Path.Combine(localePath, "xml");
            if (!Directory.Exists(xmlPath)) {
                Directory.CreateDirectory(xmlPath);
            }
            // Bookend, tools, qscenarios and questions each get the same images, audio and mp4s
            // trio.
            string bookendPath = Path.Combine(localePath, "bookend");
            if (!Directory.Exists(bookendPath)) {
                Directory.CreateDirectory(bookendPath);
            }
            string biPath = Path.Combine(bookendPath, "images");
            if (!Directory.Exists(biPath)) {
                Directory.CreateDirectory(biPath);
            }
            string baPath = Path.Combine(bookendPath, "audio");
            if (!Directory.Exists(baPath)) {
                Directory.CreateDirectory(baPath); 
            }
            string bvPath = Path.Combine(bookendPath, "mp4s");
            if (!Directory.Exists(bvPath))
            {
                Directory.CreateDirectory(bvPath);
            }
            // For the default locale, its images folder is where CourseConfigBuilder looks for a
            // .jpg when the given course thumbnail does not exist.
            string toolsPath = Path.Combine(localePath, "tools");
            if (!Directory.Exists(toolsPath)) {  
                Directory.CreateDirectory(toolsPath);  
            }
            string tiPath = Path.Combine(toolsPath, "images");
            if (!Directory.Exists(tiPath)) {
                Directory.CreateDirectory(tiPath);
            }
            string taPath = Path.Combine(toolsPath, "audio");
            if (!Directory.Exists(taPath)) {
                Directory.CreateDirectory(taPath);
            }
            string tvPath = Path.Combine(toolsPath, "mp4s");
            if (!Directory.Exists(tvPath))
            {
                Directory.CreateDirectory(tvPath);
            }
            string qScenariosPath = Path.Combine(localePath, "qscenarios");
            if (!Directory.Exists(qScenariosPath)) {
                Directory.CreateDirectory(qScenariosPath);
            }
            string sqiPath = Path.Combine(qScenariosPath, "images");
            if (!Directory.Exists(sqiPath)) {
                Directory.CreateDirectory(sqiPath);
            }
            string sqaPath = Path.Combine(qScenariosPath, "audio");
            if (!Directory.Exists(sqaPath)) {
                Directory.CreateDirectory(sqaPath);
            }
            string sqvPath = Path.Combine(qScenariosPath, "mp4s");
            if (!Directory.Exists(sqvPath))
            {
                Directory.CreateDirectory(sqvPath);
            }
            string questionsPath = Path.Combine(localePath, "questions");
            if (!Directory.Exists(questionsPath)) {
                Directory.CreateDirectory(questionsPath);
            }
            string qiPath = Path.Combine(questionsPath, "images");
            if (!Directory.Exists(qiPath)) {
                Directory.CreateDirectory(qiPath);
            }
            string qaPath = Path.Combine(questionsPath, "audio");
            if (!Directory.Exists(qaPath)) {
                Directory.CreateDirectory(qaPath);
            }
            string qvPath = Path.Combine(questionsPath, "mp4s");
            if (!Directory.Exists(qvPath))
            {
                Directory.CreateDirectory(qvPath);
            }
            // Game gets images and audio but no mp4s; GameBuilder writes <courseCode>_G<nn>.jpg
            // and .mp3 files here.
            string gamePath = Path.Combine(localePath, "game");
            if (!Directory.Exists(gamePath)) {
                Directory.CreateDirectory(gamePath);
            }
            string giPath = Path.Combine(gamePath, "images");
            if (!Directory.Exists(giPath)) {
                Directory.CreateDirectory(giPath);
            }
            string gaPath = Path.Combine(gamePath, "audio");
            if (!Directory.Exists(gaPath)) {
                Directory.CreateDirectory(gaPath);
            }
        }
    }
}
