/*
 * Declares slide creation in a presentation, with each Insert method returning a Slide. Layout
 * defaults to QC01v2ppt, except in InsertT and InsertVt, which default to Tool and VTool.
 * InsertFbq, InsertFb1 and InsertFb2 require a slide, InsertQ, InsertT and InsertVt default it to
 * null, and InsertG takes none.
 */
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Constants;

namespace SeltaBex.SlideControl
{
    public interface ISlideSpawn
    {
        Design GetSisDesign(Presentation pres);
        Slide  InsertQ(Presentation pres, Slide slide = null, Layout layout = Layout.QC01v2ppt);
        Slide  InsertFbq(Presentation pres, Slide slide, Layout layout = Layout.QC01v2ppt);
        Slide  InsertFb1(Presentation pres, Slide slide, bool select = true, Layout layout = Layout.QC01v2ppt);
        Slide  InsertFb2(Presentation pres, Slide slide, Layout layout = Layout.QC01v2ppt);
        Slide  InsertG(Presentation pres, Layout layout = Layout.QC01v2ppt);
        Slide  InsertT(Presentation pres, Slide slide = null, Layout layout = Layout.Tool);
        Slide  InsertVt(Presentation pres, Slide slide = null, Layout layout = Layout.VTool);
        void   ReplaceQuestion(Layout layout);
    }
}
