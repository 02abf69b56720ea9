/*
 * Holds the course-level settings of a PowerPoint presentation and keeps them mirrored in the
 * presentation's "JSON" tag. These settings are per-locale titles, competencies and descriptions,
 * the default locale and the manual-advance flag. The constructor calls GetData, which reads that
 * tag, or the older separate tags when it is empty. GetData then hooks the three LocaleData
 * objects' change events and writes the JSON back at once. After loading, most property changes go
 * through OnPropertyChanged, which re-serializes the whole object into the tag before notifying
 * listeners. The _write flag keeps WriteJsonData idle while loading, so a half-populated object is
 * never written.
 */
#region

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using SeltaBex.Compatibility;
using SeltaBex.SlideControl;
using Alchemy.Logging;
using Microsoft.Office.Interop.PowerPoint;
using Alchemy.Localization;
using Newtonsoft.Json;

#endregion

namespace SeltaBex.CourseControl {
    public class CourseData : INotifyPropertyChanged, INotifyCollectionChanged {
        private readonly LocaleDictionary _locales;
        private readonly Presentation _presentation;
        private bool _manAdv;
        /// <summary>
        /// Guard for WriteJsonData: false while GetData is loading, true afterwards.
        /// </summary>
        private bool _write;
        public LocaleData Comps;
        public LocaleData Descriptions;
        public string SourceAuthor;
        public string SourceCode;

        public string SourceLocale;

        public string SourceName;

        public string SourceVersion;
        public LocaleData Titles;
        private bool _isCourseSettingsVisible;

        public string CreatorVersion { get; set; }

        /// <summary>
        /// Loads the course data stored in the presentation; defaultLocale stands until the
        /// presentation gives one.
        /// </summary>
        public CourseData(Presentation presentation, string defaultLocale) {
            _presentation = presentation;
            _locales = new LocaleDictionary();
            DefaultLocaleName = defaultLocale;
            Titles = new LocaleData();
            Comps = new LocaleData();
            Descriptions = new LocaleData();
            // GetData runs last because it needs the LocaleData objects, and it may replace them
            // when populating from JSON.
            GetData();
        }

        /// <summary>
        /// Stamps the installed creator version first so the JSON written just before saving
        /// carries it.
        /// </summary>
        private void Application_PresentationBeforeSave(Presentation pres, ref bool cancel) {
            CreatorVersion = CompatibilityManager.InstalledCreatorVersion.ToString();
            WriteJsonData();
        }
        public bool IsCourseSettingsVisible
        {
            get { return _isCourseSettingsVisible; }
            set
            {
                // Only a real change raises the event; OnPropertyChanged skips the JSON rewrite
                // for this property name.
                if (_isCourseSettingsVisible != value)
                {
                    _isCourseSettingsVisible = value;
                    OnPropertyChanged(nameof(IsCourseSettingsVisible));
                }
            }
        }
        
        public bool IsSlidePropertiesVisible { get; set; }

        /// <summary>
        /// Always the inverse of ManAdvance: manual advance true means Advance false.
        /// </summary>
        public bool Advance => !_manAdv;

        public bool ManAdvance {
            get => _manAdv;
            set {
                // Setting the same value returns early, so no event fires and the tag is not
                // rewritten.
                if (_manAdv == value)
                    return;

                _manAdv = value;
                OnPropertyChanged(() => ManAdvance);
            }
        }

        public string DefaultLocale {
            get => DefaultLocaleName;
            set {
                // Same name as now does nothing; otherwise the change is announced as
                // DefaultLocale and written to JSON.
                if (DefaultLocaleName.Equals(value))
                    return;

                DefaultLocaleName = value;
                OnPropertyChanged(() => DefaultLocale);
            }
        }

        /// <summary>
        /// Backing value for DefaultLocale; the loading code sets it directly, so loading raises no
        /// events.
        /// </summary>
        public string DefaultLocaleName { get; private set; }

