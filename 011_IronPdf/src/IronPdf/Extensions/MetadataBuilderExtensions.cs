/*
 * Fills a vswldd instance through chained extension calls. Each call checks its arguments, writes
 * fields or the collections ydukhf, ydukhg, ydukhi, ydukhh and ydukhj, and returns the same
 * instance. Some calls clear a collection before adding, which discards what earlier calls in the
 * chain put there; the rest append or overwrite, and most appending calls reject an entry whose
 * Name already exists. Sections are reached through GetOrAddSection, which keeps one section per
 * type, so several setters write into the same object. A second group wraps a vswldd in a vswlam
 * container built by reflection, assigns its identifier, and reads it from or writes it to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal static class MetadataBuilderExtensions
    {
        /// <summary>
        /// Clears ydukhf before adding its single entry, so identities added earlier in the chain
        /// by WithUserAgent or WithDigitalSignaturesFromIdentity are dropped; call it first if
        /// those must survive.
        /// </summary>
        public static T WithEmailAddress<T>(this T self)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            self.ydukhf.Clear();
            self.ydukhf.Add("email_add");

            return self;
        }

        /// <summary>
        /// The assembly's full name is appended to ydukhf even when the assembly has no product
        /// attribute; in that case the method returns early and ydukhe is left untouched.
        /// </summary>
        public static T WithDigitalSignaturesFromIdentity<T>(this T self, System.Reflection.Assembly rootAssembly)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (rootAssembly == null)
            {
                throw new ArgumentNullException(nameof(rootAssembly));
            }

            self.ydukhf.Add(rootAssembly.FullName);

            // Only the first attribute of each kind is read, here and for the file version and
            // description below.
            var productAttributes = (System.Reflection.AssemblyProductAttribute[])rootAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);

            if (productAttributes == null || productAttributes.Length == 0)
            {
                return self;
            }

            // A new vswldv replaces ydukhe wholesale instead of updating it. Values set earlier by
            // WithIssuerAndSubject are lost, including iwcfpm and iwcfpl, which this method never
            // fills. A later WithIssuerAndSubject call edits this new instance.
            var info = new vswldv();
            info.Name = productAttributes[0].Product;

            var fileVersionAttributes = (System.Reflection.AssemblyFileVersionAttribute[])rootAssembly.GetCustomAttributes(typeof(
                    System.Reflection.AssemblyFileVersionAttribute),
                false);

            // A missing file version or description attribute leaves the matching field at its
            // default and does not fail the call.
            if (fileVersionAttributes != null && fileVersionAttributes.Length != 0)
            {
                info.iwcfpk = fileVersionAttributes[0].Version;
            }

            var descriptionAttributes = (System.Reflection.AssemblyDescriptionAttribute[])rootAssembly.GetCustomAttributes(typeof(
                    System.Reflection.AssemblyDescriptionAttribute),
                false);

            if (descriptionAttributes != null && descriptionAttributes.Length != 0)
            {
                info.iwcfpn = descriptionAttributes[0].Description;
            }

            self.ydukhe = info;

            return self;
        }

        public static T WithUserAgent<T>(this T self, string userAgent)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // The raw string is passed to vswlcz.oaceov. Only the ttpnrn member of its result is
            // kept, appended after any existing ydukhf entries.
            var parsed = vswlcz.oaceov(userAgent);
            self.ydukhf.Add(parsed.ttpnrn);

            return self;
        }

        public static T WithImageQuality<T>(this T self, string imageQuality)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (imageQuality == null)
            {
                throw new ArgumentNullException(nameof(imageQuality));
            }

            // WithGeneratedImageQuality writes the same ydukgy field, so whichever of the two runs
            // last wins.
            self.ydukgy = imageQuality;

            return self;
        }

        public static T WithGeneratedImageQuality<T>(this T self, string prefix = "")
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (prefix == null)
            {
                throw new ArgumentNullException(nameof(prefix));
            }

            // The length argument grows with the prefix: an empty prefix gives 29, and a
            // five-character prefix gives 34.
            self.ydukgy = vswlcv.Create(prefix, prefix.Length + 29);

            return self;
        }

        public static T WithDepartment<T>(this T self, string department)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (department == null)
            {
                throw new ArgumentNullException(nameof(department));
            }

            self.ydukgz = department;

            return self;
        }

        public static T WithExpirationDate<T>(this T self, DateTime? expirationDate)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // A null argument is stored as is, clearing any date set by an earlier call; the same
            // holds for the license expiration and creation dates below.
            self.ydukha = expirationDate;

            return self;
        }

        public static T WithLicenseExpirationDate<T>(this T self, DateTime? licenseExpirationDate)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            self.ydukhb = licenseExpirationDate;

            return self;
        }

        public static T WithCreationDate<T>(this T self, DateTime? creationDate)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            self.ydukhc = creationDate;

            return self;
        }

        public static T WithPrivateData<T>(this T self, string name, string primaryValue = null, string secondaryValue = null, string tertiaryValue = null, byte[] data = null)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // An existing ydukhd instance is reused, but all five fields are overwritten on every
            // call. Omitted optional arguments therefore reset earlier values to null rather than
            // keeping them.
            var privateData = self.ydukhd;

            if (privateData == null)
            {
                privateData = new vswldw();
                self.ydukhd = privateData;
            }

            privateData.Name = name;
            privateData.bptyha = data;
            privateData.bptygz = primaryValue;
            privateData.bptygx = secondaryValue;
            privateData.bptygy = tertiaryValue;

            return self;
        }

        public static T WithIssuerAndSubject<T>(this T self, string name, string version = null, string description = null, string owner = null, string details = null)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Same reuse-and-overwrite rule for ydukhe. For example, WithIssuerAndSubject("A",
            // "1") followed by WithIssuerAndSubject("B") leaves iwcfpk null.
            var issuer = self.ydukhe;

            if (issuer == null)
            {
                issuer = new vswldv();
                self.ydukhe = issuer;
            }

            issuer.Name = name;
            issuer.iwcfpk = version;
            issuer.iwcfpn = description;
            issuer.iwcfpm = owner;
            issuer.iwcfpl = details;

            return self;
        }

        public static T WithoutTimestamps<T>(this T self)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // Clearing ydukhg drops names added by earlier WithMetadataFilter calls. A
            // WithMetadataFilter call made afterwards appends next to the single entry added here.
            self.ydukhg.Clear();
            self.ydukhg.Add("no_timestamps");

            return self;
        }

        public static T WithMetadataFilter<T>(this T self, params string[] names)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (names == null)
            {
                throw new ArgumentNullException(nameof(names));
            }

            // Only the "metadata_filter" entry is removed, and the rest of ydukhg is kept, unlike
            // WithoutTimestamps, which clears everything.
            self.ydukhg.Remove("metadata_filter");

            for (var index = 0; index < names.Length; index++)
            {
                var name = names[index];

                // The Contains check keeps each name once. Passing ("a", "b", "a") adds "a" and
                // "b" only, and a name already present from an earlier call is skipped without
                // error.
                if (!self.ydukhg.Contains(name))
                {
                    self.ydukhg.Add(name);
                }
            }

            return self;
        }

        public static T WithAdditionalMetadata<T>(this T self, string name, string value)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // The value may be null; only the name is required and must be new within ydukhi.
            if (self.ydukhi.FirstOrDefault(existing => existing.Name == name) != null)
            {
                throw new InvalidOperationException("Metadata with the same name already exists.");
            }

            var metadata = new vswldt(name, value);
            self.ydukhi.Add(metadata);

            return self;
        }

        public static T WithAdditionalMetadata<T>(this T self, IDictionary<string, string> metadata)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }

            // Pairs are added one by one, so a clash part-way through throws after earlier pairs
            // are already in ydukhi, and nothing is rolled back.
            foreach (var pair in metadata)
            {
                if (self.ydukhi.FirstOrDefault(existing => existing.Name == pair.Key) != null)
                {
                    throw new InvalidOperationException("Metadata with the same name already exists.");
                }

                self.ydukhi.Add(new vswldt(pair.Key, pair.Value));
            }

            return self;
        }

        public static T WithAdditionalMetadata<T>(this T self, params vswldt[] metadata)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }

            // Each item is added before the next is checked, so a duplicate inside the array also
            // throws. Two items both named "x" add the first and fail on the second. Items are
            // stored as given.
            foreach (var item in metadata)
            {
                if (self.ydukhi.FirstOrDefault(existing => existing.Name == item.Name) != null)
                {
                    throw new InvalidOperationException("Metadata with the same name already exists.");
                }

                self.ydukhi.Add(item);
            }

            return self;
        }

        public static T WithEncryption<T>(this T self, string name, string value, byte[] data, DateTime? date = null, byte[] additionalData = null)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Same duplicate-name rule as the metadata overloads, applied to ydukhh.
            if (self.ydukhh.FirstOrDefault(existing => existing.Name == name) != null)
            {
                throw new InvalidOperationException("Encryption entry with the same name already exists.");
            }

            // Only the name goes through the constructor. The other fields are assigned
            // afterwards, and xsncsj comes from vswlcv.Create rather than from the caller.
            var encryption = new vswlds(name);

            encryption.xsncsn = additionalData;
            encryption.xsncsk = value;
            encryption.xsncsj = vswlcv.Create("ENTRY", 29);
            encryption.xsncsl = date;
            encryption.xsncsm = data;

            self.ydukhh.Add(encryption);

            return self;
        }

        public static T WithEncryption<T>(this T self, vswlds encryption)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (encryption == null)
            {
                throw new ArgumentNullException(nameof(encryption));
            }

            if (self.ydukhh.FirstOrDefault(existing => existing.Name == encryption.Name) != null)
            {
                throw new InvalidOperationException("Encryption entry with the same name already exists.");
            }

            // The caller's own instance is stored, so later changes made through that reference
            // show up in ydukhh.
            self.ydukhh.Add(encryption);

            return self;
        }

        public static T WithEncryption<T>(this T self, params vswlds[] encryptions)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (encryptions == null)
            {
                throw new ArgumentNullException(nameof(encryptions));
            }

            // As with the metadata array, entries before a clashing one stay in ydukhh when the
            // exception is thrown.
            foreach (var item in encryptions)
            {
                if (self.ydukhh.FirstOrDefault(existing => existing.Name == item.Name) != null)
                {
                    throw new InvalidOperationException("Encryption entry with the same name already exists.");
                }

                self.ydukhh.Add(item);
            }

            return self;
        }

        public static T WithSections<T>(this T self, params vswleh[] sections)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (sections == null)
            {
                throw new ArgumentNullException(nameof(sections));
            }

            foreach (var item in sections)
            {
                // Duplicates here raise ArgumentException rather than the
                // InvalidOperationException used for metadata and encryption entries, so a caller
                // catching one type will not catch the other.
                if (self.ydukhj.FirstOrDefault(existing => existing.Name == item.Name) != null)
                {
                    throw new ArgumentException("Section with the same name already exists.");
                }

                self.ydukhj.Add(item);
            }

            return self;
        }

        public static T WithDocumentId<T>(this T self, string documentId, string revision = "", DateTime? date = null)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (documentId == null)
            {
                throw new ArgumentNullException(nameof(documentId));
            }

            // The first vswlbc section is reused if one exists, so repeated calls overwrite it
            // rather than adding more. The revision defaults to an empty string, not null.
            var document = self.GetOrAddSection<vswlbc>();
            document.mdcwpk = documentId;
            document.mdcwpj = revision;
            document.xsncsl = date;

            return self;
        }

        public static T WithCompatibilityLevel<T>(this T self, int? level)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // Null skips both the check and the write, leaving any earlier level in place. Zero is
            // accepted and negatives throw: -1 throws, while 0 is stored.
            if (level != null && level < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(level));
            }

            // The vswlbn section is created only when there is a value to store, so a null level
            // adds no section.
            if (level.HasValue)
            {
                self.GetOrAddSection<vswlbn>().novxyb = level;
            }

            return self;
        }

        public static T WithTimeout<T>(this T self, TimeSpan? timeout)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // There is no range check here. Any non-null TimeSpan, zero or negative included, goes
            // into the shared vswlbn section that WithCompatibilityLevel,
            // WithMinimumViolationLevel and WithDocumentFootprint also write.
            if (timeout != null)
            {
                self.GetOrAddSection<vswlbn>().novxyf = timeout;
            }

            return self;
        }

        public static T WithMinimumViolationLevel<T>(this T self, int? level)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // The lower bound here is 1, not 0: a level of 0 throws, while 1 is stored.
            if (level != null && level < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(level));
            }

            if (level != null)
            {
                self.GetOrAddSection<vswlbn>().novxyc = level;
            }

            return self;
        }

        public static T WithDocumentFootprint<T>(this T self, int? footprint)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // Same bound as WithMinimumViolationLevel: 0 throws, and a null footprint changes
            // nothing.
            if (footprint != null && footprint < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(footprint));
            }

            if (footprint != null)
            {
                self.GetOrAddSection<vswlbn>().novxyd = footprint;
            }

            return self;
        }

        public static T WithIdentityReader<T>(this T self, string reader)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (reader == null)
            {
                throw new ArgumentNullException(nameof(reader));
            }

            // Repeated calls overwrite yioqkd on the one vswlbl section.
            self.GetOrAddSection<vswlbl>().yioqkd = reader;

            return self;
        }

        public static T WithOwnerReader<T>(this T self, string reader)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (reader == null)
            {
                throw new ArgumentNullException(nameof(reader));
            }

            // WithOwnerReader, WithCopierPermit and WithSecurePermissions all write into the same
            // vswlbo section.
            self.GetOrAddSection<vswlbo>().umapoi = reader;

            return self;
        }

        public static T WithCopierPermit<T>(this T self)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            self.GetOrAddSection<vswlbo>().umapok = false;

            return self;
        }

        public static T WithSecurePermissions<T>(this T self, params string[] permissions)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (permissions == null)
            {
                throw new ArgumentNullException(nameof(permissions));
            }

            // The section is fetched, and created if absent, before the empty check. A call with
            // no permissions still adds a vswlbo section but leaves umapoj unchanged.
            var section = self.GetOrAddSection<vswlbo>();

            if (permissions.Length == 0)
            {
                return self;
            }

            // Permissions are joined with single spaces, so ("print", "copy") gives "print copy".
            // A later call replaces the whole string rather than adding to it.
            section.umapoj = string.Join(" ", permissions);

            return self;
        }

        public static T WithMetadata<T>(this T self, T source)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Source's scalar fields overwrite self's. ydukhd and ydukhe are rebuilt as new
            // instances from source's, or set to null when source has none.
            self.ydukgy = source.ydukgy;
            self.ydukha = source.ydukha;
            self.ydukhb = source.ydukhb;
            self.ydukgz = source.ydukgz;

            if (source.ydukhd == null)
            {
                self.ydukhd = null;
            }
            else
            {
                self.ydukhd = new vswldw(source.ydukhd);
            }

            // Every collection is cleared before refilling, so none of self's previous entries
            // survive. Identity strings are added directly.
            var identities = self.ydukhf;
            identities.Clear();

            foreach (var identity in source.ydukhf)
            {
                identities.Add(identity);
            }

            if (source.ydukhe == null)
            {
                self.ydukhe = null;
            }
            else
            {
                self.ydukhe = new vswldv(source.ydukhe);
            }

            self.ydukhi.Clear();

            foreach (var metadata in source.ydukhi)
            {
                // Each metadata and encryption entry is wrapped in a new object built from the
                // source entry, so self's collections do not hold the source's instances.
                self.ydukhi.Add(new vswldt(metadata));
            }

            self.ydukhh.Clear();

            foreach (var encryption in source.ydukhh)
            {
                self.ydukhh.Add(new vswlds(encryption));
            }

            self.ydukhj.Clear();

            foreach (var section in source.ydukhj)
            {
                // Each section is passed through vswlbj.jkfdgi, and its result is stored instead
                // of the source section.
                self.ydukhj.Add(vswlbj.jkfdgi(section));
            }

            return self;
        }

        public static T WithXmpMetadata<T>(this T self, string xmp, string xmpNamespace = null)
            where T : vswldd
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // Neither argument is null-checked, so passing null stores null and replaces earlier
            // XMP values in the shared vswlbd section.
            var section = self.GetOrAddSection<vswlbd>();

            section.vcqhkm = xmp;
            section.vcqhkn = xmpNamespace;

            return self;
        }

        public static string GetId(this vswlam self, string format = "")
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // Only a container that is a vswlai at run time is accepted; any other vswlam throws
            // ArgumentException instead of returning a default. The format is passed through to
            // nuofxv unchanged.
            if (!(self is vswlai strongContainer))
            {
                throw new ArgumentException("Only supports objects created via the use of UseStrongIdentifiers() method.", nameof(self));
            }

            return strongContainer.nuofxv(format);
        }

        public static vswlam UseIdentifier(this vswldd self, vswlas identifier)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // A fresh container is built around self each time. After vfwbaq is set, upyuoa is
            // called without any result being checked; UseStrongIdentifier instead throws when
            // upyuob reports false.
            var container = self.CreateContainer();

            container.vfwbaq = identifier;

            container.upyuoa();

            return container;
        }

        public static vswlam UseIdentifier(this vswldd self, string name, string value)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Empty strings are rejected as well as nulls. Here the parameter name becomes the
            // exception message rather than ParamName.
            if (name.Length == 0)
            {
                throw new ArgumentException(nameof(name));
            }

            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            if (value.Length == 0)
            {
                throw new ArgumentException(nameof(value));
            }

            // Delegates to the overload above, so no container is created unless both strings
            // pass.
            return self.UseIdentifier(vswkxn.eclrhz(name, value));
        }

        public static vswlam UseStrongIdentifier(this vswldd self, vswlas identifier)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            var container = self.CreateContainer();

            container.vfwbaq = identifier;

            // The container built so far is discarded when upyuob reports false.
            if (!container.upyuob())
            {
                throw new ArgumentException("Not support identifier type.");
            }

            return container;
        }

        public static vswlam UseStrongIdentifier(this vswldd self, string name)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (name.Length == 0)
            {
                throw new ArgumentException(nameof(name));
            }

            // Passes null as the value, so the identifier is built from the name alone.
            return self.UseStrongIdentifier(vswkxn.eclrhz(name, null));
        }

        public static vswlam CreateContainer(this vswldd self)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // The container type is closed over the runtime type of self, not the static type. An
            // instance of a subclass Derived passed as vswldd yields vswlal<Derived>.
            var containerType = typeof(vswlal<>).MakeGenericType(self.GetType());
            var factory = vswlau.wpjvji.lwwdjs(containerType);

            if (factory == null)
            {
                throw new InvalidOperationException("Failed to create new instance");
            }

            // GetInterfaceMap throws ArgumentException when the factory's type does not implement
            // vswlak. Otherwise its InterfaceType is vswlak itself.
            var interfaceType = factory.GetType().GetInterfaceMap(typeof(vswlak)).InterfaceType;

            if (interfaceType == null)
            {
                throw new InvalidOperationException("Failed to create new instance");
            }

            // The first method that reflection lists on vswlak is used. Invoke passes no
            // arguments, so that method must take none or Invoke throws.
            var createMethod = System.Linq.Enumerable.FirstOrDefault(interfaceType.GetMethods());

            if (createMethod == null)
            {
                throw new InvalidOperationException("Failed to create new instance");
            }

            var container = (vswlam)createMethod.Invoke(factory, null);

            // A null container is returned as is, without upyunx being called.
            if (container != null)
            {
                container.upyunx(self);
            }

            return container;
        }

        /// <summary>
        /// Hands metadata to upyunx, the same call CreateContainer makes with its source;
        /// MergeMetadata below uses upyuny instead. Both return the container typed as T for
        /// chaining.
        /// </summary>
        public static T AttachMetadata<T>(this T self, vswldd metadata)
            where T : vswlam
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }

            self.upyunx(metadata);

            return self;
        }

        public static T MergeMetadata<T>(this T self, vswldd metadata)
            where T : vswlam
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }

            self.upyuny(metadata);

            return self;
        }

        public static vswlam UseIdentifier(this vswlam self, vswlas identifier)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (identifier == null)
            {
                throw new ArgumentNullException(nameof(identifier));
            }

            // Replaces any identifier already on the container, then runs upyuoa as the vswldd
            // overloads do.
            self.vfwbaq = identifier;

            self.upyuoa();

            return self;
        }

        public static vswlam UseIdentifier(this vswlam self, string name, string value)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (name.Length == 0)
            {
                throw new ArgumentException(nameof(name));
            }

            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            if (value.Length == 0)
            {
                throw new ArgumentException(nameof(value));
            }

            self.vfwbaq = vswkxn.eclrhz(name, value);

            self.upyuoa();

            return self;
        }

        public static vswlam UseStrongIdentifier(this vswlam self)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            // Uses the identifier already on the container, so vfwbaq must have been set by an
            // earlier UseIdentifier call; without it, this throws before upyuob runs.
            var identifier = self.vfwbaq;

            if (identifier == null)
            {
                throw new ArgumentException("Not provided identifier type.");
            }

            if (!self.upyuob())
            {
                throw new ArgumentException("Not support identifier type.");
            }

            return self;
        }

        public static vswlam OpenFrom(this vswlam self, string path)
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            // FileMode.Open throws if the file is missing, and FileShare.None denies other handles
            // while the file is open. The stream is disposed as soon as upyunv returns, so reading
            // must finish within that call.
            using (var stream = new System.IO.FileStream(
                path,
                System.IO.FileMode.Open,
                System.IO.FileAccess.Read,
                System.IO.FileShare.None))
            {
                self.upyunv(stream);
            }

            return self;
        }

        public static T WriteTo<T>(this T self, string path)
            where T : vswlam
        {
            if (self == null)
            {
                throw new ArgumentNullException(nameof(self));
            }

            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            // FileMode.Create truncates an existing file or creates a new one, so an exception
            // inside upyunw can leave a partial or empty file at path.
            using (var stream = new System.IO.FileStream(
                path,
                System.IO.FileMode.Create,
                System.IO.FileAccess.Write,
                System.IO.FileShare.None))
            {
                self.upyunw(stream);
            }

            return self;
        }

        private static TSection GetOrAddSection<TSection>(this vswldd self)
            where TSection : vswleh, new()
        {
            // OfType also matches subclasses, so the first section assignable to TSection is
            // returned, even one added through WithSections with a derived type.
            var section = self.ydukhj.OfType<TSection>().FirstOrDefault();

            if (section != null)
            {
                return section;
            }

            section = new TSection();
            // New sections get xsncsj from vswlcv.Create and are appended without the Name
            // duplicate check that WithSections applies.
            section.xsncsj = vswlcv.Create("SECTION", 29);

            self.ydukhj.Add(section);

            return section;
        }
    }
}
