/*
 * Maps a modules XML document, whose root holds repeated module elements, each with a name element
 * and a files list of file elements carrying name, type and section attributes. Loading and saving
 * go through the shared CourseXmlDoc helpers with no extra processing in between.
 */
namespace DorveNex
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;

	/// <remarks/>
	[XmlRoot(Namespace="", IsNullable=false, ElementName="modules")]
	[Serializable()]
	[XmlType(AnonymousType = true)]
	public class Sequencer : CourseXmlDoc
	{
		#region Static Methods
		/// <summary>
		/// Diserializes Quatetro XML into this Document Object.
		/// </summary>
		public static Sequencer Deserialize(string xmlpath) {
			return (Sequencer)(CourseXmlDoc.Deserialize<Sequencer>(xmlpath)); }
		#endregion

		#region IO Methods
		/// <summary>
		/// Serializes this Document Object into Quatetro XML.
		/// </summary>
		public void Write(string outpath) { CourseXmlDoc.Write(outpath, this); }
		#endregion

		/// <remarks/>
		[XmlElement("module", Form = System.Xml.Schema.XmlSchemaForm.Unqualified,IsNullable = false)]
		public List<Module> modules = new List<Module>();

		/// <summary>
		/// Module holds no logic; XmlSerializer uses its parameterless constructor when reading,
		/// while the name constructor is for building modules in code.
		/// </summary>
		[Serializable()]
		public class Module
		{
			/// <remarks/>
			public Module() { }

			/// <remarks/>
			public Module(string name) { this.name = name; }

			/// <remarks/>
			[XmlElement()]
			public string name;

			/// <remarks/>
			[XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[XmlArrayItem("file", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
			public List<FileE> files = new List<FileE>();

			[Serializable()]
			public class FileE
			{
				/// <remarks/>
				public FileE() { }

				/// <remarks/>
				public FileE(string name, string type, string section)
				{ 
					this.name = name; 
					this.type = type;
					this.section = section;
				}

				/// <remarks/>
				public void SetData(string pName, string pType, string pSection)
				{
					// SetData reassigns all three attributes of an existing entry, matching the
					// three-argument constructor.
					name = pName;
					type = pType;
					section = pSection;
				}

				/// <remarks/>
				[XmlAttribute()]
				public string name;

				/// <remarks/>
				[XmlAttribute()]
				public string type;

				/// <remarks/>
				[XmlAttribute()]
				public string section;
			}
		}
	}
}
