/*
 * Builds the report named Info from a ReportSettings object. SetInfo first collects the Data bag
 * plus the property, revision and machine assertions into a body. It then wraps that body in a
 * header with Id, Guid, Timestamp and Protected, encrypting the body when a password is set. Info
 * serializes the result on first read and caches it. SetInfo must run before Info is read, because
 * the sections stay null until then.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ReportInfo : ReportData
    {
        private ReportSettings _properties;
        private SecurityProvider _security;
        private ReportSections _sections;
        /// <summary>
        /// Caches the serialized report; SetInfo resets it to null so the next read serializes the
        /// new sections.
        /// </summary>
        private string _info;

        public override string Info
        {
            get
            {
                string info = _info;

                // Reading Info before SetInfo fails, because _sections is still null at that
                // point.
                if (info == null)
                {
                    _info = _info = _sections.ToString();
                }

                return _info;
            }
        }

        internal ReportSections Sections
        {
            get
            {
                return _sections;
            }
        }

        public ReportInfo(ReportSettings properties) : base("Info")
        {
            if (properties == null)
            {
                throw new ArgumentNullException("properties");
            }

            _properties = properties;

            // A security provider exists only when a password is set; without one, SetInfo leaves
            // the body unencrypted.
            if (!string.IsNullOrEmpty(properties.ReportPassword))
            {
                _security = new ReportSecurity(properties.ReportPassword);
            }
        }

        public override void SetInfo()
        {
            ReportSections header;
            ReportEntry entry;

            _sections = new ReportSections();
            _sections.Indented = _properties.Indented;

            // Each step swallows its own exceptions, so a failing step only leaves its part out of
            // the body.
            AddData();
            AssertProperties();
            AssertRevision();
            AssertMachine();

            entry = new ReportEntry("Info", _sections);
            header = CreateHeader();
            _info = null;

            if (_security != null)
            {
                ReportEncryptor encryptor = _security.GetEncryptor();

                if (encryptor != null)
                {
                    // Indentation is turned off before the body is serialized for encryption, so
                    // the encrypted text is compact.
                    _sections.Indented = false;
                    entry.Value = encryptor.Encrypt(entry.Value.ToString());
                }
            }

            header.Add(entry);
            // After this assignment, Sections is the header holding the Info entry, not the body.
            // A later SetInfo call builds a fresh body.
            _sections = header;
        }

        private ReportSections CreateHeader()
        {
            ReportSections header = new ReportSections { Indented = _properties.Indented };

            header.Add("Id", "Info");
            header.Add("Guid", TypeGuid);

            // Uses the preset TimeStamp when there is one, otherwise the current UTC time.
            if (TimeStamp.HasValue)
            {
                header.Add("Timestamp", TimeStamp.Value);
            }
            else
            {
                header.Add("Timestamp", DateTime.UtcNow);
            }

            // Protected is true exactly when a non-empty password is set.
            header.Add("Protected", string.IsNullOrEmpty(_properties.ReportPassword) == false);

            return header;
        }

        private void AddData()
        {
            try
            {
                // Puts the inherited Data bag under Data, which is the section ReportData.Create
                // copies back into Data.
                Sections.Add("Data", Data);
            }
            catch
            {
            }
        }

        private void AssertProperties()
        {
            try
            {
                new PropertyAssertives(Sections, _properties.Properties).Assert();
            }
            catch
            {
            }
        }

        private void AssertRevision()
        {
            try
            {
                new RevisionAssertives(Sections, _properties.Revision).Assert();
            }
            catch
            {
            }
        }

        private void AssertMachine()
        {
            try
            {
                new MachineAssertives(Sections, _properties.Machine).Assert();
            }
            catch
            {
            }
        }
    }
}
