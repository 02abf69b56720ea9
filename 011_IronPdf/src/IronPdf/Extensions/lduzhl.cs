using IronPdf.Extensions;
using System;


namespace IronPdf.Extensions
{
    /// <summary>
    /// A CRC class calculating on a byte-by-byte basis.
    /// </summary>
    internal sealed class pwwekc : pwwekd
    {
        private const uint XorMask = 0xffffffffu;

        private static readonly uint[] crcTable;

        private uint crc;

        internal static uint jkthqu(uint crcValue, byte value)
        {
            return crcTable[((int)crcValue ^ value) & pwweyq.fcnweh(27)] ^ crcValue >> pwweyq.fcnweh(7);
        }

        /// <summary>
        /// Reset the CRC-32 data register.
        /// </summary>
        public void jkthqu()
        {
            crc = (uint)pwweyq.fcnweh(0);
        }

        /// <summary>
        /// Update the CRC-32 data register with a byte.
        /// </summary>
        /// <param name="value">Byte to update the CRC-32 data register with.</param>
        public void jkthqv(int value)
        {
            crc ^= XorMask;
            crc = crcTable[(crc ^ value) & pwweyq.fcnweh(27)] ^ crc >> pwweyq.fcnweh(7);
            crc ^= XorMask;
        }

        /// <summary>
        /// Update the CRC-32 data register with the contents of a byte buffer.
        /// </summary>
        /// <param name="buffer">
        /// Data is read from this array and added to the CRC value.
        /// </param>
        public void jkthqv(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(pwweyr.bddbwd("bmwlg", 61002));
            }

            jkthqv(buffer, pwweyq.fcnweh(0), buffer.Length);
        }

        /// <summary>
        /// Update CRC-32 data register with byte buffer contents.
        /// </summary>
        /// <param name="buffer">Byte array containing data to be added to the CRC-32 buffer.</param>
        /// <param name="offset">Offset within the array to start adding data.</param>
        /// <param name="count">The number of bytes to make up the CRC-32 buffer contents.</param>
        public void jkthqv(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException(pwweyr.bddbwd("cnpoi", 62408));
            }

            if (count < pwweyq.fcnweh(0))
            {
                throw new ArgumentOutOfRangeException(pwweyr.bddbwd("ecufc", 62496), pwweyr.bddbwd("cbef", 59542));
            }

            if (offset < pwweyq.fcnweh(0) || offset + count > buffer.Length)
            {
                throw new ArgumentOutOfRangeException(pwweyr.bddbwd("disfc", 63166));
            }

            crc ^= XorMask;
            while ((count -= pwweyq.fcnweh(1)) >= pwweyq.fcnweh(0))
            {
                crc = crcTable[((int)crc ^ buffer[offset++]) & pwweyq.fcnweh(27)] ^ crc >> pwweyq.fcnweh(7);
            }

