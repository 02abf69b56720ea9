/*
 * Turns an encoded license key string into a list of license items, an optional lock object and a
 * signature with the bytes it covers. ReadSecurityDictionary is the entry point: NormalizePassword
 * strips the key and picks a password provider, then ReadItems turns the key into bytes, decrypts
 * everything after a fixed-length header and walks a stream of 4-bit tagged records with a
 * BitReader. Each tag goes to a Read* method that fills the current LicenseItem, and the bit
 * layout each method expects must match the writer's field order exactly. The provider, once
 * chosen, stays in a field for later calls. The optional item factory supplies attribute,
 * component, constraint and lock instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads the license entries, the lock settings and the signature held in an encoded license key.
    /// </summary>
    internal sealed class PdfSecurityReader : SecurityReaderBase
    {
        /// <summary>
        /// Optional; without it attributes and components fall back to plain instances and locks
        /// cannot be created, while ReadCustomConstraint calls it with no fallback.
        /// </summary>
        private SecurityItemFactory _itemFactory;
        /// <summary>
        /// Set by the constructor or picked on the first NormalizePassword call, then reused by
        /// every later read on this instance.
        /// </summary>
        private BrilaLioPasswordProvider _passwordProvider;
        /// <summary>
        /// Written during parsing by ReadLock, so a read that throws after a lock record can still
        /// leave this changed.
        /// </summary>
        private LockInfo _lockInfo;
        /// <summary>
        /// Replaced only after a whole read succeeds, so a failed read keeps the earlier list.
        /// </summary>
        private List<SecurityItem> _objectStreams;
        /// <summary>
        /// Bytes from the end of the header up to the byte-aligned start of the signature, filled
        /// at the end of ReadItems.
        /// </summary>
        private byte[] _signedData;
        /// <summary>
        /// Byte array read after the last record; null until a read reaches the signature.
        /// </summary>
        private byte[] _signature;
        private int _decryptedLength;

        /// <summary>
        /// Null until a tag-13 record has been read.
        /// </summary>
        public LockInfo LockInfo
        {
            get
            {
                return this._lockInfo;
            }
        }

        /// <summary>
        /// Returns the same signature bytes as WrongUserPasswordKey.
        /// </summary>
        public byte[] UserKey
        {
            get
            {
                return this._signature;
            }
        }

        /// <summary>
        /// Returns the signed span, not the signature.
        /// </summary>
        public byte[] OwnerKey
        {
            get
            {
                return this._signedData;
            }
        }

        public byte[] WrongUserPasswordKey
        {
            get
            {
                return this._signature;
            }
        }

        /// <summary>
        /// True only once a read has stored a signature of at least one byte.
        /// </summary>
        public bool IsLocked
        {
            get
            {
                return this._signature != null && this._signature.Length > 0;
            }
        }

        /// <summary>
        /// Byte count at the start of the key that is skipped by the record reader and, when above
        /// zero, passed to PayloadCipher.Decrypt; set it before reading, as ReadItems uses it
        /// throughout. Zero turns off both the decrypt and the skip.
        /// </summary>
        public int DecryptedLength
        {
            get
            {
                return this._decryptedLength;
            }
            set
            {
                this._decryptedLength = value;
            }
        }

        public IList<SecurityItem> ObjectStreams
        {
            get
            {
                return this._objectStreams;
            }
        }

        /// <summary>
        /// Explicit interface member that hands out the same list as ObjectStreams.
        /// </summary>
        IEnumerable<SecurityItem> SecurityReaderBase.Children
        {
            get
            {
                return this.ObjectStreams;
            }
        }

        public PdfSecurityReader(SecurityItemFactory itemFactory) : this(itemFactory, null)
        {
        }

        /// <summary>
        /// A null provider is allowed; NormalizePassword then picks one from the key's format.
        /// </summary>
        public PdfSecurityReader(SecurityItemFactory itemFactory, BrilaLioPasswordProvider passwordProvider)
        {
            // Defaults to the LicenseItem header size; callers may change it afterwards.
            this.DecryptedLength = LicenseItem.HeaderLength;
            this._objectStreams = new List<SecurityItem>();
            this._itemFactory = itemFactory;
            this._passwordProvider = passwordProvider;
        }

        public void ReadSecurityDictionary(string password)
        {
            if(password == null)
            {
                // An empty string passes this check and fails later as InvalidData.
                throw new ArgumentNullException("password member can't be null.");
            }
            // Items are gathered in a local list so the field only changes when the whole read
            // succeeds.
            List<SecurityItem> list = new List<SecurityItem>();
            try
            {
                ReadVariousUsingPasswordCore(list, password);
                this._objectStreams = list;
            }
            catch(Exception ex)
            {
                // Reader exceptions are rethrown as they are; every other exception is wrapped by
                // PostScriptSecurityReaderException.Instance.
                if(!((ex is PdfSecurityReaderException) ? false : true))
                {
                    throw;
                }
                throw PostScriptSecurityReaderException.Instance.Wrap(ex);
            }
        }

        private void ReadVariousUsingPasswordCore(List<SecurityItem> list, string password)
        {
            string text = NormalizePassword(password);
            ReadItems(list, text);
        }

        /// <summary>
        /// Builds a copy without control characters and without the character given by
        /// IntegerConstants.Get(102), then chooses a provider if none is set and returns whichever
        /// form that provider accepts.
        /// </summary>
        private string NormalizePassword(string password)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < password.Length; i++)
            {
                char c = password[i];
                if (c == IntegerConstants.Get(102))
                {
                    continue;
                }
                if (!char.IsControl(c))
                {
                    builder.Append(c);
                }
            }
            string stripped = builder.ToString();
            // Detection runs only when no provider exists yet; the chosen one is kept for later
            // reads on this instance.
            if (this._passwordProvider == null)
            {
                // The standard format is tested on the stripped text.
                if (StandardPasswordProvider.IsMatch(stripped))
                {
                    this._passwordProvider = new StandardPasswordProvider();
                }
                else if (LegacyPasswordProvider.IsMatch(password))
                {
                    this._passwordProvider = new LegacyPasswordProvider();
                }
                else
                {
                    // A key matching neither format is rejected before any bytes are decoded.
                    throw new PdfSecurityReaderException(SecurityReaderError.InvalidData);
                }
            }
            // The unstripped input is returned when the provider accepts the special character;
            // otherwise the stripped copy is used.
            if (this._passwordProvider.SupportsCharacter((char)IntegerConstants.Get(102)))
            {
                return password;
            }
            return stripped;
        }

        /// <summary>
        /// Reads records until tag 0, or until a compact item (tag 9), which ends the loop at once
        /// without a terminator. Then it reads the signature and copies the signed span.
        /// </summary>
        private void ReadItems(IList<SecurityItem> items, string password)
        {
            byte[] data = this._passwordProvider.GetBytes(password);
            // Needs at least one byte past the header; for example, with a header of 4, a 4-byte
            // key is rejected.
            if (data.Length <= DecryptedLength)
            {
                throw new PdfSecurityReaderException(SecurityReaderError.InvalidData);
            }
            if (DecryptedLength > 0)
            {
                // The header is passed to the cipher as a separate copy, and only the range after
                // it is handed over for decryption.
                byte[] header = new byte[DecryptedLength];
                Array.Copy(data, header, DecryptedLength);
                PayloadCipher.Decrypt(data, header, DecryptedLength, data.Length - DecryptedLength);
            }
            using (BitReader reader = new BitReader(new MemoryStream(data)))
            {
                // Skips the header so the first 4-bit tag is read from the first byte after it.
                reader.ReadBytes(DecryptedLength);
                LicenseItem item = new LicenseItem(password);
                // Starts as true, so if the first record is not a start tag, the initial item gets
                // the data and is added to the list. An empty record stream (tag 0 first) adds
                // nothing.
                bool pending = true;
                bool finished = false;
                int recordType = (int)reader.ReadBits(4);
                while (recordType != 0)
                {
                    finished = false;
                    switch (recordType)
                    {
                        // Tags 1, 9 and 14 start a new item; every other tag adds data to the item
                        // most recently started.
                        case 1:
                            item = new LicenseItem(password);
                            ReadItemHeader(item, reader);
                            pending = true;
                            break;
                        case 2:
                            ReadProduct(item, reader);
                            break;
                        case 3:
                            ReadLicensee(item, reader);
                            break;
                        case 4:
                            ReadIssuer(item, reader);
                            break;
                        case 5:
                            ReadFeature(item, reader);
                            break;
                        case 6:
                            ReadAttribute(item, reader);
                            break;
                        case 7:
                            ReadComponent(item, reader);
                            break;
                        case 8:
                            ReadConstraint(item, reader);
                            break;
                        case 9:
                            item = new LicenseItem(password);
                            ReadCompactItem(item, reader);
                            pending = true;
                            // Stops the loop after this record, so a compact item is always the
                            // last item in the list.
                            finished = true;
                            break;
                        case 10:
                            ReadExtendedLicensee(item, reader);
                            break;
                        case 11:
                            ReadConstraintV2(item, reader);
                            break;
                        case 12:
                            ReadProductIdentifier(item, reader);
                            break;
                        case 13:
                            ReadLock(item, reader);
                            break;
                        case 14:
                            item = new LicenseItem(password);
                            ReadItemHeaderV2(item, reader);
                            pending = true;
                            break;
                        // Tag 15 is the only 4-bit value left unhandled, and it rejects the whole
                        // key.
                        default:
                            throw new PdfSecurityReaderException(SecurityReaderError.InvalidData);
                    }
                    // Adds a new item to the list once, right after its header record, so later
                    // records change an item that is already in the list.
                    if (pending)
                    {
                        items.Add(item);
                        pending = false;
                    }
                    if (finished)
                    {
                        break;
                    }
                    recordType = (int)reader.ReadBits(4);
                }
                // The stream position counts the header bytes too, so the header length is taken
                // off. For example, with a header of 4 and the signature starting at byte 40, the
                // signed span is 36 bytes, from byte 4 to byte 39.
                int signedLength = ReadSignature(item, reader) - DecryptedLength;
                this._signedData = new byte[signedLength];
                // Copied from the buffer as it stands after the decrypt call.
                Array.Copy(data, DecryptedLength, this._signedData, 0, signedLength);
            }
        }

        /// <summary>
        /// Each of the 4 flag bits marks an optional field, and the present fields follow in bit
        /// order. For example, flags 5 (binary 0101) read a key string and then an expiration date.
        /// </summary>
        private void ReadItemHeader(LicenseItem item, BitReader reader)
        {
            int flags = (int)reader.ReadBits(4);
            if (GetBit(flags, 0))
            {
                item.Key = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                item.IssueDate = reader.ReadDateTime();
            }
            if (GetBit(flags, 2))
            {
                item.ExpirationDate = reader.ReadDateTime();
            }
            if (GetBit(flags, 3))
            {
                item.Description = reader.ReadString();
            }
        }

        /// <summary>
        /// Same layout as ReadItemHeader with a fifth flag bit for the maintenance expiration date,
        /// which is read last.
        /// </summary>
        private void ReadItemHeaderV2(LicenseItem item, BitReader reader)
        {
            int flags = (int)reader.ReadBits(5);
            if (GetBit(flags, 0))
            {
                item.Key = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                item.IssueDate = reader.ReadDateTime();
            }
            if (GetBit(flags, 2))
            {
                item.ExpirationDate = reader.ReadDateTime();
            }
            if (GetBit(flags, 3))
            {
                item.Description = reader.ReadString();
            }
            if (GetBit(flags, 4))
            {
                item.MaintenanceExpirationDate = reader.ReadDateTime();
            }
        }

        /// <summary>
        /// Compact layout: the key is a number turned into a string, and the expiration uses
        /// ReadDate instead of ReadDateTime.
        /// </summary>
        private void ReadCompactItem(LicenseItem item, BitReader reader)
        {
            int flags = (int)reader.ReadBits(4);
            if (GetBit(flags, 0))
            {
                item.Key = reader.ReadNumber().ToString();
            }
            if (GetBit(flags, 1))
            {
                item.ExpirationDate = reader.ReadDate();
            }
            UsageConstraint usage = new UsageConstraint();
            // A usage constraint is attached only when flag bit 2 is set, and it then carries only
            // MaxCount.
            bool hasCount = GetBit(flags, 2);
            if (hasCount)
            {
                usage.MaxCount = (int)reader.ReadNumber();
            }
            if (hasCount)
            {
                item.Constraints.Add(usage);
            }
            if (GetBit(flags, 3))
            {
                item.Description = reader.ReadString();
            }
        }

        /// <summary>
        /// All four strings are always read in this order to keep the stream aligned, even when the
        /// result is empty and gets dropped.
        /// </summary>
        private void ReadProduct(LicenseItem item, BitReader reader)
        {
            string first = reader.ReadString();
            string second = reader.ReadString();
            string text = new ProductIdentifier(first, second) { Version = reader.ReadString(), Platform = reader.ReadString() }.ToString();
            if (!string.IsNullOrEmpty(text))
            {
                item.Products.Add(text);
            }
        }

        private void ReadProductIdentifier(LicenseItem item, BitReader reader)
        {
            // The three flag bits come before the name string, which is always present; the bits
            // then mark edition, version and platform.
            int flags = (int)reader.ReadBits(3);
            ProductIdentifier identifier = new ProductIdentifier(reader.ReadString());
            if (GetBit(flags, 0))
            {
                identifier.Edition = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                identifier.Version = reader.ReadString();
            }
            if (GetBit(flags, 2))
            {
                identifier.Platform = reader.ReadString();
            }
            string text = identifier.ToString();
            if (!string.IsNullOrEmpty(text))
            {
                item.Products.Add(text);
            }
        }

        /// <summary>
        /// Replaces any licensee set by an earlier record on the same item rather than merging with
        /// it.
        /// </summary>
        private void ReadLicensee(LicenseItem item, BitReader reader)
        {
            int flags = (int)reader.ReadBits(4);
            LicenseeInfo licensee = new LicenseeInfo();
            if (GetBit(flags, 0))
            {
                licensee.Code = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                licensee.Name = reader.ReadString();
            }
            if (GetBit(flags, 2))
            {
                licensee.Contact = reader.ReadString();
            }
            if (GetBit(flags, 3))
            {
                licensee.Organization = reader.ReadString();
            }
            item.Licensee = licensee;
        }

        private void ReadExtendedLicensee(LicenseItem item, BitReader reader)
        {
            // Extended layout: the same first four fields as ReadLicensee, then Location and raw
            // ExtraData bytes, for 6 flag bits.
            int flags = (int)reader.ReadBits(6);
            LicenseeInfo licensee = new LicenseeInfo();
            if (GetBit(flags, 0))
            {
                licensee.Code = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                licensee.Name = reader.ReadString();
            }
            if (GetBit(flags, 2))
            {
                licensee.Contact = reader.ReadString();
            }
            if (GetBit(flags, 3))
            {
                licensee.Organization = reader.ReadString();
            }
            if (GetBit(flags, 4))
            {
                licensee.Location = reader.ReadString();
            }
            if (GetBit(flags, 5))
            {
                licensee.ExtraData = reader.ReadByteArray();
            }
            item.Licensee = licensee;
        }

        /// <summary>
        /// Six flag bits mark code, name, contact, organization, location and website. A later
        /// issuer record replaces the earlier one.
        /// </summary>
        private void ReadIssuer(LicenseItem item, BitReader reader)
        {
            int flags = (int)reader.ReadBits(6);
            IssuerInfo issuer = new IssuerInfo();
            if (GetBit(flags, 0))
            {
                issuer.Code = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                issuer.Name = reader.ReadString();
            }
            if (GetBit(flags, 2))
            {
                issuer.Contact = reader.ReadString();
            }
            if (GetBit(flags, 3))
            {
                issuer.Organization = reader.ReadString();
            }
            if (GetBit(flags, 4))
            {
                issuer.Location = reader.ReadString();
            }
            if (GetBit(flags, 5))
            {
                issuer.Website = reader.ReadString();
            }
            item.Issuer = issuer;
        }

        private void ReadFeature(LicenseItem item, BitReader reader)
        {
            string feature = reader.ReadString();
            // The string is always consumed; only non-empty names are added.
            if (!string.IsNullOrEmpty(feature))
            {
                item.Features.Add(feature);
            }
        }

        /// <summary>
        /// Key stays null when bit 0 is clear and name stays empty when bit 1 is clear. The data
        /// byte array is always present and is decoded as UTF-8.
        /// </summary>
        private void ReadAttribute(LicenseItem item, BitReader reader)
        {
            int flags = (int)reader.ReadBits(2);
            string key = null;
            if (GetBit(flags, 0))
            {
                key = reader.ReadString();
            }
            string name = string.Empty;
            if (GetBit(flags, 1))
            {
                name = reader.ReadString();
            }
            byte[] bytes = reader.ReadByteArray();
            string data = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            LicenseAttribute attribute;
            if (this._itemFactory != null)
            {
                attribute = this._itemFactory.CreateAttribute(name);
            }
            else
            {
                attribute = new LicenseAttribute(name);
            }
            attribute.Data = data;
            attribute.Key = key;
            item.Attributes.Add(attribute);
        }

        private void ReadComponent(LicenseItem item, BitReader reader)
        {
            // Flag bits are read before the name, which is always present; the bits then mark key,
            // date, version, hash and data in that order.
            int flags = (int)reader.ReadBits(5);
            string name = reader.ReadString();
            LicenseComponent component;
            if (this._itemFactory != null)
            {
                component = this._itemFactory.CreateComponent(name);
            }
            else
            {
                component = new LicenseComponent(name);
            }
            if (GetBit(flags, 0))
            {
                component.Key = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                component.Date = reader.ReadDateTime();
            }
            if (GetBit(flags, 2))
            {
                component.Version = reader.ReadString();
            }
            if (GetBit(flags, 3))
            {
                component.Hash = reader.ReadByteArray();
            }
            if (GetBit(flags, 4))
            {
                component.Data = reader.ReadByteArray();
            }
            item.Components.Add(component);
        }

        /// <summary>
        /// A 3-bit type picks the constraint reader. Type 0 reads nothing more and adds no
        /// constraint.
        /// </summary>
        private void ReadConstraint(LicenseItem item, BitReader reader)
        {
            int constraintType = (int)reader.ReadBits(3);
            LicenseConstraint constraint = null;
            switch (constraintType)
            {
                case 1:
                    constraint = ReadHostConstraint(reader);
                    break;
                case 2:
                    constraint = ReadAssemblyConstraint(reader);
                    break;
                case 3:
                    constraint = ReadSignatureConstraint(reader);
                    break;
                case 4:
                    constraint = ReadUsageConstraint(reader);
                    break;
                case 5:
                    constraint = ReadEnvironmentConstraint(reader);
                    break;
                case 6:
                    constraint = ReadExtendedEnvironmentConstraint(reader);
                    break;
                case 7:
                    constraint = ReadCustomConstraint(reader);
                    break;
            }
            if (constraint != null)
            {
                item.Constraints.Add(constraint);
            }
        }

        /// <summary>
        /// Decodes the same layout as ReadConstraint for tag 11.
        /// </summary>
        private void ReadConstraintV2(LicenseItem item, BitReader reader)
        {
            int constraintType = (int)reader.ReadBits(3);
            LicenseConstraint constraint = null;
            switch (constraintType)
            {
                case 1:
                    constraint = ReadHostConstraint(reader);
                    break;
                case 2:
                    constraint = ReadAssemblyConstraint(reader);
                    break;
                case 3:
                    constraint = ReadSignatureConstraint(reader);
                    break;
                case 4:
                    constraint = ReadUsageConstraint(reader);
                    break;
                case 5:
                    constraint = ReadEnvironmentConstraint(reader);
                    break;
                case 6:
                    constraint = ReadExtendedEnvironmentConstraint(reader);
                    break;
                case 7:
                    constraint = ReadCustomConstraint(reader);
                    break;
            }
            if (constraint != null)
            {
                item.Constraints.Add(constraint);
            }
        }

        /// <summary>
        /// Bit 0 marks the shared base fields, which are read before the host name and address.
        /// </summary>
        private LicenseConstraint ReadHostConstraint(BitReader reader)
        {
            HostConstraint constraint = new HostConstraint();
            int flags = (int)reader.ReadBits(3);
            if (GetBit(flags, 0))
            {
                ReadConstraintBase(reader, constraint);
            }
            if (GetBit(flags, 1))
            {
                constraint.HostName = reader.ReadString();
            }
            if (GetBit(flags, 2))
            {
                constraint.Address = reader.ReadString();
            }
            return constraint;
        }

        private LicenseConstraint ReadAssemblyConstraint(BitReader reader)
        {
            AssemblyConstraint constraint = new AssemblyConstraint();
            int flags = (int)reader.ReadBits(3);
            if (GetBit(flags, 0))
            {
                ReadConstraintBase(reader, constraint);
            }
            if (GetBit(flags, 1))
            {
                constraint.AssemblyName = reader.ReadString();
            }
            if (GetBit(flags, 2))
            {
                constraint.PublicKeyToken = reader.ReadString();
            }
            return constraint;
        }

        private LicenseConstraint ReadSignatureConstraint(BitReader reader)
        {
            SignatureConstraint constraint = new SignatureConstraint();
            int flags = (int)reader.ReadBits(3);
            if (GetBit(flags, 0))
            {
                ReadConstraintBase(reader, constraint);
            }
            if (GetBit(flags, 1))
            {
                constraint.Algorithm = reader.ReadString();
            }
            if (GetBit(flags, 2))
            {
                constraint.Data = reader.ReadByteArray();
            }
            return constraint;
        }

        /// <summary>
        /// Six flag bits: base fields, then three counts read as numbers, a period stored as Int64
        /// ticks, and a scope string.
        /// </summary>
        private LicenseConstraint ReadUsageConstraint(BitReader reader)
        {
            UsageConstraint constraint = new UsageConstraint();
            int flags = (int)reader.ReadBits(6);
            if (GetBit(flags, 0))
            {
                ReadConstraintBase(reader, constraint);
            }
            if (GetBit(flags, 1))
            {
                constraint.MaxCount = (int)reader.ReadNumber();
            }
            if (GetBit(flags, 2))
            {
                constraint.MaxInstances = (int)reader.ReadNumber();
            }
            if (GetBit(flags, 3))
            {
                constraint.MaxUsers = (int)reader.ReadNumber();
            }
            if (GetBit(flags, 4))
            {
                constraint.Period = TimeSpan.FromTicks(reader.ReadInt64());
            }
            if (GetBit(flags, 5))
            {
                constraint.Scope = reader.ReadString();
            }
            return constraint;
        }

        private LicenseConstraint ReadEnvironmentConstraint(BitReader reader)
        {
            EnvironmentConstraint constraint = new EnvironmentConstraint();
            int flags = (int)reader.ReadBits(3);
            if (GetBit(flags, 0))
            {
                ReadConstraintBase(reader, constraint);
            }
            if (GetBit(flags, 1))
            {
                // The stored boolean picks one of two fixed decoded strings for Mode.
                constraint.Mode = reader.ReadBoolean()
                    ? StringDecoder.Decode(EncodedStrings.Get(115048), IntegerConstants.Get(1673))
                    : StringDecoder.Decode(EncodedStrings.Get(115014), IntegerConstants.Get(1478));
            }
            if (GetBit(flags, 2))
            {
                constraint.IsRequired = reader.ReadBoolean();
            }
            return constraint;
        }

        /// <summary>
        /// Same as ReadEnvironmentConstraint with a fourth flag bit for a Value string read last.
        /// </summary>
        private LicenseConstraint ReadExtendedEnvironmentConstraint(BitReader reader)
        {
            EnvironmentConstraint constraint = new EnvironmentConstraint();
            int flags = (int)reader.ReadBits(4);
            if (GetBit(flags, 0))
            {
                ReadConstraintBase(reader, constraint);
            }
            if (GetBit(flags, 1))
            {
                constraint.Mode = reader.ReadBoolean()
                    ? StringDecoder.Decode(EncodedStrings.Get(115133), IntegerConstants.Get(1675))
                    : StringDecoder.Decode(EncodedStrings.Get(115083), IntegerConstants.Get(1674));
            }
            if (GetBit(flags, 2))
            {
                constraint.IsRequired = reader.ReadBoolean();
            }
            if (GetBit(flags, 3))
            {
                constraint.Value = reader.ReadString();
            }
            return constraint;
        }

        private LicenseConstraint ReadCustomConstraint(BitReader reader)
        {
            // The type name is required, and the factory must map it to a constraint. Unlike the
            // attribute and component readers, this path has no fallback when no factory was
            // given.
            string typeName = reader.ReadString();
            if (typeName.Length == 0)
            {
                throw new PdfSecurityReaderException(SecurityReaderError.MissingTypeName);
            }
            LicenseConstraint constraint = this._itemFactory.CreateConstraint(typeName);
            if (constraint == null)
            {
                throw new PdfSecurityReaderException(string.Format(StringDecoder.Decode(EncodedStrings.Get(115164), IntegerConstants.Get(1676)), typeName));
            }
            // A constraint that cannot load itself has no payload in the stream, so nothing more
            // is read.
            IBinaryLoadable loadable = constraint as IBinaryLoadable;
            if (loadable == null)
            {
                return constraint;
            }
            // The payload starts on a byte boundary with an Int32 length; a length of zero or less
            // reads nothing.
            reader.AlignToByte();
            int length = reader.ReadInt32();
            if (length > 0)
            {
                // Loading from a copy of exactly length bytes keeps Load from reading into the
                // next record.
                using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(reader.ReadBytes(length))))
                {
                    loadable.Load(binaryReader);
                }
            }
            return constraint;
        }

        private void ReadConstraintBase(BitReader reader, LicenseConstraint constraint)
        {
            // Bit 1 marks a boolean that is read and discarded; it must still be consumed so later
            // fields line up.
            int flags = (int)reader.ReadBits(3);
            if (GetBit(flags, 0))
            {
                constraint.Key = reader.ReadString();
            }
            if (GetBit(flags, 1))
            {
                reader.ReadBoolean();
            }
            if (GetBit(flags, 2))
            {
                constraint.Date = reader.ReadDateTime();
            }
        }

        /// <summary>
        /// Reuses the current lock when the type name matches, so repeated lock records of one type
        /// load into the same object; a different type name gets a new instance from the factory.
        /// </summary>
        private void ReadLock(LicenseItem item, BitReader reader)
        {
            string typeName = reader.ReadString();
            LockInfo lockInfo = this.LockInfo;
            if (lockInfo != null && lockInfo.TypeName != typeName)
            {
                lockInfo = null;
            }
            if (lockInfo == null)
            {
                lockInfo = CreateLock(typeName);
            }
            if (lockInfo == null)
            {
                // Without a factory, or when the factory cannot make the named type, the read
                // stops with NotSupportedException.
                throw new NotSupportedException(string.Format(StringDecoder.Decode(EncodedStrings.Get(115259), IntegerConstants.Get(1677)), typeName));
            }
            ReadLockData(lockInfo, reader);
            this._lockInfo = lockInfo;
        }

        private static void ReadLockData(LockInfo lockInfo, BitReader reader)
        {
            // A lock that cannot load itself reads no payload, so it must not have been written
            // with one.
            IBinaryLoadable loadable = lockInfo as IBinaryLoadable;
            if (loadable == null)
            {
                return;
            }
            // Payload is a byte-aligned byte array; an empty array leaves the lock as created.
            reader.AlignToByte();
            byte[] data = reader.ReadByteArray();
            if (data.Length != 0)
            {
                using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(data)))
                {
                    loadable.Load(binaryReader);
                }
            }
        }

        private LockInfo CreateLock(string typeName)
        {
            if (this._itemFactory == null)
            {
                return null;
            }
            return this._itemFactory.CreateLock(typeName);
        }

        /// <summary>
        /// Aligns to a byte, records the position where the signature starts and stores the
        /// remaining byte array as the signature.
        /// </summary>
        private int ReadSignature(LicenseItem item, BitReader reader)
        {
            reader.AlignToByte();
            int position = (int)reader.BaseStream.Position;
            this._signature = reader.ReadByteArray();
            return position;
        }

        private static bool GetBit(int bitsetValue, int pos)
        {
            // Masks the position to 0 through 31 so the shift stays within an int; for example,
            // flags 6 with pos 1 give true and with pos 0 give false.
            return (uint)(bitsetValue & 1 << (pos & 31)) > 0U;
        }
    }
}
