/*
 * Tracks drawing state while text elements are replayed onto a jycznz canvas. Elements sit in a
 * list whose freed slots are reused, so an element keeps its index until removed. SaveState and
 * RestoreState keep stateStack in step with the canvas, with one canvas call per push or pop, and
 * ApplyElement sends an element's style, font size and rotation to the canvas. ToPageX, ToPageY
 * and AdjustDistance turn source coordinates into page units using the margins, page size and
 * scale factors, which must be set through their setters first.
 */
using System;
using System.Drawing;
using System.Collections;

namespace IronPdf.Extensions
{
    internal partial class TextRenderState
    {
        /// <summary>
        /// These statics are mutable; currentFont and alignment copy TrueTypeFont and AlignLeft
        /// when an instance is built, so changing the statics later leaves existing instances as
        /// they were.
        /// </summary>
        public static int AlignLeft = jydelg.pobmof(1), TrueTypeFont = jydelg.pobmof(2),
            FontFlagA = jydelg.pobmof(84), FontFlagB = jydelg.pobmof(4), FontFlagC = jydelg.pobmof(32),
            Setting1 = jydelg.pobmof(0), Setting2 = jydelg.pobmof(0), Setting3 = jydelg.pobmof(2), Setting4 = jydelg.pobmof(0), Setting5 = jydelg.pobmof(1),
            Setting6 = jydelg.pobmof(1), Setting7 = jydelg.pobmof(2);
        public jyczfe defaultStyle = jyczfe.ctxwxd;
        public jyczue textSpan;
        public jyczug image;
        public jyczui fontSpan;
        public Point linePosition;
        public jyczfe currentStyle = jyczfe.ctxwws;
        public int pageWidth;
        public int pageHeight;
        public int textDirection = jydelg.pobmof(1);
        public ArrayList elements;
        public int leftMargin;
        public int topMargin;
        public Stack stateStack;
        public float scaleX;
        public float scaleY;
        public int lineNumber;
        public int currentFont = TrueTypeFont;
        public int alignment = AlignLeft;
        public TextRenderState()
        {
            stateStack = new Stack();
            elements = new ArrayList();
            textSpan = new jyczue();
            fontSpan = new jyczui();
            image = new jyczug();
            linePosition = new Point(jydelg.pobmof(0), jydelg.pobmof(0));
        }
        public TextRenderState(TextRenderState other)
        {
            ueeqjk = other;
        }
        public void AddElement(jyczuh em)
        {
            // Reuses the first null slot left by RemoveElement before growing the list, so indexes
            // held by other callers stay valid.
            for (int i = jydelg.pobmof(0); i < elements.Count; i += jydelg.pobmof(1))
            {
                object ob = elements[i];
                if (ob == null)
                {
                    elements[i] = em;
                    return;
                }
            }
            elements.Add(em);
        }
        public void ReleaseStates(jycznz ooq)
        {
            // Calls rttmeq once for each entry in stateStack while leaving the stack itself as it
            // is.
            for (int i = stateStack.Count; i > jydelg.pobmof(0); i -= jydelg.pobmof(1)) ooq.rttmeq();
        }
        public void RemoveElement(int index)
        {
            // The slot is set to null instead of removed, so later indexes do not shift;
            // AddElement may fill it again.
            elements[index] = null;
        }
        public void RestoreState(int sourceIndex, jycznz canvas)
        {
            int nTargetIndex = sourceIndex;
            int nInit = jydelg.pobmof(0);
            int num;
            // A negative-side index pops that many states, capped at the stack size; otherwise
            // states are popped until sourceIndex remain, and none if the stack is already that
            // small. For example, with five saved states, a target of 2 on the second branch gives
            // 5 - 2 = 3 pops.
            if (nTargetIndex < nInit)
                num = Math.Min(-nTargetIndex, stateStack.Count);
            else
                num = Math.Max(stateStack.Count - nTargetIndex, jydelg.pobmof(0));
            if (num == 0) return;
            TextRenderState tp = null;
            // Each pop is matched by one canvas.rttmeq so the canvas and stateStack stay at the
            // same depth; the last state popped is the one handed to ueeqjk.
            while (num != 0)
            {
                num -= jydelg.pobmof(1);
                canvas.rttmeq();
                tp = (TextRenderState)stateStack.Pop();
            }
            ueeqjk = tp;
        }
        public void SaveState(jycznz canvas)
        {
            // The canvas call comes before the push, mirroring RestoreState, which calls
            // canvas.rttmeq once for each pop.
            canvas.rttmet();
            stateStack.Push(new TextRenderState(this));
        }
        public void ApplyElement(int index, jycznz canvas)
        {
            jyczuh element = (jyczuh)elements[index];
            if (element == null) return;
            // Only the first case falls through to the font-span code below the switch; text spans
            // apply either their own style or defaultStyle depending on agyags, images are only
            // stored, and any other kind is ignored.
            switch (element.kotaek - jydelg.pobmof(1))
            {
                case 0:
                    break;
                case 1:
                    textSpan = (jyczue)element;
                    int nStyle = textSpan.agyags;
                    if (nStyle == 0)
                    {
                        jyczfe fontset2 = textSpan.agyagr;
                        canvas.vviwus(fontset2);
                        return;
                    }
                    if (nStyle != jydelg.pobmof(2)) return;
                    canvas.vviwus(defaultStyle);
                    return;
                case 2:
                    image = (jyczug)element;
                    return;
                default:
                    return;
            }
            fontSpan = (jyczui)element;
            int nTextRotate = fontSpan.mkldck;
            if (nTextRotate == jydelg.pobmof(26))
                return;
            jyczfe nFontSize = fontSpan.mkldcj;
            // The size is scaled by scaleX over pageWidth and made positive with Math.Abs, so a
            // negative scale still gives a positive size.
            canvas.rttmff(Math.Abs(fontSpan.mkldcj * scaleX / pageWidth));
            canvas.vviwut(nFontSize);
            // The rotation code picks which canvas transform call to make, and unknown codes fall
            // back to rttmfa.
            switch (nTextRotate - jydelg.pobmof(1))
            {
                case 0:
                    canvas.rttmfd(jydelg.ayef(189), jydelg.ayef(123), jydelg.ayef(12));
                    break;
                case 2:
                    canvas.rttmfg(jydelf.pobmof(323413));
                    break;
                case 3:
                    canvas.rttmfg(jydelf.pobmof(323239));
                    break;
                case 1:
                    canvas.rttmfb(jydelg.ayef(122), jydelg.ayef(12));
                    break;
                default:
                    canvas.rttmfa(jydelg.ayef(12));
                    break;
            }
        }
        public float AdjustDistance(float f)
        {
            // The distance is negated when scaleY is below the threshold, then mirrored against a
            // constant when scaleX is below that same threshold, so both axis orientations are
            // applied in turn.
            bool ascending = scaleY >= jydelg.ayef(12);
            float fDist = f;
            if (!ascending) fDist = -f;
            if (scaleX < jydelg.ayef(12)) return (float)(jydelg.ayeg(85) - fDist);
            return fDist;
        }
        public float ToPageX(int nX)
        {
            // The left margin is removed before scaling by scaleX / pageWidth; pageWidth of zero
            // gives an infinite or NaN result, not an exception, because the division is done in
            // float.
            return ((float)nX - (float)leftMargin) * scaleX / pageWidth;
        }
        public float ToPageY(int y)
        {
            // The offset from topMargin, taken as a fraction of pageHeight, is subtracted from a
            // constant so the vertical axis is flipped before scaling by scaleY.
            return (jydelg.ayef(15) - ((float)y - (float)topMargin) / pageHeight) * scaleY;
        }
        public int CurrentFont
        {
            get { return currentFont; }
            set { currentFont = value; }
        }
        public jyczfe DefaultStyle
        {
            get { return this.defaultStyle; }
            set { this.defaultStyle = value; }
        }
        public jyczue TextSpan
        {
            get { return textSpan; }
        }
        public jyczug Image
        {
            get { return image; }
        }
        public jyczui FontSpan
        {
            get { return fontSpan; }
        }
        public Point LinePosition
        {
            get { return linePosition; }
            set { linePosition = value; }
        }
        public jyczfe CurrentStyle
        {
            get { return currentStyle; }
            set { currentStyle = value; }
        }
        public int PageWidth
        {
            set { this.pageWidth = value; }
        }
        public int PageHeight
        {
            set { this.pageHeight = value; }
        }
        public jycznz LeftToRightCanvas
        {
            // Acts only when the direction actually changes, so repeated assignments make no extra
            // canvas calls.
            set
            {
                if (textDirection != 0) return;
                textDirection = jydelg.pobmof(1);
                value.rttmfe(jydelg.pobmof(1));
            }
        }
        public jycznz TopToBottomCanvas
        {
            set
            {
                if (textDirection == 0) return;
                this.textDirection = jydelg.pobmof(0);
                value.rttmfe(jydelg.pobmof(0));
            }
        }
        public bool IsTopToBottom
        {
            get { return (textDirection == jydelg.pobmof(0)); }
        }
        public int LeftMargin
        {
            set { this.leftMargin = value; }
        }
        public int TopMargin
        {
            set { this.topMargin = value; }
        }
        public int Alignment
        {
            get { return this.alignment; }
            set { this.alignment = value; }
        }
        public float ScaleX
        {
            set { this.scaleX = value; }
        }
        public float ScaleY
        {
            set { this.scaleY = value; }
        }
        public int LineNumber
        {
            get { return this.lineNumber; }
            set { this.lineNumber = value; }
        }
    }
}
