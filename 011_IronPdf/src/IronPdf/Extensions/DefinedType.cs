/*
 * Serves as a base class that keeps the file name given at construction plus integer, string,
 * float and flag properties, most of which subclasses fill in through protected setters. Static
 * helpers build lower-case keys from a type string and embedder flags. Every value lives in a
 * plain field and starts at zero, null or false until something assigns it.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Not sealed, and its only constructor is protected, so instances exist only as derived types.
    /// </summary>
    class DefinedType
    {
        int _offsetBegin;
        int _offsetEnd;
        int _value;
        string _typeName;
        int _flags;
        string _contents;
        bool _repeatable;
        float _result;

        /// <summary>
        /// Assigned once by the constructor and readonly afterwards; FileName exposes it and has no
        /// setter.
        /// </summary>
        private readonly string filename;
        int _ext1decl;
        int _extension_end_index1;
        int _BOUNDARY;
        int _MIN_TYPE_BOUND;
        int _noOfCharacters;
        int _leftOf;
        int _heightText;
        int _textJustification;
        string _fontName;
        string _foreColor;
        int _pagesInfo;
        int _x_xPos;
        int _y_yPos;
        int _line_lineNo;
        int _crossref_crossNum;

        /// <summary>
        /// Stores the name as given; a null or empty name is accepted without any check.
        /// </summary>
        protected DefinedType(string fileName)
        {
            this.filename = fileName;
        }
        //
        // Summary:
        //     Get the type name of a type definition.
        //
        // Parameters:
        //   typeDef:
        //     Type definition.
        //
        // Returns:
        //     Type name.
        internal static string TypeByteString(TypeDefinition typeDef)
        {
            // Reads the name through member access on typeDef, so a null typeDef throws a
            // NullReferenceException rather than returning null.
            return typeDef.typeDefinitionType.TypeString;
        }

        //
        // Summary:
        //     Get lower case string.
        //
        // Parameters:
        //   str:
        //     String.
        //
        // Returns:
        //     Lower case string.
        internal static string LowerCaseString(string str)
        {
            // Uses the invariant culture so the same input lowers the same way on every machine,
            // for example 'FILE' becomes 'file' whatever the current culture; a null str throws a
            // NullReferenceException.
            return str.ToLowerInvariant();
        }

        //
        // Summary:
        //     Get string from type and flag.
        //
        // Parameters:
        //   type:
        //     Type string.
        //
        //   flags:
        //     Flags.
        //
        // Returns:
        //     String by the type and flags.
        internal static string ByteStringFromTypeAndFlags(string type, EmbedderFlags flags)
        {
            // Each test masks flags and compares the result with the mask itself, so it is true
            // only when every bit of that member is set; any other bits in flags are ignored.
            return StringFromTypeAndFlags(type, (flags & EmbedderFlags.EmbeddedEBLC) == EmbedderFlags.EmbeddedEBLC, (flags & EmbedderFlags.Super) == EmbedderFlags.Super);
        }

        //
        // Summary:
        //     Get string from type and flag.
        //
        // Parameters:
        //   type:
        //     Type string.
        //
        //   hasEmbeddedEblc:
        //     Embedded EBLC flag.
        //
        //   isSuper:
        //     Super flag.
        //
        // Returns:
        //     String by the type and flags.
        internal static string StringFromTypeAndFlags(string type, bool hasEmbeddedEblc, bool isSuper)
        {
            // Joins the lowered type, an underscore, then the optional parts. For 'Glyf', both
            // flags give 'glyf_ebdt_super', only the embedded flag gives 'glyf_ebdt', only super
            // gives 'glyf__super', and neither gives 'glyf_'. A null type throws.
            return type.ToLowerInvariant() + "_" + (hasEmbeddedEblc ? "ebdt" : string.Empty) + (isSuper ? "_super" : string.Empty);
        }

        //
        // Summary:
        //     Offset begin index.
        public int OffsetBeginIndex
        {
            get
            {
                return _offsetBegin;
            }
            protected set
            {
                _offsetBegin = value;
            }
        }

        //
        // Summary:
        //     Offset end index.
        public int OffsetEndIndex
        {
            get
            {
                return _offsetEnd;
            }
            protected set
            {
                _offsetEnd = value;
            }
        }

        public int Value
        {
            get
            {
                return _value;
            }
            protected set
            {
                _value = value;
            }
        }

        //
        // Summary:
        //     Type name.
        public string TypeName
        {
            get
            {
                return _typeName;
            }
            // Unlike most properties here, the setter is private, so subclasses cannot change
            // TypeName; only code inside DefinedType can.
            private set
            {
                _typeName = value;
            }
        }

        //
        // Summary:
        //     Flags.
        public int Flags
        {
            get
            {
                return _flags;
            }
            // A plain int, separate from the EmbedderFlags taken by ByteStringFromTypeAndFlags,
            // and also settable only inside this class.
            private set
            {
                _flags = value;
            }
        }

        public string Contents
        {
            get
            {
                return _contents;
            }
            protected set
            {
                _contents = value;
            }
        }

        //
        // Summary:
        //     Visible flag.
        public virtual bool Visible
        {
            // The base answer is always false; only an override in a subclass can report true.
            get
            {
                return false;
            }
        }

        //
        // Summary:
        //     Repeatable flag.
        public bool Repeatable
        {
            get
            {
                return _repeatable;
            }
            private set
            {
                _repeatable = value;
            }
        }

        //
        // Summary:
        //     System Activated flag.
        public virtual bool SystemActivated
        {
            // Virtual with a fixed false in the base class, like Visible; only an override can
            // return true.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The only float-valued property; like most others here, only subclasses can set it.
        /// </summary>
        public float Result
        {
            get
            {
                return _result;
            }
            protected set
            {
                _result = value;
            }
        }

        //
        // Summary:
        //     File name.
        public string FileName
        {
            // A read-only view of the readonly field set in the constructor, so it stays the same
            // for the object's whole life.
            get
            {
                return filename;
            }
        }

        /// <summary>
        /// Ext1BeginIndex and Ext1EndIndex pair the same way as the offset indexes and are likewise
        /// settable only by subclasses.
        /// </summary>
        public int Ext1BeginIndex
        {
            get
            {
                return _ext1decl;
            }
            protected set
            {
                _ext1decl = value;
            }
        }

        public int Ext1EndIndex
        {
            get
            {
                return _extension_end_index1;
            }
            protected set
            {
                _extension_end_index1 = value;
            }
        }

        public int BOUNDARY
        {
            get
            {
                return _BOUNDARY;
            }
            protected set
            {
                _BOUNDARY = value;
            }
        }

        public int MIN_TYPE_BOUND
        {
            get
            {
                return _MIN_TYPE_BOUND;
            }
            protected set
            {
                _MIN_TYPE_BOUND = value;
            }
        }

        public int NoOfCharacters
        {
            get
            {
                return _noOfCharacters;
            }
            protected set
            {
                _noOfCharacters = value;
            }
        }

        public int LeftOf
        {
            get
            {
                return _leftOf;
            }
            protected set
            {
                _leftOf = value;
            }
        }

        public int HeightText
        {
            get
            {
                return _heightText;
            }
            protected set
            {
                _heightText = value;
            }
        }

        public int TextJustification
        {
            get
            {
                return _textJustification;
            }
            protected set
            {
                _textJustification = value;
            }
        }

        public string FontName
        {
            get
            {
                return _fontName;
            }
            // FontName and ForeColor have private setters, so only DefinedType itself may assign
            // them.
            private set
            {
                _fontName = value;
            }
        }

        public string ForeColor
        {
            get
            {
                return _foreColor;
            }
            private set
            {
                _foreColor = value;
            }
        }

        //
        // Summary:
        //     Pages information.
        public int PagesInfo
        {
            get
            {
                return _pagesInfo;
            }
            protected set
            {
                _pagesInfo = value;
            }
        }

        /// <summary>
        /// The coordinates and the line and cross-reference numbers are plain ints with protected
        /// setters; no range is enforced when they are set.
        /// </summary>
        public int X_XPos
        {
            get
            {
                return _x_xPos;
            }
            protected set
            {
                _x_xPos = value;
            }
        }

        public int Y_YPos
        {
            get
            {
                return _y_yPos;
            }
            protected set
            {
                _y_yPos = value;
            }
        }

        public int Line_LineNo
        {
            get
            {
                return _line_lineNo;
            }
            protected set
            {
                _line_lineNo = value;
            }
        }

        public int CrossRef_CrossNum
        {
            get
            {
                return _crossref_crossNum;
            }
            protected set
            {
                _crossref_crossNum = value;
            }
        }
    }
}
