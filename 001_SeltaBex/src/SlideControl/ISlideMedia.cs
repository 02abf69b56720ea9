/*
 * Declares the placement of video, image and audio shapes on slides, with width and height
 * defaulting to 0. ImportImageShape, ImportAudio and ImportAudioShape default localeContext to
 * 'A', whereas ImportVideoShape and InsertImage require it. ImportAudio's filePath defaults to the
 * text null, not a null reference.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SeltaBex.SlideControl
{
    public interface ISlideMedia
    {
        void SetShapeContext(Slide slide, IList<Shape> shapeList);
        void GetVideo();
        void ImportVideoShape(Slide slide, string filePath, char localeContext, string mediaContext = "", float width=0, float height=0, bool import = false);
        void ImportImageShape(Slide slide, string filePath, char localeContext = 'A', string mediaContext = "", float width=0, float height=0);
        bool UnNamedAudioTest(Slide slide);
        void ImportAudio(string audName, bool record = false, char localeContext = 'A', string filePath = "null");
        /// <summary>
        /// Unlike ImportVideoShape and ImportImageShape, this takes filePath before slide.
        /// </summary>
        void ImportAudioShape(string filePath, Slide slide, string audName, char localeContext = 'A', bool import = false);
        bool InsertImage(string mediaContext, char localeContext);
    }
}
