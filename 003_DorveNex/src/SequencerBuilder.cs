/*
 * Builds the sequencer XML: an ordered list of file entries for one module covering bookends,
 * tools, question scenarios, questions and games. AddTransition inserts a transition entry before
 * each one, named from the previous entry's section and template. _f counts the entries added and
 * must match the files list, because AddTransition reads files[_f - 1] to find the previous
 * section. _templateCache holds the last tool or question template for the outgoing half of a
 * transition name. Write appends a closing game entry when any game was added, then serializes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace DorveNex
{
    public class SequencerBuilder
    {
        public string SequencerXmlPath;

        private Sequencer _sequencerXml;
        private string _templateCache;
        private int _f;
        private int _b;
        private int _p;
        private int _t;
        private int _q;
        private int _g;
        private int _qs;
        /// <summary>
        /// Index of the current module in modules: -1 until the constructor's AddModule raises it
        /// to 0.
        /// </summary>
        private int _m;
        /// <summary>
        /// Cleared by a question scenario so that the question following it gets no transition; it
        /// is set again once that case has been handled.
        /// </summary>
        private bool _addQtrans = true;

        public SequencerBuilder(string modulePath, string courseCode, string name = "unamed")
        {
            _f = 0;
            _b = 0;
            _p = 0;
            _t = 0;
            _q = 0;
            _g = 0;
            _qs = 0;
            _m = -1;

            AddModule(name);
            // For course ABC the file is <modulePath>/xml/abc.xml.
            SequencerXmlPath = Path.Combine(modulePath, "xml", courseCode.ToLower() + ".xml");

        }

        /// <summary>
        /// Creates a new Sequencer holding a single named module and advances _m, replacing the
        /// earlier Sequencer object.
        /// </summary>
        private void AddModule(string name)
        {
            _m++;
            _sequencerXml = new Sequencer();
            _sequencerXml.modules.Add(new Sequencer.Module(name));
        }

        /// <summary>
        /// Add Part
        /// </summary>
        public void AddPart()
        {
            // Adds no entry. It only advances the part number and restarts tool, question and
            // scenario numbering, so the next names are P2_T1, P2_Q1 and P2_QS1.
            _p++;
            _t = 0;
            _q = 0;
            _qs = 0;
        }

        /// <summary>
        /// Add Bookend
        /// </summary>
        public void AddBk()
        {
            if (_sequencerXml.modules.Count == 0) { AddModule(""); }

            // Bookends are numbered across the whole module: B1, B2 and so on.
            _b++;

            string bname = "B" + _b;

            // The transition is added before the entry so it sits between the previous file and
            // this one.
            AddTransition("bookend");
            _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE(bname, "#flash", "bookend"));
            _f++;
        }

        /// <summary>
        /// Add Tool
        /// </summary>
        /// <param name="template"></param>
        public void AddTool(string template = "")
        {
            if (_sequencerXml.modules.Count == 0) { AddModule(""); }
            // A tool added before any AddPart belongs to part 1.
            if (_p == 0) { AddPart(); }

            template = template.Trim();
            if (template == "") { template = "C01v2"; }

            _t++;

            string tname = "P" + _p + "_T" + _t;

            // AddTransition still sees the previous template in _templateCache; the cache takes
            // the new template only after the entry is added.
            AddTransition("tool", template);
            _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE(tname, "#flash", "tool"));
            _f++;
            _templateCache = template;
        }

        public void AddQscenario(string template = "")
        {
            if (_sequencerXml.modules.Count == 0) { AddModule(""); }
            if (_p == 0) { AddPart(); }

            template = template.Trim();
            if (template == "") { template = "C01v2"; }

            _qs++;

            string tname = "P" + _p + "_QS" + _qs;

            // Cleared before the transition so that a question directly after this scenario gets
            // no transition entry.
            _addQtrans = false;
            AddTransition("question_scenario", template);
            _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE(tname, "#flash", "question_scenario"));
            // Unlike tools and questions, a scenario leaves _templateCache unchanged.
            _f++;
        }

        /// <summary>
        /// Question
        /// </summary>
        /// <param name="template"></param>
        public void AddQuestion(string template = "")
        {
            if (_sequencerXml.modules.Count == 0) { AddModule(""); }
            if (_p == 0) { AddPart(); }

            template = template.Trim();
            if (template == "") { template = "C01v2"; }

            _q++;

            // Questions are named P1_Q1, P1_Q2 and so on within the part.
            string qname = "P" + _p + "_Q" + _q;

            AddTransition("tool_question", template);
            _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE(qname, "#flash", "tool_question"));
            _f++;
            _templateCache = template;
        }

        /// <summary>
        /// Add Game
        /// </summary>
        public void AddGame()
        {
            if (_sequencerXml.modules.Count == 0) { AddModule(""); }

            _g++;
            string gname;
            // Game numbers are padded to two digits: G01 to G09, then G10.
            if (_g < 10)
            {
                gname = "0" + _g.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                gname = _g.ToString(CultureInfo.InvariantCulture);
            }

            gname = "G" + gname;

            // only do this on first game
            if (_g == 1)
            {
                AddTransition("game");
                _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE("Jumbotron-to-Gameshowv2-flv", "#flash", "gameQT"));
                _f++;
            }
            // add action
            _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE(gname, "#flash", "game"));
            _f++;
        }

        private void AddTransition(string section = "tool", string template = "null")
        {
            if (_sequencerXml.modules.Count == 0) { AddModule(""); }

            // The first file of a module gets no transition.
            if (_f == 0) { return; }

            // Reads the last entry added, which is why _f has to match the files count.
            string previousSection = _sequencerXml.modules[_m].files[_f - 1].section;

            // Consecutive entries of the same section get no transition. Tools are the exception:
            // they get one only when exactly one of the two templates is C00, e.g. C00 followed by
            // C01v2.
            if (section == previousSection)
            {
                if (section != "tool") { return; }
                if ((!_templateCache.Contains("C00") && !template.Contains("C00")) || (_templateCache.Contains("C00") && template.Contains("C00")))
                {
                    return;
                }
            }

            // Names take the form Trans-<from>-to-<to>. A C01v2 tool followed by a C02v2 question
            // gives Trans-T_C01-to-Q_C02.
            string tname = "Trans-";

            switch (previousSection)
            {
                case "bookend":     tname += "B_C01-to-"; break;
                case "tool":
                    {
                        if (_templateCache.Contains("C00")) { tname += "Black-to-"; }
                        else
                        {
                            // This assignment also rewrites _templateCache, so its v2 is gone for
                            // later calls.
                            _templateCache = _templateCache.Replace("v2", "");
                            tname = tname + "T_" + _templateCache + "-to-";
                        }
                        break;
                    }
                case "question_scenario":
                    {
                        // A question directly after a scenario gets no transition, and _addQtrans
                        // is set again.
                        if (section == "tool_question") { _addQtrans = true; return; }
                        tname += "Q_C01-to-";
                        break;
                    }
                case "tool_question":
                    {
                        _templateCache = _templateCache.Replace("v2", "");
                        tname = tname + "Q_" + (_templateCache) + "-to-";
                        break;
                    }
            }

            switch (section)
            {
                case "bookend": { tname += "B_C01"; break; }
                case "tool":
                    {
                        if (template.Contains("C00")) { tname += "Black"; }
                        else
                        {
                            template = template.Replace("v2", "");
                            tname = tname + "T_" + template;
                        }
                        break;
                    }
                case "tool_question":
                    {
                        // While _addQtrans is cleared, a question gets no transition and the flag
                        // is set again.
                        if (_addQtrans == false) { _addQtrans = true; return; }
                        template = template.Replace(".swf", "");
                        template = template.Replace("QuestionsTemplate", "");
                        template = template.Replace("v2", "");
                        tname = tname + "Q_" + template;
                        break;
                    }
                case "question_scenario":
                    {
                        _addQtrans = false;
                        tname += "Q_C01";
                        break;
                    }
                case "game":        { tname += "Black"; break; }
            }

            // A C00 tool followed by a game would produce Trans-Black-to-Black, which is never
            // added.
            if (tname != "Trans-Black-to-Black")
            {
                _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE(tname, "#flash", "tool_transition"));
                _f++;
            }
        }

        public void Write()
        {
            // Games end with a single GameOut entry, appended when at least one game was added.
            if (_g > 0)
            {
                _sequencerXml.modules[_m].files.Add(new Sequencer.Module.FileE("GameOut", "#flash", "game_outro"));
                _f++;
            }

            _sequencerXml.Write(SequencerXmlPath);
        }
    }
}
