using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Attribute for inserting extra information from the enum used for extending the FileRef enum, that can be called when searching for the file
    /// </summary>
    internal sealed class FileExtensions : Attribute
    {
        private MIME mime;
        private string filetype;
        private Type sType;
        private string name = Space.Empty;

        public FileExtensions()
        { }

        public FileExtensions(MIME mime)
        {
            name = Space.Empty;
            Mime = mime;
        }

        public FileExtensions(string Filetype, MIME mime)
        {
            name = Space.Empty;
            name = Filetype;
            Mime = mime;
        }

        public FileExtensions(MIME mime, Type sType)
        {
            name = Space.Empty;
            Mime = mime;
            Stype = sType;
        }

        public FileExtensions(string Filetype, MIME mime, Type sType)
        {
            name = Space.Empty;
            Mime = mime;
            Stype = sType;
        }


        /// <summary>
        /// Which file type does this entry describe?
        /// </summary>
        public string Filetype
        {
            get
            {
                return filetype;
            }
            set
            {
                filetype = value;
            }
        }

        /// <summary>
        /// Which mime type does this file obtain? <see cref="MIME"/>
        /// </summary>
        public MIME Mime
        {
            get
            {
                return mime;
            }
            set
            {
                mime = value;
            }
        }

        /// <summary>
        /// Type tied to this file type
        /// </summary>
        public Type Stype
        {
            get
            {
                return sType;
            }
            set
            {
                sType = value;
            }
        }

        /// <summary>
        /// Internal name for syncronizing filetypes
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
    }

    /// <summary>
    /// A reference to information from the FileExtensions Attribute, that helps identifying and comparing the extended information of the FileRef enum type
    /// <seealso cref="FileExtensions"/>
    /// </summary>
    internal sealed class FileReference
    {
        private readonly string extension;
        private MIME mime;
        private string mimeString;
        private Type sType;
        private string name;

        public FileReference(FileExtensions fileExtensions)
        {
            name = fileExtensions.Name;
            mime = fileExtensions.Mime;
            extension = fileExtensions.Filetype;
            sType = fileExtensions.Stype;

            if (name == string.Empty)
            {
                name = OverloadMessages.NoNames;
            }
        }

        /// <summary>
        /// Determines whether or not the extension can be supplied on the Logo Proptery
        /// </summary>
        public bool IsValidForLogo
        {
            get
            {
                return ((int)mime & 64) == 0;
            }
        }

        /// <summary>
        /// Internal name that has been announced using the FileExtensions attribute
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Utilized by the MIME Identification System (see: <seealso cref="MIME"/>)
        /// </summary>
        public MIME Mime
        {
            get
            {
                return mime;
            }
            set
            {
                mime = value;
            }
        }

        /// <summary>
        /// The MIME Type in string format 
        /// </summary>
        public string MimeString
        {
            get
            {
                return mimeString;
            }
            set
            {
                mimeString = value;
            }
        }

        /// <summary>
        /// Type that has been announced using the FileExtensions attribute
        /// </summary>
        public Type SerializerType
        {
            get
            {
                return sType;
            }
            set
            {
                sType = value;
            }
        }

        /// <summary>
        /// File type that has been announced using the FileExtensions attribute
        /// 
        /// <seealso cref="FileExtensions"/>
        /// </summary>
        public string Fileext
        {
            get
            {
                return extension;
            }
        }
    }

    /// <summary>
    /// Internal simple Dictionary reference system that indexes the file references by the values of the fields they are announced on.
    /// 
    /// <seealso cref="FileExtensions"/>
    /// <seealso cref="FileReference"/>
    /// </summary>
    internal sealed class FileReferenceTable
    {
        private readonly Dictionary<string, FileReference> dict;

        /// <summary>
        /// Constructor insert type that announces the use of the Dictionary itself, and assimilates the information that is announced on the provided type.
        /// </summary>
        /// <param name="t">Type whose public static fields carry the FileExtensions attributes</param>
        public FileReferenceTable(Type t)
        {
            dict = new Dictionary<string, FileReference>();

            FieldInfo[] fields = t.GetFields(BindingFlags.Public | BindingFlags.Static);

            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo fieldInfo = fields[i];

                object[] array = fieldInfo.GetCustomAttributes(typeof(FileExtensions), false);
                FileReference fileReference;

                switch (array.Length)
                {
                    case 1:
                        {
                            fileReference = new FileReference((FileExtensions)array[0]);
                            break;
                        }
                    default:
                        {
                            continue;
                        }
                }
                fileReference.MimeString = (string)fieldInfo.GetValue(null);

                dict[fileReference.MimeString] = fileReference;
            }
        }

        /// <summary>
        /// Selects the File Reference tied to the given value.
        /// </summary>
        /// <param name="key">Value to select from the table</param>
        /// <returns>Selected reference, or null if none is found</returns>
        public FileReference this[string key]
        {
            get
            {
                dict.TryGetValue(key, out FileReference value);
                return value;
            }
        }
    }
}
