using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;

namespace SeltaBex.SlideControl
{
    public class SlideItem : SlideData
    {

        #region Slide Data

        /// <summary>
        /// Holds the IDs of the shapes on the slide.
        /// </summary>
        public List<int> ShapeIDs = new List<int>();

        #endregion //Slide Data
        #region Constructors

        /// <summary>
        /// Base slide data is read first, then subtitles, then shape IDs, all from the same slide.
        /// </summary>
        public SlideItem(Slide slide) : base()
        {
            GetData(slide);
            Subtitles.GetData(slide);
            BuildShapeIdList(slide);
        }

        #endregion //Constructors

        /// <summary>
        /// Fills the ShapeIDs List with the slide's shapes.
        /// </summary>
        /// <param name="srcSlide">This slide</param>
        private void BuildShapeIdList(Slide srcSlide)
        {
            // Interop failures are swallowed, so ShapeIDs keeps whatever IDs were collected before
            // the failure.
            try
            {
                // A fresh list replaces earlier IDs so a rebuild never duplicates them.
                ShapeIDs = new List<int>();
                foreach (Shape shape in srcSlide.Shapes)
                {
                    ShapeIDs.Add(shape.Id);
                }
            }
            catch (Exception)
            {
            }
        }
        public override void WriteJsonData()
        {
        }

    }
}
