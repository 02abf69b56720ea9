using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
namespace IronPdf.Extensions
{
    internal static class SettingsExtensions
    {
        /// <summary>
        ///     Replaces the allowed permissions with a single entry that allows everything.
        /// </summary>
        public static T AllowAll<T>(this T settings) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            settings.rtpoqm.Clear();
            settings.rtpoqm.Add("*");
            return settings;
        }
        /// <summary>
        ///     Records the assembly name and takes the product name, file version
        ///     and description of the given assembly as the document metadata.
        /// </summary>
        /// <param name="assembly">The assembly to read the Metadata from.</param>
        public static T UseAssemblyInfo<T>(this T settings, Assembly assembly) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }
            ICollection<string> producer = settings.rtpoqm;
            string fullName = assembly.FullName;
            producer.Add(fullName);
            AssemblyProductAttribute[] products = (AssemblyProductAttribute[])assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (products == null || products.Length == 0)
            {
                return settings;
            }
            seyqjn metadata = new seyqjn();
            metadata.Name = products[0].Product;
            AssemblyFileVersionAttribute[] fileVersions = (AssemblyFileVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
            if (fileVersions != null && fileVersions.Length > 0)
            {
                metadata.cpcfrt = fileVersions[0].Version;
            }
            AssemblyDescriptionAttribute[] descriptions = (AssemblyDescriptionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            if (descriptions != null && descriptions.Length > 0)
            {
                metadata.cpcfrw = descriptions[0].Description;
            }
            settings.rtpoql = metadata;
            return settings;
        }
        /// <summary>
        ///     Parses a permission and adds it to the allowed permissions.
        /// </summary>
        public static T Allow<T>(this T settings, string permission) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            seyqir parsedPermission = seyqir.ttchls(permission);
            settings.rtpoqm.Add(parsedPermission.robbut);
            return settings;
        }
        /// <summary>
        ///     Sets the password of the document.
        /// </summary>
        /// <param name="password">The plain-text password.</param>
        public static T WithPassword<T>(this T settings, string password) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            settings.rtpoqf = password;
            return settings;
        }
        /// <summary>
        ///     Sets the password of the document as a protected value.
        /// </summary>
        /// <param name="password">The plain-text password.</param>
        public static T WithProtectedPassword<T>(this T settings, string password = "") where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            settings.rtpoqf = seyqin.Create(password, password.Length + 29);
            return settings;
        }
        /// <summary>
        ///     Sets the title of the document.
        /// </summary>
        /// <param name="title">The string to set.</param>
        public static T WithTitle<T>(this T settings, string title) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (title == null)
            {
                throw new ArgumentNullException(nameof(title));
            }
            settings.rtpoqg = title;
            return settings;
        }
        /// <summary>
        ///     Sets the document-level creation time.
        /// </summary>
        public static T WithCreationTime<T>(this T settings, DateTime? creationTime) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            settings.rtpoqh = creationTime;
            return settings;
        }
        /// <summary>
        ///     Sets the document-level modified time.
        /// </summary>
        public static T WithModifiedTime<T>(this T settings, DateTime? modifiedTime) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            settings.rtpoqi = modifiedTime;
            return settings;
        }
        /// <summary>
        ///     Sets the document-level last access time.
        /// </summary>
        public static T WithAccessTime<T>(this T settings, DateTime? lastAccessTime) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            settings.rtpoqj = lastAccessTime;
            return settings;
        }
        /// <summary>
        ///     Sets the document-level privacy metadata, creating it when it does not exist yet.
        /// </summary>
        public static T WithPrivacyInfo<T>(this T settings, string policyUrl, string governingDomain = null, string accountingOfficer = null, string contactEmail = null, byte[] iconImage = null) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (policyUrl == null)
            {
                throw new ArgumentNullException(nameof(policyUrl));
            }
            seyqjo privacyMetadata = settings.rtpoqk;
            if (privacyMetadata == null)
            {
                privacyMetadata = new seyqjo();
                settings.rtpoqk = privacyMetadata;
            }
            privacyMetadata.Name = policyUrl;
            privacyMetadata.irsddx = governingDomain;
            privacyMetadata.irsddv = accountingOfficer;
            privacyMetadata.irsddw = contactEmail;
            privacyMetadata.irsddy = iconImage;
            return settings;
        }
        /// <summary>
        ///     Sets the document-level metadata, creating it when it does not exist yet.
        /// </summary>
        public static T WithMetadata<T>(this T settings, string name, string version = null, string description = null, string comment = null, string tag = null) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }
            seyqjn documentMetadata = settings.rtpoql;
            if (documentMetadata == null)
            {
                documentMetadata = new seyqjn();
                settings.rtpoql = documentMetadata;
            }
            documentMetadata.Name = name;
            documentMetadata.cpcfrt = version;
            documentMetadata.cpcfrw = description;
            documentMetadata.cpcfrv = comment;
            documentMetadata.cpcfru = tag;
            return settings;
        }
        /// <summary>
        ///     Replaces the denied permissions with a single entry that denies everything.
        /// </summary>
        public static T DenyAll<T>(this T settings) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            settings.rtpoqn.Clear();
            settings.rtpoqn.Add("*");
            return settings;
        }
        /// <summary>
        ///     Denies a set of permissions.
        /// </summary>
        public static T Deny<T>(this T settings, params string[] permissions) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (permissions == null)
            {
                throw new ArgumentNullException(nameof(permissions));
            }
            settings.rtpoqn.Remove("*");
            for (int index = 0; index < permissions.Length; index++)
            {
                string permission = permissions[index];
                if (!settings.rtpoqn.Contains(permission))
                {
                    settings.rtpoqn.Add(permission);
                }
            }
            return settings;
        }
        /// <summary>
        ///     Adds an item to the document-level custom string metadata.
        /// </summary>
        /// <param name="key">A key.</param>
        /// <param name="value">The value associated with the key.</param>
        public static T AddString<T>(this T settings, string key, string value) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            seyqjl existing = settings.rtpoqp.FirstOrDefault(entry => entry.Name == key);
            if (existing != null)
            {
                throw new InvalidOperationException("An entry with the same key already exists.");
            }
            existing = new seyqjl(key, value);
            settings.rtpoqp.Add(existing);
            return settings;
        }
        /// <summary>
        ///     Adds the entries of a dictionary to the document-level custom string metadata.
        ///     Keys must not already be present.
        /// </summary>
        /// <param name="metadata">A dictionary of key-value pairs.</param>
        public static T AddStrings<T>(this T settings, IDictionary<string, string> metadata) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }
            foreach (KeyValuePair<string, string> pair in metadata)
            {
                if (settings.rtpoqp.FirstOrDefault(entry => entry.Name == pair.Key) != null)
                {
                    throw new InvalidOperationException("An entry with the same key already exists.");
                }
                settings.rtpoqp.Add(new seyqjl(pair.Key, pair.Value));
            }
            return settings;
        }
        /// <summary>
        ///     Adds the entries of the array to the document-level custom string metadata.
        ///     Keys must not repeat and cannot already be present.
        /// </summary>
        /// <param name="metadata">An array of key-value pairs.</param>
        public static T AddStringEntries<T>(this T settings, params seyqjl[] metadata) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }
            seyqjl[] entries = metadata;
            for (int index = 0; index < entries.Length; index++)
            {
                seyqjl item = entries[index];
                if (settings.rtpoqp.FirstOrDefault(entry => entry.Name == item.Name) != null)
                {
                    throw new InvalidOperationException("An entry with the same key already exists.");
                }
                settings.rtpoqp.Add(item);
            }
            return settings;
        }
        /// <summary>
        ///     Creates an attachment with the given name and adds it to the document.
        ///     The name must not already be in use.
        /// </summary>
        public static T AddAttachment<T>(this T settings, string name, string description, byte[] content, DateTime? modifiedTime = null, byte[] checksum = null) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }
            seyqjk attachment = settings.rtpoqo.FirstOrDefault(entry => entry.Name == name);
            if (attachment != null)
            {
                throw new InvalidOperationException("An attachment with the same name already exists.");
            }
            attachment = new seyqjk(name);
            attachment.qcoydd = checksum;
            attachment.qcoyda = description;
            attachment.yfkjlo = seyqin.Create("Default", 29);
            attachment.qypbqk = modifiedTime;
            attachment.qcoydc = content;
            settings.rtpoqo.Add(attachment);
            return settings;
        }
        /// <summary>
        ///     Adds an attachment to the document.  The name must not already be in use.
        /// </summary>
        public static T AddAttachment<T>(this T settings, seyqjk attachment) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (attachment == null)
            {
                throw new ArgumentNullException(nameof(attachment));
            }
            if (settings.rtpoqo.FirstOrDefault(entry => entry.Name == attachment.Name) != null)
            {
                throw new InvalidOperationException("An attachment with the same name already exists.");
            }
            settings.rtpoqo.Add(attachment);
            return settings;
        }
        /// <summary>
        ///     Adds attachments to the document.  Names must not repeat and cannot already be in use.
        /// </summary>
        public static T AddAttachments<T>(this T settings, params seyqjk[] attachments) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (attachments == null)
            {
                throw new ArgumentNullException(nameof(attachments));
            }
            seyqjk[] items = attachments;
            for (int index = 0; index < items.Length; index++)
            {
                seyqjk item = items[index];
                if (settings.rtpoqo.FirstOrDefault(entry => entry.Name == item.Name) != null)
                {
                    throw new InvalidOperationException("An attachment with the same name already exists.");
                }
                settings.rtpoqo.Add(item);
            }
            return settings;
        }
        /// <summary>
        ///     Associates signature objects with a document.  Names must not repeat and cannot already be in use.
        /// </summary>
        /// <param name="pdfSignatures">A list of signatures.</param>
        public static T AddSignatures<T>(this T settings, params seyqjz[] pdfSignatures) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (pdfSignatures == null)
            {
                throw new ArgumentNullException(nameof(pdfSignatures));
            }
            seyqjz[] items = pdfSignatures;
            for (int index = 0; index < items.Length; index++)
            {
                seyqjz item = items[index];
                if (settings.rtpoqq.FirstOrDefault(entry => entry.Name == item.Name) != null)
                {
                    throw new ArgumentException("A signature with the same name already exists.");
                }
                settings.rtpoqq.Add(item);
            }
            return settings;
        }
        /// <summary>
        ///     Sets the passwords and the expiration time.
        /// </summary>
        /// <param name="userPassword">The first password.</param>
        /// <param name="ownerPassword">The second password.</param>
        /// <param name="expirationTime">The expiration time.</param>
        public static T WithCredentials<T>(this T settings, string userPassword, string ownerPassword = "", DateTime? expirationTime = null) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (userPassword == null)
            {
                throw new ArgumentNullException(nameof(userPassword));
            }
            seyqgu credentials = GetOrAddSignature<seyqgu>(settings);
            credentials.grrjoc = userPassword;
            credentials.grrjob = ownerPassword;
            credentials.qypbqk = expirationTime;
            return settings;
        }
        /// <summary>
        ///     Sets the minimum level.  Negative values are rejected; null leaves the setting unchanged.
        /// </summary>
        /// <param name="minimumSecurityLevel">The minimum level.</param>
        public static T WithMinimumLevel<T>(this T settings, int? minimumSecurityLevel) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (minimumSecurityLevel.GetValueOrDefault() < 0 && minimumSecurityLevel.HasValue)
            {
                throw new ArgumentOutOfRangeException(nameof(minimumSecurityLevel));
            }
            if (minimumSecurityLevel.HasValue)
            {
                GetOrAddSignature<seyqhf>(settings).gekknk = minimumSecurityLevel;
            }
            return settings;
        }
        /// <summary>
        ///     Sets the duration.  Null leaves the setting unchanged.
        /// </summary>
        public static T WithDuration<T>(this T settings, TimeSpan? cacheDuration) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (cacheDuration.HasValue)
            {
                GetOrAddSignature<seyqhf>(settings).gekkno = cacheDuration;
            }
            return settings;
        }
        /// <summary>
        ///     Sets the maximum size.  Values below one are rejected; null leaves the setting unchanged.
        /// </summary>
        public static T WithMaximumSize<T>(this T settings, int? cacheSizeInkb) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (cacheSizeInkb.GetValueOrDefault() < 1 && cacheSizeInkb.HasValue)
            {
                throw new ArgumentOutOfRangeException(nameof(cacheSizeInkb));
            }
            if (cacheSizeInkb.HasValue)
            {
                GetOrAddSignature<seyqhf>(settings).gekknl = cacheSizeInkb;
            }
            return settings;
        }
        /// <summary>
        ///     Sets the chunk size.  Values below one are rejected; null leaves the setting unchanged.
        /// </summary>
        public static T WithChunkSize<T>(this T settings, int? size) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (size.GetValueOrDefault() < 1 && size.HasValue)
            {
                throw new ArgumentOutOfRangeException(nameof(size));
            }
            if (size.HasValue)
            {
                GetOrAddSignature<seyqhf>(settings).gekknm = size;
            }
            return settings;
        }
        /// <summary>
        ///     Specifies the URL for the job administrator.
        /// </summary>
        public static T WithJobAdministratorUrl<T>(this T settings, string jobAdministratorUrl) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (jobAdministratorUrl == null)
            {
                throw new ArgumentNullException(nameof(jobAdministratorUrl));
            }
            GetOrAddSignature<seyqhd>(settings).curpmw = jobAdministratorUrl;
            return settings;
        }
        /// <summary>
        ///     Specifies the license key.
        /// </summary>
        public static T WithLicenseKey<T>(this T settings, string licenseKey) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (licenseKey == null)
            {
                throw new ArgumentNullException(nameof(licenseKey));
            }
            GetOrAddSignature<seyqhg>(settings).gxidvb = licenseKey;
            return settings;
        }
        /// <summary>
        ///     Switches the option off.
        /// </summary>
        public static T WithOptionDisabled<T>(this T settings) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            GetOrAddSignature<seyqhg>(settings).gxidvd = new bool?(false);
            return settings;
        }
        /// <summary>
        ///     Specifies the CA certificate files.  An empty list leaves the setting unchanged.
        /// </summary>
        public static T WithCaFiles<T>(this T settings, params string[] caFiles) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (caFiles == null)
            {
                throw new ArgumentNullException(nameof(caFiles));
            }
            seyqhg licensing = GetOrAddSignature<seyqhg>(settings);
            if (caFiles.Length != 0)
            {
                licensing.gxidvc = string.Join(";", caFiles);
            }
            return settings;
        }
        /// <summary>
        ///     Copies the values from another settings instance.
        /// </summary>
        /// <param name="other">The instance whose value to copy.</param>
        public static T CopyFrom<T>(this T settings, T other) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (other == null)
            {
                throw new ArgumentNullException(nameof(other));
            }
            settings.rtpoqf = other.rtpoqf;
            settings.rtpoqh = other.rtpoqh;
            settings.rtpoqi = other.rtpoqi;
            settings.rtpoqg = other.rtpoqg;
            if (other.rtpoqk == null)
            {
                settings.rtpoqk = null;
            }
            else
            {
                settings.rtpoqk = new seyqjo(other.rtpoqk);
            }
            settings.rtpoqm.Clear();
            foreach (string permission in other.rtpoqm)
            {
                settings.rtpoqm.Add(permission);
            }
            if (other.rtpoql == null)
            {
                settings.rtpoql = null;
            }
            else
            {
                settings.rtpoql = new seyqjn(other.rtpoql);
            }
            settings.rtpoqp.Clear();
            foreach (seyqjl entry in other.rtpoqp)
            {
                settings.rtpoqp.Add(new seyqjl(entry));
            }
            settings.rtpoqo.Clear();
            foreach (seyqjk attachment in other.rtpoqo)
            {
                settings.rtpoqo.Add(new seyqjk(attachment));
            }
            settings.rtpoqq.Clear();
            foreach (seyqjz signature in other.rtpoqq)
            {
                settings.rtpoqq.Add(seyqhb.lyrupi<seyqjz>(signature));
            }
            return settings;
        }
        /// <summary>
        /// Sets the login page address and the optional address that confirms a successful login.
        /// </summary>
        /// <param name="loginUrl">The URL of the login page.</param>
        /// <param name="successfulLoginUrl">An optional URL to confirm that the login was successful.</param>
        public static T WithLogin<T>(this T settings, string loginUrl, string successfulLoginUrl = null) where T : seyqiv
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            seyqgv login = GetOrAddSignature<seyqgv>(settings);
            login.snlwug = loginUrl;
            login.snlwuh = successfulLoginUrl;
            return settings;
        }
        /// <summary>
        ///     Returns the renderer's result for the given output path.  Only supported renderers are accepted.
        /// </summary>
        public static string GetResult(this seyqge renderer, string outputPdfFile = "")
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            if (!(renderer is seyqga))
            {
                throw new ArgumentException("The renderer type is not supported.", nameof(renderer));
            }
            return ((seyqga)renderer).usflqj(outputPdfFile);
        }
        /// <summary>
        ///     Creates a renderer from the settings and applies the given entry.
        /// </summary>
        public static seyqge ToRendererWith(this seyqiv settings, seyqgk entry)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            seyqge renderer = ToRenderer(settings);
            renderer.vcxcki = entry;
            renderer.sbnbez();
            return renderer;
        }
        /// <summary>
        ///     Creates a renderer from the settings and applies an entry built from a key and a value.
        /// </summary>
        /// <param name="key">The entry name.</param>
        /// <param name="value">The entry value.</param>
        public static seyqge ToRendererWith(this seyqiv settings, string key, string value)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (key.Length == 0)
            {
                throw new ArgumentException(nameof(key));
            }
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            if (value.Length == 0)
            {
                throw new ArgumentException(nameof(value));
            }
            seyqdf entry = seyqdf.nsxhih(key, value);
            return ToRendererWith(settings, entry);
        }
        /// <summary>
        ///     Creates a renderer from the settings, applies the given entry and checks that it is valid.
        /// </summary>
        public static seyqge ToValidatedRendererWith(this seyqiv settings, seyqgk entry)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            seyqge renderer = ToRenderer(settings);
            renderer.vcxcki = entry;
            if (!renderer.sbnbfa())
            {
                throw new ArgumentException("The entry is not valid.");
            }
            return renderer;
        }
        /// <summary>
        ///     Creates a renderer from the settings, applies an entry built from a key and checks that it is valid.
        /// </summary>
        public static seyqge ToValidatedRendererWith(this seyqiv settings, string key)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (key.Length == 0)
            {
                throw new ArgumentException(nameof(key));
            }
            seyqdf entry = seyqdf.nsxhih(key, null);
            return ToValidatedRendererWith(settings, entry);
        }
        /// <summary>Creates a renderer for the settings' type and copies the settings into it.</summary>
        public static seyqge ToRenderer(this seyqiv settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            Type genericType = typeof(seyqgd<>).MakeGenericType(settings.GetType());
            object factory = seyqgm.pptptu.wlvise(genericType);
            if (factory == null)
            {
                throw new InvalidOperationException("The renderer factory could not be created.");
            }
            Type interfaceType = factory.GetType().GetInterfaceMap(typeof(seyqgc)).InterfaceType;
            if (interfaceType == null)
            {
                throw new InvalidOperationException("The renderer factory interface was not found.");
            }
            MethodInfo createMethod = interfaceType.GetMethods().FirstOrDefault();
            if (createMethod == null)
            {
                throw new InvalidOperationException("The renderer factory method was not found.");
            }
            seyqge renderer = (seyqge)createMethod.Invoke(factory, null);
            if (renderer != null)
            {
                renderer.sbnbew(settings);
            }
            return renderer;
        }
        /// <summary>
        ///     Copies the settings of a source into the renderer.
        /// </summary>
        /// <param name="other">The other.</param>
        public static T CopySettingsFrom<T>(this T renderer, seyqiv other) where T : seyqge
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            if (other == null)
            {
                throw new ArgumentNullException(nameof(other));
            }
            renderer.sbnbew(other);
            return renderer;
        }
        /// <summary>
        ///     Merges the settings of a source into the renderer.
        /// </summary>
        /// <param name="other">The other.</param>
        public static T MergeSettingsFrom<T>(this T renderer, seyqiv other) where T : seyqge
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            if (other == null)
            {
                throw new ArgumentNullException(nameof(other));
            }
            renderer.sbnbex(other);
            return renderer;
        }
        /// <summary>
        ///     Applies the given entry to the renderer.
        /// </summary>
        public static seyqge WithEntry(this seyqge renderer, seyqgk entry)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            if (entry == null)
            {
                throw new ArgumentNullException(nameof(entry));
            }
            renderer.vcxcki = entry;
            renderer.sbnbez();
            return renderer;
        }
        /// <summary>
        ///     Applies an entry built from a key and a value to the renderer.
        /// </summary>
        public static seyqge WithEntry(this seyqge renderer, string key, string value)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (key.Length == 0)
            {
                throw new ArgumentException(nameof(key));
            }
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            if (value.Length == 0)
            {
                throw new ArgumentException(nameof(value));
            }
            renderer.vcxcki = seyqdf.nsxhih(key, value);
            renderer.sbnbez();
            return renderer;
        }
        /// <summary>
        /// Checks that the renderer has a valid entry.
        /// </summary>
        public static seyqge Validate(this seyqge renderer)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            seyqgk entry = renderer.vcxcki;
            if (entry == null)
            {
                throw new ArgumentException("No entry is set.");
            }
            if (!renderer.sbnbfa())
            {
                throw new ArgumentException("The entry is not valid.");
            }
            return renderer;
        }
        /// <summary>
        ///     Loads the renderer settings from a file.
        /// </summary>
        public static seyqge LoadSettings(this seyqge renderer, string filePath)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                renderer.sbnbeu(fileStream);
            }
            return renderer;
        }
        /// <summary>
        ///     Saves the renderer settings to a file.
        /// </summary>
        public static T SaveSettings<T>(this T renderer, string filePath) where T : seyqge
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }
            using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                renderer.sbnbev(fileStream);
            }
            return renderer;
        }
        /// <summary>
        ///     Gets the first signature entry of the requested type, adding a new one when none exists.
        /// </summary>
        private static TSignature GetOrAddSignature<TSignature>(this seyqiv settings) where TSignature : seyqjz, new()
        {
            TSignature signature = settings.rtpoqq.OfType<TSignature>().FirstOrDefault();
            if (signature == null)
            {
                signature = new TSignature();
                signature.yfkjlo = seyqin.Create("Default", 29);
                settings.rtpoqq.Add(signature);
            }
            return signature;
        }
    }
}
