namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Report data file data structure.
    /// </summary>
    internal class ywndzi
    {
        /// <summary>
        /// Marker identifying the creator of report data files.
        /// </summary>
        public static readonly string CREATOR_SIGNATURE = "25b703f0c5e7e7f9d9bf9b270f24e76c1a906a98f4365b07fe681b34b9f3c6db";

        /// Report parameters.
        private Dictionary<string, object> parameters;

        /// Report data content.
        private string content;

        /// Document name.
        private string name;

        /// Document creator marker.
        private string creator;

        /// Create time.
        private DateTime? createTime;

        /// Whether the parameters are encrypted.
        private bool isEncrypted;

        /// <summary>
        /// Gets the report parameters.
        /// </summary>
        public Dictionary<string, object> Parameters
        {
            get
            {
                return this.parameters;
            }
        }

        /// <summary>
        /// Gets the document name.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets the report data content.
        /// </summary>
        public virtual string Content
        {
            get
            {
                return this.content;
            }
        }

        /// <summary>
        /// Gets or sets the creation time.
        /// </summary>
        public virtual DateTime? CreateTime
        {
            get
            {
                return this.createTime;
            }

            set
            {
                this.createTime = value;
            }
        }

        /// <summary>
        /// Gets the document creator marker.
        /// </summary>
        public virtual string Creator
        {
            get
            {
                return this.creator;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the report parameters are still encrypted.
        /// </summary>
        public virtual bool IsEncrypted
        {
            get
            {
                return this.isEncrypted;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ywndzi"/> class.
        /// </summary>
        /// <param name="name">Document name.</param>
        public ywndzi(string name)
            : this(name, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ywndzi"/> class.
        /// </summary>
        /// <param name="name">Document name.</param>
        /// <param name="content">Report data content.</param>
        public ywndzi(string name, string content)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            this.name = name;
            this.content = content;
            this.parameters = new Dictionary<string, object>();
            this.creator = CREATOR_SIGNATURE;
        }

        /// <summary>
        /// Reads a report data file and creates an instance of the <see cref="ywndzi" />.
        /// </summary>
        /// <param name="report">Report data.</param>
        /// <param name="password">the password to access the data encryption.</param>
        /// <returns>Report data file data structure.</returns>
        public static ywndzi Create(string report, string password = null)
        {
            object parametersJson;

            if (report == null)
            {
                throw new ArgumentNullException(nameof(report));
            }

            var dataJson = ywndzx.cgrlfp(report) as ywneaa;
            if (dataJson == null)
            {
                throw new ArgumentException("Not print data file.");
            }

            string name = (string)dataJson["name"];
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("No print data file name.");
            }

            if ((string)dataJson["creator"] != CREATOR_SIGNATURE)
            {
                throw new ArgumentException("Print data file not created by IronPdf.");
            }

            var report1 = new ywndzi(name, report);

            DateTime createTimeData;
            bool createTimeParsed = DateTime.TryParse((string)dataJson["createTime"], out createTimeData);
            if (createTimeParsed)
            {
                report1.CreateTime = createTimeData;
            }

            bool encryptedData = (bool)dataJson["validate"];

            report1.isEncrypted = encryptedData;
            parametersJson = dataJson["parameters"];
            if (parametersJson == null)
            {
                throw new ArgumentException("No dearmor not match.");
            }

            if (encryptedData)
            {
                if (string.IsNullOrEmpty(password))
                {
                    return report1;
                }

                string report1ParametersAsString = parametersJson as string;
                if (report1ParametersAsString != null)
                {
                    ywndzk security = new ywndzn(password).oebvcd();
                    if (security != null)
                    {
                        try
                        {
                            report1ParametersAsString = security.mpdtau(report1ParametersAsString);
                        }
                        catch (Exception)
                        {
                            throw new InvalidOperationException("Unlock report with wrong password.");
                        }
                    }

                    try
                    {
                        parametersJson = (ywneaa)ywndzx.cgrlfp(report1ParametersAsString);
                        report1.isEncrypted = false;
                        dataJson.fhbnlv = report1ParametersAsString.Contains("isDataLarge");
                        dataJson["validate"] = false;
                        dataJson["parameters"] = parametersJson;
                        report1.content = dataJson.ToString();
                    }
                    catch (Exception e)
                    {
                        throw new InvalidOperationException("Invalid report data that cannot be parsed.", e);
                    }
                }
            }

            try
            {
                var paramsAsJson = parametersJson as ywneaa;

                if (paramsAsJson != null)
                {
                    var paramsData = paramsAsJson["params"] as ywneaa;
                    if (paramsData != null)
                    {
                        foreach (ywndzy parameter in paramsData)
                        {
                            report1.Parameters.Add(parameter.eukirf, parameter.eukirg);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Report data file does not contain required parameters.", e);
            }

            return report1;
        }

        /// <summary>
        /// Hook for derived types; does nothing by default.
        /// </summary>
        public virtual void Refresh()
        {
        }
    }
}
