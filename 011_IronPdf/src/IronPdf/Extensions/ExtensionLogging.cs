    /*
     * Collects named timings and builds a diagnostic log report from settings. TimingRecord starts
     * its clock on the first Mark and moves its stop time on each later Mark. TimingKey pairs a
     * name and a category as the key of the three timing dictionaries that ExtensionLogState
     * holds. ExtensionLogReport.krrbno fills a fresh payload with trace info and three sections,
     * wraps it as a body under a header, and encrypts the body when a key is set and a cipher is
     * available. ExtensionLogSettings supplies the options for each section and the key.
     */
    using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds one timer for a name and category pair; its start and stop are set only through Mark.
    /// </summary>
    internal sealed class TimingRecord
    {
        private DateTime startedUtc;

        private DateTime? stoppedUtc;

        private string name;

        private string category;

        /// <summary>
        /// Counts Mark calls; zero means the timer has not started, and Mark uses it to choose
        /// between setting the start and setting the stop.
        /// </summary>
        private int hitCount;

        public string Name
        {
            set
            {
                name = value;
            }
        }

        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        }

        public int HitCount
        {
            get
            {
                return hitCount;
            }
            set
            {
                hitCount = value;
            }
        }

        public DateTime StartedUtc => startedUtc;

        public DateTime? StoppedUtc => stoppedUtc;

        /// <summary>
        /// Null until a second Mark. For example, Mark at 10:00:00 and 10:00:02 gives 2 seconds,
        /// and a third Mark at 10:00:05 gives 5 seconds, because the start never moves.
        /// </summary>
        public TimeSpan? Elapsed
        {
            get
            {
                if (!stoppedUtc.HasValue)
                {
                    return null;
                }
                return stoppedUtc.Value - startedUtc;
            }
        }

        /// <summary>
        /// Both arguments must be non-null; they are stored through the properties.
        /// </summary>
        public TimingRecord(string name, string category)
        {
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63171), 723));
            }
            if (category == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59349), 724));
            }
            Name = name;
            Category = category;
        }

        /// <summary>
        /// The count is tested before it is incremented, so only the very first call sets the
        /// start; every later call overwrites the stop time with the current UTC time.
        /// </summary>
        public void Mark()
        {
            if (HitCount == 0)
            {
                startedUtc = DateTime.UtcNow;
            }
            else
            {
                stoppedUtc = DateTime.UtcNow;
            }
            HitCount++;
        }
    }

    /// <summary>
    /// Value key for the timing dictionaries; it matches another key only when both name and
    /// category are equal strings.
    /// </summary>
    internal struct TimingKey : IEquatable<TimingKey>
    {
        public readonly string Name;

        public readonly string Category;

        public TimingKey(string name, string category)
        {
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59877), 725));
            }
            if (category == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61125), 726));
            }
            Name = name;
            Category = category;
        }

        /// <summary>
        /// Compares names first and stops there on a mismatch; string.Equals does an ordinal
        /// comparison and treats two nulls as equal.
        /// </summary>
        public bool Equals(TimingKey other)
        {
            if (!string.Equals(Name, other.Name))
            {
                return false;
            }
            return string.Equals(Category, other.Category);
        }

        public override int GetHashCode()
        {
            // Combines the two string hashes with XOR, so the hash depends on both fields.
            return wxevno.oipcbb(Name) ^ wxevno.oipcbb(Category);
        }
    }

    /// <summary>
    /// Shared log state; the three dictionaries are created once and are readonly, so callers
    /// change their contents rather than replace them.
    /// </summary>
    internal sealed class ExtensionLogState
    {
        private wxevou context;

        private Exception error;

        private readonly Dictionary<TimingKey, TimingRecord> firstTimings;

        private readonly Dictionary<TimingKey, TimingRecord> secondTimings;

        private readonly Dictionary<TimingKey, TimingRecord> thirdTimings;

        public wxevou Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        public Exception Error
        {
            set
            {
                error = value;
            }
        }

        public Dictionary<TimingKey, TimingRecord> FirstTimings => firstTimings;

        public Dictionary<TimingKey, TimingRecord> SecondTimings => secondTimings;

        public Dictionary<TimingKey, TimingRecord> ThirdTimings => thirdTimings;

        public ExtensionLogState()
        {
            firstTimings = new Dictionary<TimingKey, TimingRecord>();
            secondTimings = new Dictionary<TimingKey, TimingRecord>();
            thirdTimings = new Dictionary<TimingKey, TimingRecord>();
        }
    }

    /// <summary>
    /// Builds the report payload in krrbno and exposes its text through ryastu.
    /// </summary>
    internal sealed class ExtensionLogReport : wxevmb
    {
        private ExtensionLogSettings settings;

        private wxevme encryptor;

        private wxevnj payload;

        /// <summary>
        /// Text of the payload, filled lazily by ryastu and cleared by krrbno so a rebuilt report
        /// is not served stale text.
        /// </summary>
        private string cachedText;

        /// <summary>
        /// Call krrbno first, because payload is null until then. The text is produced once and
        /// reused until the next build.
        /// </summary>
        public override string ryastu
        {
            get
            {
                if (cachedText == null)
                {
                    cachedText = payload.ToString();
                }
                return cachedText;
            }
        }

        internal wxevnj Payload => payload;

        /// <summary>
        /// Settings are required; an encryptor is created only when the key is non-empty, otherwise
        /// reports stay unencrypted.
        /// </summary>
        public ExtensionLogReport(ExtensionLogSettings settings)
            : base(wxevyi.bawrqv(wxfbbi.ohecxb("", 62908), 727))
        {
            if (settings == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57972), 728));
            }
            this.settings = settings;
            if (!string.IsNullOrEmpty(settings.EncryptionKey))
            {
                encryptor = new wxevmg(settings.EncryptionKey);
            }
        }

        /// <summary>
        /// Builds a new payload each time: trace info and the three sections go in first, then the
        /// header is made and the payload becomes the body of that header. When no cipher is
        /// returned, the body is added unencrypted.
        /// </summary>
        public override void krrbno()
        {
            payload = new wxevnj();
            payload.rptobr = settings.FormatOutput;
            cachedText = null;
            AppendTraceInfo();
            AppendFirstSection();
            AppendSecondSection();
            AppendThirdSection();
            wxevnj header = CreateHeader();
            wxevnh body = new wxevnh(wxevyi.bawrqv(wxfbbi.ohecxb("", 63420), 441), payload);
            if (encryptor != null)
            {
                wxevmc cipher = encryptor.lenplg();
                if (cipher != null)
                {
                    // Clears the payload's FormatOutput flag before the body is turned to text, so
                    // the cipher gets the text in that form; the result replaces the body's
                    // content.
                    payload.rptobr = false;
                    body.cgyfti = cipher.qrqubq(body.cgyfti.ToString());
                }
            }
            header.Add(body);
            // After this, Payload refers to the header that now contains the body, not to the
            // section data alone.
            payload = header;
        }

        /// <summary>
        /// Header carries four entries; its flag follows settings.FormatOutput like the payload.
        /// </summary>
        private wxevnj CreateHeader()
        {
            wxevnj wxevnj2 = new wxevnj
            {
                rptobr = settings.FormatOutput
            };
            wxevnj2.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 58060), 729), wxevyi.bawrqv(wxfbbi.ohecxb("", 60014), 730));
            wxevnj2.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 59310), 731), plcpal);
            wxevnj wxevnj3 = wxevnj2;
            string d = wxevyi.bawrqv(wxfbbi.ohecxb("", 61503), 732);
            DateTime? dateTime = ryastv;
            // Uses ryastv when it has a value and falls back to the current UTC time when it is
            // null.
            wxevnj3.cegsro(d, object.ReferenceEquals(dateTime, null) ? DateTime.UtcNow : dateTime.GetValueOrDefault());
            // Records whether a key was configured, so it reads true even when no cipher was
            // returned and the body was left unencrypted.
            wxevnj2.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 60845), 733), !string.IsNullOrEmpty(settings.EncryptionKey));
            return wxevnj2;
        }

        /// <summary>
        /// If reading ryastt or adding the entry throws, the exception is swallowed and the build
        /// goes on without this entry.
        /// </summary>
        private void AppendTraceInfo()
        {
            try
            {
                Payload.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 58271), 734), ryastt);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each section is written by its own type from its own options; a throw here is caught so
        /// the remaining sections and the header are still added.
        /// </summary>
        private void AppendFirstSection()
        {
            try
            {
                new wxevlh(Payload, settings.FirstOptions).qwlbdf();
            }
            catch
            {
            }
        }

        private void AppendSecondSection()
        {
            try
            {
                new wxevlf(Payload, settings.SecondOptions).qwlbdf();
            }
            catch
            {
            }
        }

        private void AppendThirdSection()
        {
            try
            {
                new wxevlm(Payload, settings.ThirdOptions).qwlbdf();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Options for the first section; all three include flags default to true and Items starts
    /// empty and non-null.
    /// </summary>
    internal sealed class ExtensionLogOptions
    {
        private bool includeFirst;

        private bool includeSecond;

        private bool includeThird;

        private List<string> items;

        public bool IncludeFirst
        {
            get
            {
                return includeFirst;
            }
            set
            {
                includeFirst = value;
            }
        }

        public bool IncludeSecond
        {
            get
            {
                return includeSecond;
            }
            set
            {
                includeSecond = value;
            }
        }

        public bool IncludeThird
        {
            get
            {
                return includeThird;
            }
            set
            {
                includeThird = value;
            }
        }

        public List<string> Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }

        public ExtensionLogOptions()
        {
            IncludeFirst = true;
            IncludeSecond = true;
            IncludeThird = true;
            Items = new List<string>();
        }
    }

    /// <summary>
    /// Report settings; the constructor fills all four option objects, while EncryptionKey and
    /// Output start null and FormatOutput starts false.
    /// </summary>
    internal sealed class ExtensionLogSettings
    {
        private ExtensionLogOptions firstOptions;

        private wxevlo secondOptions;

        private wxevlp thirdOptions;

        private wxevlq fourthOptions;

        private string encryptionKey;

        private wxevok output;

        private bool formatOutput;

        public ExtensionLogOptions FirstOptions
        {
            get
            {
                return firstOptions;
            }
            set
            {
                firstOptions = value;
            }
        }

        public wxevlo SecondOptions
        {
            get
            {
                return secondOptions;
            }
            set
            {
                secondOptions = value;
            }
        }

        public wxevlp ThirdOptions
        {
            get
            {
                return thirdOptions;
            }
            set
            {
                thirdOptions = value;
            }
        }

        public wxevlq FourthOptions
        {
            get
            {
                return fourthOptions;
            }
            set
            {
                fourthOptions = value;
            }
        }

        /// <summary>
        /// An empty or null key means no encryptor is created and the header flag is false.
        /// </summary>
        public string EncryptionKey
        {
            get
            {
                return encryptionKey;
            }
            set
            {
                encryptionKey = value;
            }
        }

        public wxevok Output
        {
            get
            {
                return output;
            }
            set
            {
                output = value;
            }
        }

        public bool FormatOutput
        {
            get
            {
                return formatOutput;
            }
            set
            {
                formatOutput = value;
            }
        }

        public ExtensionLogSettings()
        {
            FirstOptions = new ExtensionLogOptions();
            ThirdOptions = new wxevlp();
            FourthOptions = new wxevlq();
            SecondOptions = new wxevlo();
        }
    }
}