            crc ^= XorMask;
        }

        /// <summary>
        /// Get the current calculated value of the CRC-32 data register.
        /// </summary>
        public long vijphy
        {
            get
            {
                return crc;
            }
            set
            {
                crc = (uint)value;
            }
        }
    }

    /// <summary>
	/// Attribute describing an entity value attached to a field.
	/// </summary>
    internal class pwwekf : System.Attribute
    {
        private string defaultValue;

        private pwweke flags;

        private System.Type valueType;

        private string fieldName = pwweyr.bddbwd("qsqxosof", 60495);
        
        public pwwekf()
        {
        }
        
        public pwwekf(pwweke flags)
        {
            fieldName = pwweyr.bddbwd("qxos", 59120);
            eetjds = flags;
        }

        public pwwekf(string name, pwweke flags)
        {
            fieldName = pwweyr.bddbwd("neufogqtfewm", 63118);
            fieldName = name;
            eetjds = flags;
        }

        public pwwekf(pwweke flags, System.Type type)
        {
            fieldName = pwweyr.bddbwd("swt", 62930);
            eetjds = flags;
            valueType = type;
        }

        public pwwekf(string name, pwweke flags, System.Type type)
        {
            fieldName = pwweyr.bddbwd("mptfinuttus", 58471);
            fieldName = name;
            eetjds = flags;
            valueType = type;
        }

        
        /// <summary>
        /// Returns the optional default value of the entity.
        /// </summary>
        public string eetjdr
        {
            get
            {
                return defaultValue;
            }
            set
            {
                defaultValue = value;
            }
        }

        
        /// <summary>
        /// Flags describing the entity.
        /// </summary>
        public pwweke eetjds
        {
            get
            {
                return flags;
            }
            set
            {
                flags = value;
            }
        }

        
        /// <summary>
        /// Type of the entity's value.
        /// </summary>
        public System.Type eetjdt
        {
            get
            {
                return valueType;
            }
            set
            {
                valueType = value;
            }
        }

        /// <summary>
        /// Name of the field the attribute is attached to.
        /// </summary>
        public string eetjdu
        {
            get
            {
                return fieldName;
            }
            set
            {
                fieldName = value;
            }
        }
    }

    /// <summary>
	/// Helper class for creating entity type descriptions.
	/// </summary>
	internal class pwweks
    {
        /// <summary>
        /// Creates the entity type description of the specified type.
        /// </summary>
        /// <param name="type">Type whose fields describe the entity values.</param>
        /// <returns>Description of the entity type.</returns>
        internal static pwweku dftdpc(System.Type type)
        {
            return new pwweku(type);
        }

		internal static int dftdpc(int value)
        {
            switch (value)
            {
                case 121:
                    return -254;
                case 122:
                    return -249;
                case 124:
                    return -251;
                case 126:
                    return -245;
                case 127:
                    return -252;
                case 128:
                    return -253;
                case 131:
                    return -256;
                case 132:
                    return -247;
                default:
                    return -1;
            }
        }
    }

    /// <summary>
    /// Describes an entity value instance.
    /// </summary>
	internal sealed class pwwekt
    {
        // Default value.
        private readonly string defaultValue;

        // Access flags
        private pwweke flags;

        // Entity name
        private string name;

        // Entity type (reference)
        private System.Type valueType;

        // Field name
        private string fieldName;
        
        
        /// <summary>
        /// Creates an entity value instance.
        /// </summary>
        /// <param name="attribute">Attribute containing an entity value description.</param>
        public pwwekt(pwwekf attribute)
        {
            fieldName = attribute.eetjdu;
            defaultValue = attribute.eetjdr;
            valueType = attribute.eetjdt;
            flags = attribute.eetjds;
            if (fieldName == string.Empty)
            {
                fieldName = pwweyr.bddbwd("jaultv", 61631);
            }
        }

        
        /// <summary>
        /// Gets the reference to this entity's specific type.
        /// </summary>
        public System.Type qeywnp()
        {
            System.Type type = valueType;
            if (type != null)
            {
                return type;
            }

            pwweke kind = (pwweke)((int)flags & pwweyq.fcnweh(1872));
            switch ((int)kind - pwweyq.fcnweh(1))
            {
                case 0:
                    type = typeof(pwwelm);
                    break;
                case 1:
                    type = typeof(pwwemf);
                    break;
                case 2:
                    type = typeof(pwwekw);
                    break;
                case 3:
                    type = typeof(pwwelh);
                    break;
                case 4:
                    type = typeof(pwwema);
                    break;
                case 5:
                    type = typeof(pwwela);
                    break;
                case 6:
                    type = typeof(pwwemc);
                    break;
                case 7:
                    type = typeof(pwwekv);
                    break;
                case 8:
                case 9:
                    type = typeof(pwwelc);
                    break;
                case 10:
                    type = typeof(pwwelt);
                    break;
                case 14:
                    type = typeof(pwwelo);
                    break;
                case 15:
                    type = typeof(pwwepw);
                    break;
                default:
                    if ((int)kind > pwweyq.fcnweh(18))
                    {
                        if ((int)kind == pwweyq.fcnweh(60))
                        {
                            throw new NotImplementedException(pwweyr.bddbwd("xwwqlvuaffpjqc", 62981));
                        }
                        if ((int)kind == pwweyq.fcnweh(56))
                        {
                            throw new NotImplementedException(pwweyr.bddbwd("esssxlrwxblqc", 61923));
                        }
                        if ((int)kind == pwweyq.fcnweh(185))
                        {
                            return null;
                        }
                    }
                    else if ((int)kind == pwweyq.fcnweh(18))
                    {
                        throw new NotImplementedException(pwweyr.bddbwd("wsvqftzxgzfa", 61660));
                    }
                    break;
            }

            return type;
        }

        
        /// <summary>
        /// Checks if the entity is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return ((int)flags & pwweyq.fcnweh(342)) == pwweyq.fcnweh(0);
            }
        }

        /// <summary>
        /// Gets the reference to the entity's default value.
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Gets the reference to the entity's access flags.
        /// </summary>
        public pwweke Flags
        {
            get
            {
                return flags;
            }
            set
            {
                flags = value;
            }
        }

        
        /// <summary>
        /// Gets the reference to the entity's name.
        /// </summary>
        public string kdfoje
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
        /// Gets the reference to the type of the entity's value object.
        /// </summary>
        public System.Type ValueType
        {
            get
            {
                return valueType;
            }
            set
            {
                valueType = value;
            }
        }

        
        /// <summary>
        /// Gets the reference to the name of the field the entity is attached to.
        /// </summary>
        public string kdfojf
        {
            get
            {
                return fieldName;
            }
            set
            {
                fieldName = value;
            }
        }
    }

    /// <summary>
	/// Describes the entity object type.
	/// </summary>
	internal class pwweku
    {
        private readonly System.Collections.Generic.Dictionary<string, pwwekt> entities;
        
        /// <summary>
        /// Creates the <c>EntityType</c> from the class object type.
        /// </summary>
        /// <param name="type">Class' type reference.</param>
        public pwweku(System.Type type)
        {
            entities = new System.Collections.Generic.Dictionary<string, pwwekt>();
            System.Reflection.FieldInfo[] fields = type.GetFields((System.Reflection.BindingFlags)pwweyq.fcnweh(136));
            for (int index = pwweyq.fcnweh(0); index < fields.Length; index += pwweyq.fcnweh(1))
            {
                System.Reflection.FieldInfo field = fields[index];
                object[] attributes = field.GetCustomAttributes(typeof(pwwekf), pwweyq.fcnweh(0) != 0);
                if (attributes.Length == pwweyq.fcnweh(1))
                {
                    pwwekt entity = new pwwekt((pwwekf)attributes[pwweyq.fcnweh(0)]);
                    entity.kdfoje = (string)field.GetValue(null);
                    entities[entity.kdfoje] = entity;
                }
            }
        }

        
        /// <summary>
        /// Returns the entity's value by a specified key name from this class.
        /// </summary>
        /// <param name="key">Name of the entity value.</param>
        /// <returns>An entity's reference or null.</returns>
        public pwwekt this[string key]
        {
            get
            {
                pwwekt entity;
                entities.TryGetValue(key, out entity);
                return entity;
            }
        }
    }
}
