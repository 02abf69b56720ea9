using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Alchemy.Logging;

namespace DorveNex
{
    /// <summary>
    /// Contains locale specific data for the config.xml
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRootAttribute("config", Namespace = "", IsNullable = false)]
    [Serializable]
    public class LocaleConfig : CourseXmlDoc
    {
        /// <summary>
        /// Competencies are written as an array with one "comp" element per entry. The array can be
        /// empty.
        /// </summary>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false, ElementName = "comp")]
        public List<string> competencies = new List<string>(); // An unknown amount of competencies.
        [XmlElement()]
        public string name; // Name of Course, such as module C00
        [XmlElement()]
        public string date; // Date of Release
        /// <summary>
        /// The duration is unsigned, so builders cast a signed int into it when writing.
        /// </summary>
        [XmlElement()]
        public uint duration; // Estimated duration of the course.
        [XmlElement()]
        public string audience;
        [XmlElement()]
        public string description;

        /// <summary>
        /// Produces class instance of LocaleConfig from given xml file.
        /// </summary>
        /// <param name="xmlpath"></param>
        public static LocaleConfig Deserialize(string xmlpath)
            => (LocaleConfig)Deserialize<LocaleConfig>(xmlpath);

        /// <summary>
        /// Writes out LocaleConfig data to given xml file.
        /// </summary>
        /// <param name="outpath"></param>
        public void Write(string outpath)
            => Write(outpath, this);

    }
}
