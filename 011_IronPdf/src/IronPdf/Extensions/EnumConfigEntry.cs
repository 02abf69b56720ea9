using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// EnumConfigEntry combines the knowledge of a specific enum value along with the specifics of the concrete class to
    /// be respresented.
    /// This class is only to be used by <code>EnumConfigList</code>
    /// </summary>
    sealed internal class EnumConfigEntry
    {
        private readonly string relatedValue;
        private curbgk enumValue;
        private string fieldValue;
        private Type optionType;
        private string command;

        /// <summary>
        /// Create an entry in the registry
        /// </summary>
        /// <param name="attribute">The attribute</param>
        public EnumConfigEntry(EnumValueAttribute attribute)
        {
            command = attribute.Command;
            enumValue = attribute.Value;
            relatedValue = attribute.RelatedValue;
            optionType = attribute.OptionType;
            if (command == string.Empty)
            {
                command = curcin.empldf("", 62013);
            }
        }

        /// <summary>
        /// The related value
        /// ie FrontPage
        /// </summary>
        public string RelatedValue => relatedValue;

        /// <summary>
        /// The value in the enum
        /// </summary> 
        public curbgk EnumValue
        {
            get
            {
                return enumValue;
            }
            set
            {
                enumValue = value;
                return;
            }
        }

        public string FieldValue
        {
            get
            {
                return fieldValue;
            }
            set
            {
                fieldValue = value;
                return;
            }
        }

        /// <summary>
        /// The type usable in a CLI as a command line option
        /// </summary>
        public Type OptionType
        {
            get
            {
                return optionType;
            }
            set
            {
                optionType = value;
                return;
            }
        }

        /// <summary>
        /// The CLI command
        /// </summary>
        public string Command
        {
            get
            {
                return command;
            }
            set
            {
                command = value;
                return;
            }
        }

        public bool HasNoFlags
        {
            get
            {
                return ((int)enumValue & curcik.emplcv(250)) == curcik.emplcv(0);
            }
        }

        /// <summary>
        /// Get the type of the option, derived from the enum value when none was given
        /// </summary>
        public Type GetOptionType()
        {
            Type type = optionType;
            if (type != null)
            {
                return type;
            }
            curbgk kind = (curbgk)((int)enumValue & curcik.emplcv(256));
            int code = (int)kind;
            if (code > curcik.emplcv(17))
            {
                if (code == curcik.emplcv(221))
                {
                    throw new NotImplementedException(curcin.empldf("", 60906));
                }
                if (code == curcik.emplcv(62))
                {
                    throw new NotImplementedException(curcin.empldf("", 61140));
                }
                return null;
            }
            switch (code - curcik.emplcv(1))
            {
                case 0:
                    return typeof(curbhs);
                case 1:
                    return typeof(curbil);
                case 2:
                    return typeof(curbhc);
                case 3:
                    return typeof(curbhn);
                case 4:
                    return typeof(curbig);
                case 5:
                    return typeof(curbhg);
                case 6:
                    return typeof(curbii);
                case 7:
                    return typeof(curbhb);
                case 8:
                    return typeof(curbhi);
                case 9:
                    return typeof(curbhi);
                case 10:
                    return typeof(curbhz);
                case 11:
                case 12:
                case 13:
                    return null;
                case 14:
                    return typeof(curbhu);
                case 15:
                    return typeof(curbmc);
            }
            if (code == curcik.emplcv(17))
            {
                throw new NotImplementedException(curcin.empldf("", 61569));
            }
            return null;
        }
    }
}