        public LocaleDictionary Locales => _locales;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the older one-tag-per-setting layout. An empty ADVANCE tag means automatic
        /// advance; otherwise it is parsed, so "False" sets _manAdv to true. Values go to fields
        /// and indexers rather than the notifying setters, and Titles, Comps and Descriptions are
        /// subscribed only afterwards in GetData.
        /// </summary>
        public void GetLegacyCourseData() {
            var advance = _presentation.Tags["ADVANCE"] == string.Empty ||
                          Convert.ToBoolean(_presentation.Tags["ADVANCE"]);
            _manAdv = !advance;

            // An empty COURSETITLE tag falls back to the translated "CourseName" text.
            Titles['A'] = _presentation.Tags["COURSETITLE"] == ""
                ? Translations.GetText("CourseName")
                : _presentation.Tags["COURSETITLE"];
            Comps['A'] = _presentation.Tags["COURSECOMPETENCIES"];
            Descriptions['A'] = _presentation.Tags["COURSEDESCRIPTION"];
            // An empty LOCALE tag keeps the default passed to the constructor.
            DefaultLocaleName = _presentation.Tags["LOCALE"] == "" ? DefaultLocaleName : _presentation.Tags["LOCALE"];
        }

        /// <summary>
        /// Serializes the whole object and stores it only when it differs from the current tag, so
        /// repeated calls with no change leave the tag alone. Any exception is logged and
        /// swallowed, so a failure here never escapes a property setter.
        /// </summary>
        public void WriteJsonData() {
            try {
                if (!_write)
                    return;

                var json = JsonConvert.SerializeObject(this, Formatting.None);

                if (!json.Equals(_presentation.Tags["JSON"]))
                    _presentation.Tags.Add("JSON", json);
            } catch (Exception e) {
                Logger.Log(e, GetType(), LoggingLevel.Error);
            }
        }

        /// <summary>
        /// Load order matters: writing is switched off, data is populated, handlers are attached,
        /// then writing is re-enabled. The final WriteJsonData stores legacy data as JSON right
        /// after it is read.
        /// </summary>
        public void GetData() {
            _write = false;

            var json = _presentation.Tags["JSON"];

            if (json == "")
                GetLegacyCourseData();
            else
                JsonConvert.PopulateObject(json, this,
                    new JsonSerializerSettings {ObjectCreationHandling = ObjectCreationHandling.Replace});

            // Subscribed after populating because Replace swaps in new LocaleData instances;
            // handlers attached earlier would sit on the discarded objects.
            Titles.PropertyChanged += (o, e) => OnPropertyChanged(() => Titles);
            Descriptions.PropertyChanged += (o, e) => OnPropertyChanged(() => Descriptions);
            Comps.PropertyChanged += (o, e) => OnPropertyChanged(() => Comps);

            _write = true;
            WriteJsonData();
        }

        /// <summary>
        /// The property name gets localeContext appended, so () =&gt; Titles with context "X"
        /// raises "TitlesX".
        /// </summary>
        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression, string localeContext = "") {
            var propertyName = ExtractPropertyName(propertyExpression) + localeContext;

            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged(string propertyName) {
            // Every change except IsCourseSettingsVisible rewrites the JSON tag before listeners
            // hear about it.
            if(propertyName != nameof(IsCourseSettingsVisible))
                WriteJsonData();
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression) {
            // The lambda must be a plain member access such as () => Titles; any other body fails
            // this cast with InvalidCastException.
            var memberExpression = (MemberExpression) propertyExpression.Body;
            return memberExpression.Member.Name;
        }

        protected void OnCollectionChanged(NotifyCollectionChangedAction action, object value) {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, value));
        }

        /// <summary>
        /// These three handlers forward a change inside one LocaleData as a change of the whole
        /// property, like the lambdas attached in GetData.
        /// </summary>
        private void OnTitlesChanged(object o, PropertyChangedEventArgs e) {
            OnPropertyChanged(() => Titles);
        }

        private void OnDescriptionsChanged(object o, PropertyChangedEventArgs e) {
            OnPropertyChanged(() => Descriptions);
        }

        private void OnCompsChanged(object o, PropertyChangedEventArgs e) {
            OnPropertyChanged(() => Comps);
        }
    }
}
