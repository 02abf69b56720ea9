/*
 * Lays out the glyphs of one source line (vswoom) as positioned vswovj items. The constructor
 * prepares the line, keeps its index, gets positions from line.nitjmn for the span between left
 * and right, stores two of those entries in wkkhyk and wkkhyl, then runs LayOutGlyphs.
 * LayOutGlyphs walks the line's words, keeps a width value per word slot, and makes a vswovj for
 * each non-null glyph. Some of these go to markedGlyphs and the rest to layoutGlyphs, each with
 * its wkkhyj read back from the width array. hfnabg runs the layout again between nitjme and
 * nitjmg on the same line, and numbering continues from the last laid-out glyph through gsxwvk.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Defines logical structure to layout glyphs and words into lines.
    /// </summary>
    internal sealed class vswoyj : vswooe
    {
        /// <summary>
        /// Only ever appended to, so each hfnabg call adds to the glyphs already here, and gsxwvk
        /// reads its last item.
        /// </summary>
        private readonly ArrayList layoutGlyphs;
        private readonly int lineIndex;
        /// <summary>
        /// Holds glyphs whose word slot fell below elen; wbvcss has been called on each of them,
        /// and hfnabf reports on this list.
        /// </summary>
        private readonly System.Collections.ArrayList markedGlyphs;

        protected float[] positions;

        protected vswoom sourceLine;

        /// <param name="line"> Line to layout.</param>
        /// <param name="left"> The left indent of the line.</param>
        /// <param name="right"> The right indent of the line.</param>
        /// <param name="width">The width of the line.</param>
        internal vswoyj(vswoom line, float left, float right, float width) :
        base(left, width, right, width)
        {
            sourceLine = line;
            // nitjme runs on the line before it reaches rrhgfd and before positions are computed
            // from it.
            line.nitjme();
            rrhgfd(line);
            lineIndex = line.wkkhxi;
            // Indexed later by glyph offset o and by o plus umsnvp, so it must cover each word's
            // glyph range.
            positions = line.nitjmn(left, right - left);
            wkkhyk = positions[vswqqf.ymnhmm(0)];
            wkkhyl = positions[positions.Length - vswqqf.ymnhmm(1)];
            // Both lists must exist before LayOutGlyphs runs, because it reads layoutGlyphs
            // through gsxwvk and adds to markedGlyphs; calling it earlier would throw a
            // NullReferenceException.
            markedGlyphs = new System.Collections.ArrayList();
            layoutGlyphs = new ArrayList();
            LayOutGlyphs();
        }

        /// <summary>
        /// Adjusting line
        /// </summary>
        private void LayOutGlyphs()
        {
            var layoutWords = new System.Collections.ArrayList();

            // The starting index comes from the waikmk of the last laid-out glyph, so a repeated
            // layout continues the numbering instead of restarting.
            int i = gsxwvk;
            //  Lay out all characters.
            //  Create an array of all character widths.
            int len = sourceLine.wkkhye + vswqqf.ymnhmm(1);
            // Sized from sourceLine.wkkhye; the slot at len minus ymnhmm(1) collects the overall
            // result, which is written back to wkkhyj at the end.
            float[] glyphWidth = new float[len];
            int w = vswqqf.ymnhmm(0);
            int j = vswqqf.ymnhmm(0);
            // Glyphs in word slots below this bound are added to markedGlyphs.
            int elen = sourceLine.wkkhxw + vswqqf.ymnhmm(1);
            for (int k = vswqqf.ymnhmm(0); k < len; k++)
            {
                // Every slot starts at the current wkkhyj, so the comparisons below can only lower
                // values.
                glyphWidth[k] = wkkhyj;
            }
            //  Set the width to each character from Words.
            System.Collections.IEnumerator wke = sourceLine.nitjmm();
            try
            {
                while (wke.MoveNext())
                {
                    vswooh word = (vswooh) wke.Current;
                    // Turns true once any glyph of the word has umsnvs, and then j advances after
                    // the word.
                    bool hasWords = vswqqf.ymnhmm(0) != 0;
                    // A word for which wvkwcb is true adds no glyphs; it only carries the width
                    // forward by lowering the next slot to the current one. The w bound keeps that
                    // write inside the array.
                    if (word.wvkwcb())
                    {
                        if (w < len - vswqqf.ymnhmm(1)
                            && glyphWidth[w + vswqqf.ymnhmm(1)] > glyphWidth[w])
                            glyphWidth[w + vswqqf.ymnhmm(1)] = glyphWidth[w];
                    }
                    else
                    {
                        for (int o = vswqqf.ymnhmm(0); o < word.sawqoi; o++)
                        {
                            var glyph = (vswoms) word.wvkwca(o);
                            if (glyph != null)
                            {
                                vswovj word2;

                                // Built with index w plus i, start and end positions from
                                // positions[o] and positions[o + umsnvp], the slot's current
                                // width, and gsxwvh and gsxwvf from the line.
                                word2 = new vswovj(glyph, w + i, positions[o], positions[o + glyph.umsnvp], glyphWidth[w], gsxwvh, gsxwvf);
                                //  Checks if the glyph's X is out of bounds.

                                if (w < elen)
                                {
                                    word2.wbvcss();
                                    markedGlyphs.Add(word2);
                                    if (!sourceLine.wkkhya)
                                        continue;
                                }
                                try
                                {
                                    // The target slot keeps the smaller of its value and this
                                    // slot's width minus hejfhv and gsxwvf. For example, width
                                    // 100, hejfhv 30 and gsxwvf 5 against a target of 80 store 65.
                                    if (glyphWidth[w] - word2.hejfhv - gsxwvf <
                                        glyphWidth[w + word2.waikml])
                                    {
                                        glyphWidth[w + word2.waikml] = glyphWidth[w] - word2.hejfhv - gsxwvf;
                                    }
                                }
                                catch (IndexOutOfRangeException)
                                {
                                    // When w plus waikml falls outside the array, the final slot
                                    // is lowered instead, and gsxwvf is not subtracted.
                                    if (glyphWidth[w] - word2.hejfhv < glyphWidth[len - vswqqf.ymnhmm(1)])
                                        glyphWidth[len - vswqqf.ymnhmm(1)] = glyphWidth[w] - word2.hejfhv;
                                }
                                // j counts the earlier words in which a glyph had umsnvs.
                                word2.waikmh = j;
                                hasWords = hasWords || glyph.umsnvs;
                                layoutWords.Add(word2);
                            }
                        }
                    }
                    // w advances once per word, including wvkwcb words, so slots follow word
                    // order.
                    w += vswqqf.ymnhmm(1);
                    if (hasWords)
                    {
                        j += vswqqf.ymnhmm(1);
                    }
                }
            }
            finally
            {
                (wke as System.IDisposable)?.Dispose();
            }
            vswovj glyph2;
            int l = layoutWords.Count;
            for (int k = vswqqf.ymnhmm(0); k < l; k++)
            {
                glyph2 = (vswovj) layoutWords[k];
                try
                {
                    //  Set the word X position, get the X position for the specified index.
                    glyph2.wkkhyj = glyphWidth[glyph2.waikmk - i + glyph2.waikml];
                }
                catch (IndexOutOfRangeException)
                {
                    glyph2.wkkhyj = glyphWidth[len - vswqqf.ymnhmm(1)];
                }
            }

            layoutGlyphs.AddRange(layoutWords);
            // The final slot becomes this line's overall wkkhyj.
            wkkhyj = glyphWidth[len - vswqqf.ymnhmm(1)];
        }

        internal bool hfnabf()
        {
            return markedGlyphs.Count > vswqqf.ymnhmm(0);
        }


        /// <summary>
        /// Runs the layout again on the same source line between nitjme and nitjmg; new glyphs are
        /// appended after the existing ones.
        /// </summary>
        internal void hfnabg()
        {
            sourceLine.nitjme();
            LayOutGlyphs();
            sourceLine.nitjmg();
        }
    
        internal float gsxwvf
        {
            get
            {
                return sourceLine.wkkhxf;
            }
        }
    
        internal System.Collections.ArrayList gsxwvg
        {
            get
            {
                return layoutGlyphs;
            }
        }
    
        internal float gsxwvh
        {
            get
            {
                return sourceLine.wkkhxh;
            }
        }
    
        internal int gsxwvi
        {
            get
            {
                return lineIndex;
            }
        }
    
        internal System.Collections.ArrayList gsxwvj
        {
            get
            {
                return markedGlyphs;
            }
        }
    
        internal int gsxwvk
        {
            get
            {
                // With no glyphs yet, the fallback value returned below seeds the first layout's
                // start index.
                if (layoutGlyphs.Count != vswqqf.ymnhmm(0))
                {
                    var item = (vswovj) layoutGlyphs[layoutGlyphs.Count - vswqqf.ymnhmm(1)];
                    return item.waikmk +vswqqf.ymnhmm(1);
                }
                return vswqqf.ymnhmm(0);
            }
        }


        public bool hfnabh()
        {
            return sourceLine.wkkhxg;
        }


        public bool hfnabi()
        {
            return sourceLine.wkkhyg;
        }
  
        public float gsxwvl
        {
            get
            {
                return sourceLine.wkkhyb;
            }
        }
   
        public override int yfmyns
        {
            get
            {
                // A fixed value from vswqqf.ymnhmm(80), independent of the line.
                return vswqqf.ymnhmm(80);

            }
        }
    }
}
