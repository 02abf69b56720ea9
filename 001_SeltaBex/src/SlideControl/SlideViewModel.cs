/*
 * Keeps a SlideData view model in step with the one slide selected in a given presentation and
 * writes edits back to that slide. The constructor stores the presentation, hooks PowerPoint's
 * SlideSelectionChanged event and then wires change handlers. Each single-slide selection in that
 * presentation reloads the data through GetData and raises SlideChanged. Every change to the view
 * model or to its nested text and answer collections calls WriteJsonData, and subtitle changes
 * call WriteSubData, before the change is announced again on the view model.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.Office.Interop.PowerPoint;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// View model for the selected slide of the presentation.
    /// </summary>
    public class SlideViewModel : SlideData
    {
        /// <summary>
        /// The presentation this view model belongs to; selections and updates while another
        /// presentation is active are ignored.
        /// </summary>
        private Presentation _pres;
        private bool _manualAdvanceChecked;
        public event Action SlideChanged;

        /// <summary>
        /// Follows the slide selected in the presentation, writing every edit back to that slide.
        /// </summary>
        public SlideViewModel(Application pp, Presentation pres)
        {
            _pres = pres;
            // The handler is attached to the application, so it fires for selections in every
            // window; pp_SlideSelectionChanged filters them.
            pp.SlideSelectionChanged += pp_SlideSelectionChanged;
            // Wiring happens once here; the lambdas are never removed, so a second call to
            // AddSubscribers would run every write twice.
            AddSubscribers();
        }

        private void pp_SlideSelectionChanged(SlideRange sldrange)
        {
            // Multiple or empty selections leave the view model on its previous slide and raise
            // nothing.
            if (sldrange.Count == 1)
            {
                if (sldrange.Application.ActivePresentation.Equals(_pres))
                {
                    // SlideRange is indexed from 1, so this is the only selected slide;
                    // SlideChanged fires only after the data is loaded.
                    UpdateViewModel(sldrange[1]);
                    if(SlideChanged != null)
                    {
                        SlideChanged.Invoke();
                    }
                }
            }
        }

        /// <summary>
        /// Returns without change when slide is null or when the application's active presentation
        /// is not this one; otherwise the slide's data replaces the current values.
        /// </summary>
        public void UpdateViewModel(Slide slide = null)
        {
            if (slide == null || !slide.Application.ActivePresentation.Equals(_pres))
            {
                return;
            }
            GetData(slide);
        }

        public bool ManualAdvanceChecked
        {
            get { return _manualAdvanceChecked; }
            set
            {
                // Because of this comparison, setting the same value raises no notification, so no
                // handler runs.
                if (_manualAdvanceChecked != value)
                {
                    _manualAdvanceChecked = value;
                    OnPropertyChanged(() => ManualAdvanceChecked, "");
                }
            }
        }

        /// <summary>
        /// Adds subscribers to the different values of the ViewModel that calls json writing back to the slide
        /// </summary>
        protected void AddSubscribers()
        {
            // Any change announced on the view model itself saves the JSON data to the slide.
            this.PropertyChanged += (o, s) =>
            {
                WriteJsonData(); 
            };

            // Nested collections forward their changes after saving: item changes pass on the
            // item's property name, and collection changes pass an empty name.
            Text.PropertyChanged += (o, s) => 
            { 
                WriteJsonData(); 
                OnPropertyChanged(() => Text, s.PropertyName); 
            };

            Text.CollectionChanged += (o, s) => 
            { 
                WriteJsonData(); 
                OnPropertyChanged(() => Text, ""); 
            };

            QA1t.PropertyChanged += (o, s) => 
            {
                WriteJsonData();
                OnPropertyChanged(() => QA1t, s.PropertyName);
            };
            QA1t.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA1t, "");
            };
            QA1tShort.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA1tShort, s.PropertyName);
            };
            QA1tShort.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA1tShort, "");
            };

            QA2t.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA2t, s.PropertyName);
            };
            QA2t.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA2t, "");
            };
            QA2tShort.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA2tShort, s.PropertyName);
            };
            QA2tShort.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA2tShort, "");
            };

            QA3t.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA3t, s.PropertyName);
            };
            QA3t.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA3t, "");
            };
            QA3tShort.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA3tShort, s.PropertyName);
            };
            QA3tShort.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA3tShort, "");
            };

            QA4t.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA4t, s.PropertyName);
            };
            QA4t.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA4t, "");
            };
            QA4tShort.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA4tShort, s.PropertyName);
            };
            QA4tShort.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA4tShort, "");
            };

            QA5t.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA5t, s.PropertyName);
            };
            QA5t.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA5t, "");
            };

            QA6t.PropertyChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA6t, s.PropertyName);
            };
            QA6t.CollectionChanged += (o, s) =>
            {
                WriteJsonData();
                OnPropertyChanged(() => QA6t, "");
            };

            // Subtitles are saved through WriteSubData rather than WriteJsonData, and both of
            // their events report an empty property name.
            Subtitles.CollectionChanged += (object s, NotifyCollectionChangedEventArgs e) =>
            {
                WriteSubData();
                OnPropertyChanged(() => Subtitles, "");
            };
            Subtitles.PropertyChanged += (object s, PropertyChangedEventArgs e) =>
            {
                WriteSubData(); 
                OnPropertyChanged(() => Subtitles, "");
            };

        }


    }
}
