/*
 * Builds a slide model from a PowerPoint slide and keeps its stored data in step with later edits.
 * The constructor sets the type, loads the slide's data and subtitles, and only then attaches the
 * listeners, so changes raised while loading reach none of them. Afterwards any PropertyChanged or
 * CollectionChanged on the model, its text and its answer collections calls WriteJsonData, and any
 * change to Subtitles calls WriteSubData.
 */
using Microsoft.Office.Interop.PowerPoint;
using System.Runtime.CompilerServices;

namespace SeltaBex.SlideControl
{
    public class SlideModel : SlideData
    {
        #region Constructor

        public SlideModel(Slide slide, string type = "null")
        {
            // The default is the string "null", not a null reference: it leaves Type as SlideData
            // has it, while passing null itself sets Type to null.
            if (type != "null")
            {
                Type = type;
            }

            GetData(slide);

            Subtitles.GetData(slide);

            AddSubscribers();
        }

        #endregion Constructor

        #region Add Subscribers to Change Events

        /// <summary>
        /// Each call adds another set of handlers, so calling it again would make every change
        /// write once more.
        /// </summary>
        protected void AddSubscribers()
        {
            #region Add listeners for changes to SlideData properties

            //ensures that slide JSON is rewritten after any changes to SlideData properties
            PropertyChanged += (o, s) => WriteJsonData();

            // Both events are hooked on each collection, so a change that raises both writes the
            // JSON once per event.
            Text.PropertyChanged += (o, s) => WriteJsonData();
            Text.CollectionChanged += (o, s) => WriteJsonData();

            QA1t.PropertyChanged += (o, s) => WriteJsonData();
            QA1t.CollectionChanged += (o, s) => WriteJsonData();
            QA1tShort.PropertyChanged += (o, s) => WriteJsonData();
            QA1tShort.CollectionChanged += (o, s) => WriteJsonData();

            QA2t.PropertyChanged += (o, s) => WriteJsonData();
            QA2t.CollectionChanged += (o, s) => WriteJsonData();
            QA2tShort.PropertyChanged += (o, s) => WriteJsonData();
            QA2tShort.CollectionChanged += (o, s) => WriteJsonData();

            QA3t.PropertyChanged += (o, s) => WriteJsonData();
            QA3t.CollectionChanged += (o, s) => WriteJsonData();
            QA3tShort.PropertyChanged += (o, s) => WriteJsonData();
            QA3tShort.CollectionChanged += (o, s) => WriteJsonData();

            QA4t.PropertyChanged += (o, s) => WriteJsonData();
            QA4t.CollectionChanged += (o, s) => WriteJsonData();
            QA4tShort.PropertyChanged += (o, s) => WriteJsonData();
            QA4tShort.CollectionChanged += (o, s) => WriteJsonData();

            QA5t.PropertyChanged += (o, s) => WriteJsonData();
            QA5t.CollectionChanged += (o, s) => WriteJsonData();

            QA6t.PropertyChanged += (o, s) => WriteJsonData();
            QA6t.CollectionChanged += (o, s) => WriteJsonData();

            #endregion Add listeners for changes to SlideData properties

            #region Add listeners for changes to SlideSubtitle collection

            //ensures that slide JSON is rewritten after any changes to Subtitles collection
            Subtitles.CollectionChanged += (s, e) => WriteSubData();
            Subtitles.PropertyChanged += (s, e) => WriteSubData();

            #endregion Add listeners for changes to SlideSubtitle collection
        }

        #endregion Control writing of data to file on change
    }
}
