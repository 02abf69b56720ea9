using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a key read from its JSON text.
    /// </summary>
    class seyqey
    {
        private Dictionary<string, object> keyAttributes;
        private string keySignature;
        private string keyName;
        private string keyId;
        private DateTime? keyDate;
        /// <summary>
        /// The id a key must carry to be accepted.
        /// </summary>
        public readonly static string weovtw = "YOUR_PRODUCT_ID";
        private bool keyValidated;
        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
        public Dictionary<string, object> txsbkl => keyAttributes;
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The Name.</value>
        public virtual string Name => keyName;
        /// <summary>
        /// Gets the source text of the key.
        /// </summary>
        /// <value>The Signature.</value>
        public virtual string waltsg => keySignature;
        /// <summary>
        /// Gets or sets the date of the key.
        /// </summary>
        /// <value>The date.</value>
        public virtual DateTime? txsbkn
        {
            get { return keyDate; }
            set { keyDate = value; }
        }
        /// <summary>
        /// Gets the id of the key.
        /// </summary>
        /// <value>The id.</value>
        public virtual string txsbko => keyId;
        /// <summary>
        /// Gets a value indicating whether the data of the key is still encoded.
        /// </summary>
        /// <value>The Validation.</value>
        public virtual bool txsbkp => keyValidated;
        /// <summary>
        /// Initializes a new instance of the <see cref="seyqey"/> class.
        /// </summary>
        /// <param name="name">Name.</param>
        public seyqey(string name)
            : this(name, string.Empty)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="seyqey"/> class.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="signature">Signature.</param>
        /// <exception cref="ArgumentNullException">Name</exception>
        public seyqey(string name, string signature)
        {
            if (name == null)
            {
                throw new ArgumentNullException("Name");
            }
            keyName = name;
            keySignature = signature;
            keyAttributes = new Dictionary<string, object>();
            keyId = weovtw;
        }
        /// <summary>
        /// Creates a key from its JSON text.
        /// </summary>
        /// <param name="report">The JSON text.</param>
        /// <param name="password">The password.</param>
        /// <returns>The key.</returns>
        /// <exception cref="InvalidOperationException">The data could not be read.</exception>
        public static seyqey Create(string report, string password = null)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }
            seyqfq json = seyqfn.ieewnq(report) as seyqfq;
            if (json == null)
            {
                throw new ArgumentException("Invalid JSON.");
            }
            string name = (string)json["Name"];

            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Name is invalid.");
            }
            if ((string)json["id"] != weovtw)
            {
                throw new ArgumentException("Invalid Device ID.");
            }
            seyqey perspectiveReport = new seyqey(name, report);
            DateTime metrics;
            if (DateTime.TryParse((string)json["Metrics"], out metrics))
            {
                perspectiveReport.txsbkn = metrics;
            }
            bool validation = (bool)json["Validation"];
            perspectiveReport.keyValidated = validation;
            object data = json["Data"];
            if (data == null)
            {
                throw new ArgumentException("Data is missing.");
            }
            if (validation)
            {
                if (string.IsNullOrEmpty(password))
                {
                    return perspectiveReport;
                }
                string text = data as string;
                if (text != null)
                {
                    seyqfa decoder = new seyqfd(password).vqxuwc();
                    if (decoder != null)
                    {
                        try
                        {
                            text = decoder.ddepiu(text);
                        }
                        catch (Exception)
                        {
                            throw new InvalidOperationException("Unable to decode the data.");
                        }
                    }
                    try
                    {
                        data = (seyqfq)seyqfn.ieewnq(text);
                        perspectiveReport.keyValidated = false;
                        json.cgwsaf = text.Contains("Trial");
                        json["Validation"] = false;
                        json["Data"] = data;
                        perspectiveReport.keySignature = json.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw new InvalidOperationException("Unable to parse the data.", ex);
                    }
                }
            }
            try
            {
                seyqfq dataJson = data as seyqfq;
                if (dataJson != null)
                {
                    seyqfq features = dataJson["Features"] as seyqfq;
                    if (features != null)
                    {
                        foreach (seyqfo feature in features)
                        {
                            perspectiveReport.txsbkl.Add(feature.iusckj, feature.iusckk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Unable to read the attributes.", ex);
            }
            return perspectiveReport;
        }
        public virtual void rkuesp()
        {
        }
    }
}
