/*
 * Maps a qss XML document to objects: the root holds a list of parts, and each part holds a list
 * of Tool entries written as qs elements. Loading and saving both go through the shared
 * CourseXmlDoc helpers, so the static Deserialize and the instance Write are the only entry
 * points.
 */
namespace DorveNex
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;


    /// <remarks/>
    [XmlRoot(Namespace = "", IsNullable = false, ElementName = "qss")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class QuestionScenarios : CourseXmlDoc
    {
        #region Static Methods

        /// <summary>
        /// Diserializes Quatetro XML into this Document Object.
        /// </summary>
        public static QuestionScenarios Deserialize(string xmlpath)
        {
            return (QuestionScenarios)CourseXmlDoc.Deserialize<QuestionScenarios>(xmlpath);
        }

        #endregion

        #region IO Methods
        /// <summary>
        /// Serializes this Document Object into Quatetro XML.
        /// </summary>
        public void Write(string outpath)
        {
            CourseXmlDoc.Write(outpath, this);
        }
        #endregion

        // Section
        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("part", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public List<QSPart> parts = new List<QSPart>();

        /// <summary>
        /// Because qs uses XmlElement rather than XmlArray, the Tool entries sit directly inside
        /// each part element with no wrapping list element.
        /// </summary>
        public class QSPart : Part
        {
            /// <remarks/>
            public QSPart(uint p) : base(p)
            {
            }

            /// <remarks/>
            public QSPart()
            {
            }

            /// <remarks/>
            [XmlElement("qs", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public List<Tool> qs = new List<Tool>();
        }
    }
}
