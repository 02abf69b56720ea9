/*
 * Holds one SlideItem per slide of a presentation. BuildSlideCache clears and refills the list in
 * presentation order, with IsBuildingCache set meanwhile so SlideEvents skips its checks;
 * UpdateReferences points each item's SlideObject at the live slide with the same ID; DurationMs
 * sums per-item durations from DurationCalculator.
 */
using Microsoft.Office.Interop.PowerPoint;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace SeltaBex.SlideControl
{
    public class SlideList : List<SlideItem>
    {
        public bool IsBuildingCache { get; set; }
        public double DurationMs
        {
            // FBPoint2 slides add nothing to the total.
            get { return this.Where(x => x.Type != "FBPoint2").Sum(x => DurationCalculator.CalculateDuration(x)); }
        }
        public void BuildSlideCache(Presentation pres)
        {
            IsBuildingCache = true;
            try
            {
                Clear();
                // AsOrdered keeps presentation order although the SlideItems are built in
                // parallel.
                AddRange(pres.Slides.AsParallel().AsOrdered().Cast<Slide>().Select(slide => new SlideItem(slide)));
            }
            finally
            {
                // Reset in finally so a failed rebuild does not leave IsBuildingCache set and
                // SlideEvents skipping its checks.
                IsBuildingCache = false;
            }
        }

        public void UpdateReferences(Presentation pres)
        {
            foreach (var slideItem in this)
            {
                Slide updatedSlide;
                try
                {
                    updatedSlide = pres.Slides.FindBySlideID(slideItem.SlideId);
                }
                catch (COMException)
                {
                    // An ID FindBySlideID cannot resolve leaves the item's old SlideObject in
                    // place.
                    updatedSlide = null;
                }
                if (updatedSlide != null)
                {
                    slideItem.SlideObject = updatedSlide;
                }
            }
        }
    }
}
