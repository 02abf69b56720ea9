/*
 * Represents a named report with optional text, a timestamp, a protected flag and a string-keyed
 * data bag. Create rebuilds an instance from a serialized report: it parses the text with
 * ReportSection.Create and checks the Id, Guid, Timestamp, Protected and Info entries. When the
 * report is protected and a password is given, it decrypts Info. It then copies the Info.Data
 * section into Data. Subclasses override Info and SetInfo to produce reports instead of reading
 * them.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ReportData
    {
        /// <summary>
        /// Backs Data; it is created empty in the constructor and filled only by Create.
        /// </summary>
        private Dictionary<string, object> _privates;
        private string _text;
        private string _name;
        private DateTime? _timestamp;
        private string _guid;
        private bool _isProtected;

        public Dictionary<string, object> Data
        {
            get
            {
                return _privates;
            }
        }

        public virtual string Name
        {
            get
            {
                return _name;
            }
        }

        public virtual string Info
        {
            get
            {
                return _text;
            }
        }

        public virtual DateTime? TimeStamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                _timestamp = value;
            }
        }

        public virtual string Id
        {
            get
            {
                return _guid;
            }
        }

        public virtual bool IsProtected
        {
            get
            {
                return _isProtected;
            }
        }

        /// <summary>
        /// Chains to the two-argument constructor with an empty string as the info text.
        /// </summary>
        public ReportData(string name) : this(name, string.Empty)
        {
        }

        public ReportData(string name, string info)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            _name = name;
            _text = info;
            // Id always holds the shared TypeGuid, not the name, for every instance.
            _guid = TypeGuid;
            _privates = new Dictionary<string, object>();
        }

        public static ReportData Create(string report, string password = null)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }

            // The parsed report must be a sections object; any other parse result is rejected.
            ReportSections sections = ReportSection.Create(report) as ReportSections;

            if (sections == null)
            {
                throw new ArgumentException("Report Is Not An Object");
            }

            // The string cast throws if Id holds a non-string value; a null or empty Id is
            // rejected below.
            string id = (string) sections["Id"];

            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("ID Is String Empty");
            }

            // An exact, case-sensitive string comparison against TypeGuid.
            if ((string) sections["Guid"] != TypeGuid)
            {
                throw new ArgumentException("Object Is Not A Report");
            }

            // The report's Id becomes the name, and the whole raw report string becomes the info
            // text.
            ReportData data = new ReportData(id, report);

            DateTime timestamp;

            // An unparseable or missing Timestamp leaves TimeStamp null instead of failing.
            if (DateTime.TryParse((string) sections["Timestamp"], out timestamp) == true)
            {
                data.TimeStamp = timestamp;
            }
            // The unboxing cast throws if Protected is missing or not a bool.
            bool isprotected = (bool) sections["Protected"];
            object info;

            info = sections["Info"];

            if (info == null)
            {
                throw new ArgumentException("No Info");
            }

            data._isProtected = isprotected;

            if (isprotected)
            {
                // Without a password, a protected report is returned as is: IsProtected stays
                // true, Data stays empty and Info is the raw report.
                if (string.IsNullOrEmpty(password))
                {
                    return data;
                }

                string temp = info as string;

                // Only string Info is decrypted; for any other Info value the protected flag stays
                // true.
                if (temp != null)
                {
                    ReportDecryptor decryptor = new ReportSecurity(password).GetDecryptor();

                    // If no decryptor is returned, the Info string is parsed without decryption.
                    if (decryptor != null)
                    {
                        try
                        {
                            temp = decryptor.Decrypt(temp);
                        }
                        catch (Exception)
                        {
                            throw new InvalidOperationException("Couldn't decrypt report Info.");
                        }
                    }

                    try
                    {
                        info = (ReportSections) ReportSection.Create(temp);
                        // Replaces the encrypted Info with its parsed form and clears the
                        // protected flags. The whole report is then serialized again into _text,
                        // so Info returns the readable form.
                        sections["Info"] = info;
                        sections.Indented = temp.Contains("Indented");
                        sections["Protected"] = false;
                        data._isProtected = false;
                        data._text = sections.ToString();
                    }
                    catch (Exception e)
                    {
                        throw new InvalidOperationException("Couldn't parse report Info.", e);
                    }
                }
            }

            try
            {
                // Data is filled only when Info is a sections object whose Data entry is itself a
                // sections object. A duplicate name makes Dictionary.Add throw, and that error is
                // wrapped below.
                if (info is ReportSections sectionInfo)
                {
                    object dataInfo = sectionInfo["Data"];
                    if (dataInfo is ReportSections)
                    {
                        foreach (var item in (ReportSections)dataInfo)
                        {
                            data.Data.Add(item.Name, item.Value);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Couldn't parse Info.Data section of report.", e);
            }

            return data;
        }

        /// <summary>
        /// Does nothing in the base class; ReportInfo overrides it to build the report contents.
        /// </summary>
        public virtual void SetInfo()
        {
        }

        /// <summary>
        /// Used both as every instance's Id and as the required Guid value in Create.
        /// </summary>
        public static readonly string TypeGuid = "EAFA20F4-6D2F-4B34-89F4-D26800B43B0A";
    }
}
