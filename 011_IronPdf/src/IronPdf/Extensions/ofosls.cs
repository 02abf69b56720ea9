/*
 * Receives content callbacks from its base handler (single characters, operators with their
 * operands, and begin/end notifications) and turns them into reported text on textOutput or into
 * runs collected in pendingRuns. The path is chosen on each call by wwkatl.avgo() for reporting
 * and wwkatl.avgm() for runs, and both may apply to one call. Characters collect in textBuffer
 * until FlushText hands them to ReportText, or until lwscwv or wbxupu wraps them in an ofoshk run.
 * FlushRuns moves the collected runs to wwkatl.avge(). The ofoslh constructor sets up textOutput
 * and textBuffer, which the handler methods rely on.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Content handler that collects text, either as plain reported text or as styled runs,
    ///     and passes selected content operators on to its output.
    /// </summary>
    internal sealed class ofosls :
        ofoslq,
        ofoslj,
        ofoskc
    {
        /// <summary>
        /// Built in the static constructor from an array whose first slot holds the same operator
        /// string as the first slot of handledOperators.
        /// </summary>
        private static ArrayList primaryOperators;

        /// <summary>Operators we care about for this content handler</summary>
        private static readonly ArrayList handledOperators;

        /// <summary>Buffers text calls in this content handler</summary>
        private StringBuilder textBuffer;

        /// <summary>Selects which operators are reported.</summary>
        private int reportMode;

        /// <summary>
        /// Taken from lly.avge() in the constructor; FlushRuns adds to wwkatl.avge() directly
        /// rather than through this field.
        /// </summary>
        private ofoshl renderList;

        /// <summary>Text runs collected since the last flush.</summary>
        private ofosir pendingRuns;

        /// <summary>Receives the reported text and operators.</summary>
        private ofosmy textOutput;

        /// <summary>Counts encountered begin marks.</summary>
        private int markDepth;

        /// <summary>
        /// Builds both operator tables once for the type. Array sizes and slot indexes come from
        /// ofoxdg.ryfcoj and the strings from ofoxdf.ryfcoj. Any slot the assignments skip stays
        /// null, and the ArrayList copies the whole array, nulls included, so Contains in wbxupv
        /// tests against every slot.
        /// </summary>
        static ofosls()
        {
            string[] primary = new string[ofoxdg.ryfcoj(1)];
            primary[ofoxdg.ryfcoj(0)] = ofoxdf.ryfcoj(269840);
            primaryOperators = new ArrayList((ICollection) primary);

            string[] handled = new string[ofoxdg.ryfcoj(46)];
            handled[ofoxdg.ryfcoj(0)] = ofoxdf.ryfcoj(269840);
            handled[ofoxdg.ryfcoj(1)] = ofoxdf.ryfcoj(269932);
            handled[ofoxdg.ryfcoj(7)] = ofoxdf.ryfcoj(269924);
            handled[ofoxdg.ryfcoj(18)] = ofoxdf.ryfcoj(269951);
            handled[ofoxdg.ryfcoj(8)] = ofoxdf.ryfcoj(269946);
            handled[ofoxdg.ryfcoj(32)] = ofoxdf.ryfcoj(269942);
            handled[ofoxdg.ryfcoj(30)] = ofoxdf.ryfcoj(269938);
            handled[ofoxdg.ryfcoj(31)] = ofoxdf.ryfcoj(269903);
            handled[ofoxdg.ryfcoj(2)] = ofoxdf.ryfcoj(269893);
            handled[ofoxdg.ryfcoj(29)] = ofoxdf.ryfcoj(269915);
            handled[ofoxdg.ryfcoj(13)] = ofoxdf.ryfcoj(269905);
            handled[ofoxdg.ryfcoj(77)] = ofoxdf.ryfcoj(268713);
            handled[ofoxdg.ryfcoj(78)] = ofoxdf.ryfcoj(268705);
            handled[ofoxdg.ryfcoj(79)] = ofoxdf.ryfcoj(268727);
            handled[ofoxdg.ryfcoj(80)] = ofoxdf.ryfcoj(268686);
            handledOperators = new ArrayList((ICollection) handled);
        }

        /// <summary>
        /// Passes a null ofoslh to the base and never calls wbxupz, so textOutput, renderList and
        /// textBuffer remain null after this constructor.
        /// </summary>
        public ofosls()
          : base((ofoslh) null)
        {
        }

        /// <summary>
        /// Order matters: textOutput and renderList come from lly, then wbxupz creates the empty
        /// textBuffer, then reportMode is read. When avgm() holds, the handler passes itself to
        /// lyiqcf.noggcb; wbxups later passes it to noggcc.
        /// </summary>
        public ofosls(ofoslh lly)
          : base(lly)
        {
            this.textOutput = lly.avgi();
            this.renderList = lly.avge();
            this.wbxupz();
            this.reportMode = lly.avgc();
            if (this.wwkatl.avgm())
                this.wwkatl.avgj().lyiqcf.noggcb((ofoslj) this);
        }

        /// <summary>
        ///     Hands the collected text runs on and starts a new collection.
        /// </summary>
        private void FlushRuns()
        {
            // num1 is 0 exactly when pendingRuns exists, so the body runs only when there are runs
            // to hand over.
            int num1;
            if (this.pendingRuns != null)
            {
                num1 = 0;
            }
            else
            {
                num1 = 1;
            }
            if (num1 == 0)
            {
                // An exception from Add is swallowed, and pendingRuns is cleared either way, so
                // runs from a failed hand-over are dropped and a new collection starts.
                try
                {
                    this.wwkatl.avge().Add((object) this.pendingRuns);
                }
                catch (Exception)
                {
                }
                this.pendingRuns = (ofosir) null;
            }
        }

        /// <summary>
        ///     Report the text accumulated in the string buffer and create
        ///     a new string buffer for accumulating text
        /// </summary>
        private void FlushText()
        {
            // Reports even an empty buffer; ReportText then performs only its wisbvg() step and
            // adds no text.
            this.ReportText(this.textBuffer.ToString());
            this.wbxupz();
        }

        /// <summary>Report the given text.</summary>
        /// <param name="text">The text to report.</param>
        private void ReportText(string text)
        {
            // When wisbvg() holds, a fixed ofosno string is emitted ahead of the text, and avgv is
            // then called with a flag built from ofoxdg.ryfcoj(0).
            if (this.wwkatl.wisbvg())
            {
                this.textOutput.Add(new ofosno(ofoxdf.ryfcoj(266312)));
                this.wwkatl.avgv(ofoxdg.ryfcoj(0) != 0);
            }
            if (text.Length > ofoxdg.ryfcoj(0))
                this.textOutput.Add(new ofosno(text));
        }

        /// <summary>
        ///     React to receiving a content operator and its associated operands
        /// </summary>
        /// <param name="amcm">The operator of the content</param>
        public void lwscwu(string amcm)
        {
            if (amcm.StartsWith(ofoxdf.ryfcoj(266310)))
                return;
            if (amcm.StartsWith(ofoxdf.ryfcoj(266331)))
                return;
            if (!amcm.StartsWith(ofoxdf.ryfcoj(266320)))
                amcm.StartsWith(ofoxdf.ryfcoj(267175));
        }

        /// <summary>
        /// Acts only while textBuffer holds characters. For an operator starting with the style
        /// prefix, the buffered text becomes an ofoshk run whose font is built from the Hashtable
        /// that lyiqcf.avgx returns for that same prefix.
        /// </summary>
        public void lwscwv(string amco)
        {
            if (this.textBuffer.Length == 0)
                return;
            if (amco.StartsWith(ofoxdf.ryfcoj(267197)))
            {
                ofoshk run = new ofoshk();
                run.yoclrb(this.textBuffer.ToString());
                // A new StringBuilder, with its capacity from ofoxdg.ryfcoj(25), makes the next
                // run start empty.
                this.textBuffer = new StringBuilder(ofoxdg.ryfcoj(25));
                Hashtable hashtable = this.wwkatl.avgj().lyiqcf.avgx(ofoxdf.ryfcoj(267197));
                // A Hashtable indexer returns null for an absent key, so a missing name falls back
                // to a fixed default string.
                string text = (string) hashtable[(object) ofoxdf.ryfcoj(267186)];
                if (text == null)
                    text = ofoxdf.ryfcoj(267139);
                // The name is resolved through the object that wisbuz returns, cast to ofoslt; the
                // cast throws InvalidCastException for any other type.
                ofoshq font = ((ofoslt) this.wwkatl.wisbuz(ofoxdf.ryfcoj(267137))).emaclc(text);
                // The style flags depend only on which of three keys are present, not on their
                // values. For example, with the first and third keys present, style is
                // ofoxdg.ryfcoj(1) | ofoxdg.ryfcoj(8).
                int style = ofoxdg.ryfcoj(0);
                if (hashtable.ContainsKey((object) ofoxdf.ryfcoj(267161)))
                    style |= ofoxdg.ryfcoj(1);
                if (hashtable.ContainsKey((object) ofoxdf.ryfcoj(267242)))
                    style |= ofoxdg.ryfcoj(7);
                if (hashtable.ContainsKey((object) ofoxdf.ryfcoj(267257)))
                    style |= ofoxdg.ryfcoj(8);
                // The new font reuses the base font's uhbmmf, with ofoxdg.aycs(45), the style
                // flags and an ofoshg built from three ofoxdg.ryfcoj(0) values.
                ofoshq styledFont = ofoshr.efabcl(font.uhbmmf, ofoxdg.aycs(45), style,
                    new ofoshg(ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0)));
                run.skcmoa = styledFont;
                // Created lazily, so the first run after a flush starts a new collection.
                if (this.pendingRuns == null)
                    this.pendingRuns = new ofosir();
                this.pendingRuns.Add((object) run);
                return;
            }
            if (amco.StartsWith(ofoxdf.ryfcoj(267205)))
                return;
            if (!amco.StartsWith(ofoxdf.ryfcoj(267226)))
                amco.StartsWith(ofoxdf.ryfcoj(267217));
        }

        /// <returns>True if the message is accepted.</returns>
        public override bool wbxups()
        {
            // Reports any remaining buffered text before the handler passes itself to noggcc.
            if (this.wwkatl.avgo())
            {
                if (this.textBuffer.Length > ofoxdg.ryfcoj(0))
                    this.FlushText();
            }
            this.wwkatl.avgj().lyiqcf.noggcc((ofoslj) this);
            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupt(int amda)
        {
            int accepted = ofoxdg.ryfcoj(1);
            // masvvx sees every character, whichever path is active.
            this.masvvx(amda);
            if (this.wwkatl.avgo())
            {
                // On the reporting path the buffer is flushed once its length exceeds the
                // ofoxdg.ryfcoj(14) limit, before the new character is added, so reports arrive in
                // bounded chunks.
                if (this.textBuffer.Length > ofoxdg.ryfcoj(14))
                    this.FlushText();
                // Casting int to char keeps only the low 16 bits of amda in the default unchecked
                // context.
                this.textBuffer.Append((char) amda);
            }
            if (this.wwkatl.avgm())
                this.textBuffer.Append((char) amda);
            return accepted != 0;
        }

        /// <returns>True if the message is accepted.</returns>
        public override bool wbxupu()
        {
            // Closes the current text. On the reporting path, buffered text is flushed and a fixed
            // string is reported after it. On the run path, remaining text becomes an unstyled run
            // and all pending runs are passed on.
            this.avha();
            if (this.wwkatl.avgo())
            {
                if (this.textBuffer.Length > ofoxdg.ryfcoj(0))
                    this.FlushText();
                this.ReportText(ofoxdf.ryfcoj(267047));
            }
            if (!this.wwkatl.avgm())
                return ofoxdg.ryfcoj(1) != 0;
            // Creates the collection when text remains, so the Add below has a target.
            if (this.textBuffer.Length > ofoxdg.ryfcoj(0) &&
                this.pendingRuns == null)
                this.pendingRuns = new ofosir();
            if (this.textBuffer.Length > ofoxdg.ryfcoj(0))
            {
                ofoshk run = new ofoshk();
                run.yoclrb(this.textBuffer.ToString());
                this.pendingRuns.Add((object) run);
                this.wbxupz();
            }
            // Runs also when runs were collected earlier but no text remains.
            if (this.pendingRuns != null)
                this.FlushRuns();
            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupv(ofosmb amdj)
        {
            bool flag;
            this.masvvx(amdj);
            // On the reporting path, obcoid of selected operators is rewritten in place through
            // avgg(): bpgkxg for the first string, bpgkxh for the last and bpgkxf for the others.
            // The value is rewritten before the operator is reported below.
            if (this.wwkatl.avgo())
            {
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267045)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxg(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267043)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267040)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267069)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267061)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267018)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267010)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267031)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267119)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267111)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxf(amdj.obcoid);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267104)))
                    amdj.obcoid = this.wwkatl.avgg().bpgkxh(amdj.obcoid);
            }
            // On the run path, one operator string hands over the runs collected so far, and
            // others add to markDepth.
            if (this.wwkatl.avgm())
            {
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267133)))
                    this.FlushRuns();
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267129)))
                    this.markDepth += ofoxdg.ryfcoj(1);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267086)))
                    this.markDepth += ofoxdg.ryfcoj(1);
                if (amdj.obcohx.Equals(ofoxdf.ryfcoj(267086)))
                    this.markDepth += ofoxdg.ryfcoj(1);
            }
            // Depending on obcohy, the operator itself goes to noggcc or noggcb, whichever path is
            // active.
            if (amdj.obcohy == ofoxdg.ryfcoj(8))
                this.wwkatl.avgj().lyiqcf.noggcc(amdj);
            if (amdj.obcohy == ofoxdg.ryfcoj(7) || amdj.obcohy == ofoxdg.ryfcoj(18))
                this.wwkatl.avgj().lyiqcf.noggcb(amdj);
            // Modes 0 and 1 report the operator's string form only when it is absent from
            // handledOperators, so listed operators are consumed without output. Flushing first
            // keeps buffered text ahead of the operator in textOutput. Mode 2 reports nothing, and
            // any other mode returns false.
            switch (this.reportMode)
            {
                case 0:
                    if (!handledOperators.Contains((object) amdj.obcohx))
                    {
                        this.FlushText();
                        this.ReportText(amdj.ToString());
                    }
                    flag = ofoxdg.ryfcoj(1) != 0;
                    break;
                case 1:
                    if (!handledOperators.Contains((object) amdj.obcohx))
                    {
                        this.FlushText();
                        this.ReportText(amdj.ToString());
                    }
                    flag = ofoxdg.ryfcoj(1) != 0;
                    break;
                case 2:
                    handledOperators.Contains((object) amdj.obcohx);
                    flag = ofoxdg.ryfcoj(1) != 0;
                    break;
                default:
                    flag = ofoxdg.ryfcoj(0) != 0;
                    break;
            }
            return flag;
        }

        public override bool wbxupw()
        {
            this.masvvw();
            this.wwkatl.avgo();
            // Ensures a run collection exists on the run path, so later runs have a target.
            if (this.wwkatl.avgm())
            {
                if (this.pendingRuns == null)
                    this.pendingRuns = new ofosir();
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupx()
        {
            // Reports buffered text on the reporting path, so none of it is held past this call.
            if (this.wwkatl.avgo() && this.textBuffer.Length > ofoxdg.ryfcoj(0))
                this.FlushText();

            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Public, so callers can discard buffered text without reporting it; the constructor and
        /// FlushText also use it to start each new buffer.
        /// </summary>
        public override void wbxupz()
        {
            this.textBuffer = new StringBuilder();
        }
    }
}
