using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a field in an enumeration. Each field can have an associated attribute
    /// of type <see cref="kbliyb"/> that has the description of the field.
    /// <para>These fields are contained in <see cref="EnumTextCollection"/>.</para>
    /// </summary>
    sealed class EnumTextField
    {
        private readonly string text;
        private kbliya source;
        private string name;
        private Type enumType;
        private string id;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTextField"/> class.
        /// </summary>
        /// <param name="attribute">The attribute associated with the field.</param>
        public EnumTextField(kbliyb attribute)
        {
            id = attribute.xkhhlh;
            source = attribute.xkhhlf;
            text = attribute.xkhhle;
            enumType = attribute.xkhhlg;
            if (id == string.Empty)
            {
                id = "".Replace("", "");
            }
        }

        /// <summary>
        /// Retrieves the enum type to which this field belongs.
        /// <para>This information is retrieved from the attribute of this field, i.e., all fields of
        /// the same enum type contain information on the same enum type.</para>
        /// </summary>
        public Type GetEnumType()
        {
            Type type = enumType;
            if (type != null)
            {
                return type;
            }

            kbliya kind = (kbliya)((int)source & kbljmm.ohbdnm(1872));
            if ((int)kind <= kbljmm.ohbdnm(18))
            {
                switch ((int)kind - kbljmm.ohbdnm(1))
                {
                    case 0:
                        type = typeof(kblizi);
                        break;
                    case 1:
                        type = typeof(kbljab);
                        break;
                    case 2:
                        type = typeof(kbliys);
                        break;
                    case 3:
                        type = typeof(kblizd);
                        break;
                    case 4:
                        type = typeof(kblizw);
                        break;
                    case 5:
                        type = typeof(kbliyw);
                        break;
                    case 6:
                        type = typeof(kblizy);
                        break;
                    case 7:
                        type = typeof(kbliyr);
                        break;
                    case 8:
                        type = typeof(kbliyy);
                        break;
                    case 9:
                        type = typeof(kbliyy);
                        break;
                    case 10:
                        type = typeof(kblizp);
                        break;
                    case 11:
                    case 12:
                    case 13:
                        break;
                    case 14:
                        type = typeof(kblizk);
                        break;
                    case 15:
                        type = typeof(kbljds);
                        break;
                    default:
                        if ((int)kind == kbljmm.ohbdnm(18))
                        {
                            throw new NotImplementedException("".Replace("", ""));
                        }
                        break;
                }
            }
            else if ((int)kind == kbljmm.ohbdnm(60))
            {
                throw new NotImplementedException("".Replace("", ""));
            }
            else if ((int)kind == kbljmm.ohbdnm(56))
            {
                throw new NotImplementedException("".Replace("", ""));
            }
            else if ((int)kind == kbljmm.ohbdnm(185))
            {
                return null;
            }
            return type;
        }

        /// <summary>
        /// <see langword="true" /> if the field is contained in the assembly; <see langword="false" /> if it is not.
        /// </summary>
        public bool IsInAssembly => ((int)source & kbljmm.ohbdnm(342)) == kbljmm.ohbdnm(0);

        /// <summary>
        /// Gets the text associated with this field.
        /// </summary>
        public string Text => text;

        /// <summary>
        /// Gets or sets a value that indicates how to read the field; i.e., from where to get its value.
        /// </summary>
        public kbliya Source
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
            }
        }

        /// <summary>
        /// Gets or sets the field name.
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
        /// Gets or sets the type of enumeration to which the field belongs.
        /// </summary>
        public Type EnumType
        {
            get
            {
                return enumType;
            }
            set
            {
                enumType = value;
            }
        }

        /// <summary>
        /// Gets or sets the id of the field.
        /// <para>A field can have an id specified in its attribute.</para>
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
    }
}
