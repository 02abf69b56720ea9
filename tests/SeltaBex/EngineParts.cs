using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Windows.Forms;
using DorveNex;
using SeltaBex.Constants;
using SeltaBex.Helpers;
using SeltaBex.Rest;
using SeltaBex.UI;

namespace Tests.SeltaBexTests
{
    /// <summary>The user at 001's dialogs: keeps each message and answers each question with Yes.</summary>
    sealed class Dialogs : IDialogDisplay
    {
        /// <summary>
        /// Locked on add, since the jobs may show messages from threads other than the test's.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Every file picker counts as closed without a choice.
        /// </summary>
        public string GetShapeFile(string title, FileFilters filter) => null;

        public DialogResult YesNoDialog(string message, string title)
        {
            lock (Messages) Messages.Add(message);
            // Every question is answered Yes.
            return DialogResult.Yes;
        }

        public void OkayDialog(string message, string title)
        {
            lock (Messages) Messages.Add(message);
        }
    }

    static class Engine
    {
        /// <summary>
        /// A course package as 001's CourseBuilder makes one: DorveNex writes the module (a point and
        /// a question, en-US), zipped under a top folder named after the course code.
        /// </summary>
        public static string WritePackage(string toolsVersion, bool editable = true)
        {
            var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var module = Path.Combine(root, "C07");
            // ToolsVersion is a static setting. It is swapped for this package's version and put
            // back after WriteCourse, so later packages get the old value.
            var stamped = DorveNex.Settings.ToolsVersion;
            DorveNex.Settings.ToolsVersion = toolsVersion;
            var course = new Course("C07", "Fire Safety", module, 12, "en-US", "Level 1", "1.0", "noTouch");
            course.AddLocale("en-US", "Fire Safety", "1.0", "staff", "Leaving a building safely.", 12, new List<string> { "Evacuation" });
            var locale = course.Locales[0];
            locale.AddQuestions();
            locale.AddTools();
            locale.AddPart();
            locale.ToolBuilder.AddTool("C01v2");
            locale.ToolBuilder.AddPoint("Know your exits.");
            locale.AddPart();
            locale.QuestionBuilder.AddQuestion("C01v2", true);
            locale.QuestionBuilder.AddQuestionPoint("Which way is out?");
            locale.QuestionBuilder.AddQuestionAnswer("The marked exit", "Exit", true);
            locale.QuestionBuilder.AddQuestionAnswer("The lift", "Lift");
            course.WriteCourse();
            DorveNex.Settings.ToolsVersion = stamped;
            // Replace matches only this exact text; if config.xml is written any other way, the
            // package stays editable.
            if (!editable)
            {
                var config = Path.Combine(module, "xml", "config.xml");
                File.WriteAllText(config, File.ReadAllText(config).Replace("<editable>true</editable>", "<editable>false</editable>"));
            }

            var package = Path.Combine(root, "C07.quatetro");
            using (var zip = new Ionic.Zip.ZipFile())
            {
                // Zipped under a top folder named after the course code, C07.
                zip.AddDirectory(module, "C07");
                zip.Save(package);
            }
            return package;
        }

        /// <summary>What the sign-in window leaves behind: the manager's address and the user's token.</summary>
        public static void SignIn(string managerUrl, string user, string password)
        {
            CredentialManager.Instance.SaveManagerUrl(managerUrl);
            var token = new RestService().GetLoginToken(managerUrl, user, Secure(password), out _, out _, out _);
            CredentialManager.Instance.SaveManagerToken(token.token);
        }

        /// <summary>The user name and password of a session that an older version stored.</summary>
        public static void SetSession(string user, string password)
        {
            // The properties are found by name. A renamed property makes GetProperty return null,
            // and the call fails at run time.
            typeof(CredentialManager).GetProperty("SessionUsername").SetValue(CredentialManager.Instance, user);
            typeof(CredentialManager).GetProperty("SessionPassword").SetValue(CredentialManager.Instance, Secure(password));
        }

        public static SecureString Secure(string text)
        {
            var secure = new SecureString();
            foreach (var c in text)
                secure.AppendChar(c);
            return secure;
        }
    }
}
