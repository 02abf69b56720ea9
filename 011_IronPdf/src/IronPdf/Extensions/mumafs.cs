/*
 * Fluent extension methods fill in a mumake request and then drive a mumafb handler built for it.
 * Each request setter checks its arguments, writes scalar fields or the lists vnmrds, vnmrdt,
 * vnmrdv, vnmrdu and vnmrdw, and returns the same request so calls can chain. Typed entries in
 * vnmrdw are fetched or created on demand by the private onohto helper, so every setter that
 * targets the same setting type edits one shared instance. onohtg builds a handler through a
 * factory closed over the request's runtime type and binds the request to it. The remaining
 * methods give that handler a mumafo source and then call hvebgz or hvebha, or pass it an open
 * file stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace IronPdf.Extensions
{
    internal static class mumafs
    {
        /// <summary>
        /// Replaces the whole content of vnmrds with one fixed entry, so repeated calls still leave
        /// exactly one entry; later onohrx or onohry calls append after it.
        /// </summary>
        public static T onohrw<T>(this T request) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57477), mumfwq.eyypbk(361)));
            }
            request.vnmrds.Clear();
            request.vnmrds.Add(mumats.wuqmqs(mumfwt.eyypbu("", 61207), mumfwq.eyypbk(362)));
            return request;
        }
        /// <summary>
        /// Appends assembly.FullName to vnmrds and, only when the assembly has an
        /// AssemblyProductAttribute, replaces vnmrdr with a new mumakk built from the product, file
        /// version and description attributes; without a product attribute vnmrdr keeps whatever it
        /// held before.
        /// </summary>
        public static T onohrx<T>(this T request, System.Reflection.Assembly assembly) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60243), mumfwq.eyypbk(363)));
            }
            if (assembly == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59247), mumfwq.eyypbk(364)));
            }
            request.vnmrds.Add(assembly.FullName);
            // Attributes are read with inherit set to false and only the first match of each kind
            // is used.
            var products = (System.Reflection.AssemblyProductAttribute[])assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
            if (products == null || products.Length == 0)
            {
                return request;
            }
            // A fresh mumakk replaces any earlier vnmrdr, so yuniqz and yuniqy set by a previous
            // onohsg call are lost here rather than merged.
            mumakk product = new mumakk();
            product.Name = products[0].Product;
            var versions = (System.Reflection.AssemblyFileVersionAttribute[])assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false);
            // File version and description are optional; when an attribute is absent the matching
            // mumakk field keeps its default.
            if (versions != null && versions.Length != 0)
            {
                product.yuniqx = versions[0].Version;
            }
            var descriptions = (System.Reflection.AssemblyDescriptionAttribute[])assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
            if (descriptions != null && descriptions.Length != 0)
            {
                product.yunira = descriptions[0].Description;
            }
            request.vnmrdr = product;
            return request;
        }
        /// <summary>
        /// Parses value with mumakn.qyrnbu and appends the result's apulff to vnmrds; value is not
        /// null-checked here, and unlike onohsi no duplicate filtering is done, so calling twice
        /// with the same value adds two entries.
        /// </summary>
        public static T onohry<T>(this T request, string value) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62139), mumfwq.eyypbk(365)));
            }
            var parsed = mumakn.qyrnbu(value);
            request.vnmrds.Add(parsed.apulff);
            return request;
        }
        /// <summary>
        /// Stores value in vnmrdl as given; onohsa writes the same field, so whichever of the two
        /// runs last decides vnmrdl.
        /// </summary>
        public static T onohrz<T>(this T request, string value) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63468), mumfwq.eyypbk(366)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63194), mumfwq.eyypbk(367)));
            }
            request.vnmrdl = value;
            return request;
        }
        /// <summary>
        /// Fills vnmrdl through mumaex.Create, whose second argument is value.Length plus the
        /// constant mumfwq.eyypbk(29); with the default empty string the length term is 0 and the
        /// constant is passed on its own. A null value is rejected, but an empty one is accepted.
        /// </summary>
        public static T onohsa<T>(this T request, string value = "") where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61661), mumfwq.eyypbk(331)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60025), mumfwq.eyypbk(368)));
            }
            request.vnmrdl = mumaex.Create(value, value.Length + mumfwq.eyypbk(29));
            return request;
        }
        /// <summary>
        /// Sets vnmrdm; null is rejected but an empty string is stored.
        /// </summary>
        public static T onohsb<T>(this T request, string value) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58789), mumfwq.eyypbk(369)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62469), mumfwq.eyypbk(370)));
            }
            request.vnmrdm = value;
            return request;
        }
        /// <summary>
        /// Writes vnmrdn as given, so passing null clears a date set earlier; onohsd and onohse do
        /// the same for vnmrdo and vnmrdp.
        /// </summary>
        public static T onohsc<T>(this T request, System.DateTime? date) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60335), mumfwq.eyypbk(371)));
            }
            request.vnmrdn = date;
            return request;
        }
        public static T onohsd<T>(this T request, System.DateTime? date) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63588), mumfwq.eyypbk(372)));
            }
            request.vnmrdo = date;
            return request;
        }
        public static T onohse<T>(this T request, System.DateTime? date) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59873), mumfwq.eyypbk(373)));
            }
            request.vnmrdp = date;
            return request;
        }
        /// <summary>
        /// Reuses the mumakg already in vnmrdq or creates one, then overwrites all five of its
        /// fields, so optional arguments left out reset those fields to null instead of keeping
        /// earlier values; the data array is stored by reference, not copied.
        /// </summary>
        public static T onohsf<T>(this T request, string name, string first = null, string second = null, string third = null, byte[] data = null) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61223), mumfwq.eyypbk(374)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62163), mumfwq.eyypbk(375)));
            }
            var file = request.vnmrdq;
            if (file == null)
            {
                file = new mumakg();
                request.vnmrdq = file;
            }
            file.Name = name;
            file.fwbkbl = first;
            file.fwbkbj = second;
            file.fwbkbk = third;
            file.fwbkbm = data;
            return request;
        }
        /// <summary>
        /// Same get-or-create pattern for the mumakk in vnmrdr; every field is overwritten, so
        /// leaving out version, description, detail or comment clears what onohrx or an earlier
        /// call stored.
        /// </summary>
        public static T onohsg<T>(this T request, string name, string version = null, string description = null, string detail = null, string comment = null) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63656), mumfwq.eyypbk(376)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59765), mumfwq.eyypbk(377)));
            }
            var product = request.vnmrdr;
            if (product == null)
            {
                product = new mumakk();
                request.vnmrdr = product;
            }
            product.Name = name;
            product.yuniqx = version;
            product.yunira = description;
            product.yuniqz = detail;
            product.yuniqy = comment;
            return request;
        }
        /// <summary>
        /// Resets vnmrdt to a single fixed entry, dropping anything onohsi added earlier.
        /// </summary>
        public static T onohsh<T>(this T request) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58208), mumfwq.eyypbk(378)));
            }
            request.vnmrdt.Clear();
            request.vnmrdt.Add(mumats.wuqmqs(mumfwt.eyypbu("", 57514), mumfwq.eyypbk(379)));
            return request;
        }
        /// <summary>
        /// First removes one fixed entry from vnmrdt, then appends each value that is not already
        /// present, keeping argument order. Example: vnmrdt holds [a] and values is {b, a, b};
        /// after the removal step, only b is appended, once.
        /// </summary>
        public static T onohsi<T>(this T request, params string[] values) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59081), mumfwq.eyypbk(380)));
            }
            if (values == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59752), mumfwq.eyypbk(381)));
            }
            request.vnmrdt.Remove(mumats.wuqmqs(mumfwt.eyypbu("", 62184), mumfwq.eyypbk(382)));
            for (var index = 0; index < values.Length; index++)
            {
                var value = values[index];
                if (!request.vnmrdt.Contains(value))
                {
                    request.vnmrdt.Add(value);
                }
            }
            return request;
        }
        /// <summary>
        /// Adds one mumajz entry to vnmrdv. A Name equal, by ==, to an existing entry's Name throws
        /// InvalidOperationException instead of replacing it; the value itself may be null.
        /// </summary>
        public static T onohsj<T>(this T request, string name, string value) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61986), mumfwq.eyypbk(383)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57871), mumfwq.eyypbk(384)));
            }
            var header = request.vnmrdv.FirstOrDefault(existing => existing.Name == name);
            if (header != null)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 61230), mumfwq.eyypbk(385)));
            }
            header = new mumajz(name, value);
            request.vnmrdv.Add(header);
            return request;
        }
        /// <summary>
        /// Adds the pairs one at a time, so a duplicate key throws part-way through and leaves the
        /// pairs enumerated before it already in vnmrdv.
        /// </summary>
        public static T onohsk<T>(this T request, System.Collections.Generic.IDictionary<string, string> values) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58348), mumfwq.eyypbk(386)));
            }
            if (values == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59573), mumfwq.eyypbk(387)));
            }
            foreach (var pair in values)
            {
                if (request.vnmrdv.FirstOrDefault(existing => existing.Name == pair.Key) != null)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 59475), mumfwq.eyypbk(388)));
                }
                request.vnmrdv.Add(new mumajz(pair.Key, pair.Value));
            }
            return request;
        }
        /// <summary>
        /// Each mumajz is added by reference, not cloned. Because every item is added before the
        /// next is checked, a repeated Name inside headers itself also throws; for {X, X}, the
        /// first X stays added when the second throws.
        /// </summary>
        public static T onohsl<T>(this T request, params mumajz[] headers) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58168), mumfwq.eyypbk(389)));
            }
            if (headers == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61911), mumfwq.eyypbk(390)));
            }
            foreach (var header in headers)
            {
                if (request.vnmrdv.FirstOrDefault(existing => existing.Name == header.Name) != null)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 61132), mumfwq.eyypbk(391)));
                }
                request.vnmrdv.Add(header);
            }
            return request;
        }
        /// <summary>
        /// Creates and registers a new mumajy under a unique name. It is added to vnmrdu before its
        /// other fields are filled, which is harmless because the list holds the same reference.
        /// wlndas is given the same mumaex.Create pattern that onohto uses for new settings.
        /// </summary>
        public static T onohsm<T>(this T request, string name, string value, byte[] data, System.DateTime? date = null, byte[] extraData = null) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58780), mumfwq.eyypbk(296)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60998), mumfwq.eyypbk(392)));
            }
            var cookie = request.vnmrdu.FirstOrDefault(existing => existing.Name == name);
            if (cookie != null)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 59037), mumfwq.eyypbk(393)));
            }
            cookie = new mumajy(name);
            cookie.wlndau = value;
            request.vnmrdu.Add(cookie);
            cookie.wlndav = data;
            cookie.wlndat = date;
            cookie.wlndaw = extraData;
            cookie.wlndas = mumaex.Create(mumats.wuqmqs(mumfwt.eyypbu("", 57738), mumfwq.eyypbk(394)), mumfwq.eyypbk(29));
            return request;
        }
        /// <summary>
        /// The caller's mumajy is stored by reference, so later changes to that object are visible
        /// through the request; a duplicate Name throws InvalidOperationException.
        /// </summary>
        public static T onohsn<T>(this T request, mumajy cookie) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57782), mumfwq.eyypbk(395)));
            }
            if (cookie == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60771), mumfwq.eyypbk(396)));
            }
            if (request.vnmrdu.FirstOrDefault(existing => existing.Name == cookie.Name) != null)
            {
                throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 59418), mumfwq.eyypbk(397)));
            }
            request.vnmrdu.Add(cookie);
            return request;
        }
        /// <summary>
        /// Same one-by-one check-and-add as onohsl: a repeated Name, including one repeated within
        /// cookies, throws after earlier items were already added.
        /// </summary>
        public static T onohso<T>(this T request, params mumajy[] cookies) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60494), mumfwq.eyypbk(398)));
            }
            if (cookies == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61783), mumfwq.eyypbk(399)));
            }
            foreach (var cookie in cookies)
            {
                if (request.vnmrdu.FirstOrDefault(existing => existing.Name == cookie.Name) != null)
                {
                    throw new InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 60802), mumfwq.eyypbk(400)));
                }
                request.vnmrdu.Add(cookie);
            }
            return request;
        }
        /// <summary>
        /// Settings are unique by Name across vnmrdw. Unlike headers and cookies, a clash raises
        /// ArgumentException, and items added before the clash remain in the list.
        /// </summary>
        public static T onohsp<T>(this T request, params mumaht[] settings) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60497), mumfwq.eyypbk(401)));
            }
            if (settings == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59817), mumfwq.eyypbk(402)));
            }
            foreach (var setting in settings)
            {
                if (request.vnmrdw.FirstOrDefault(existing => existing.Name == setting.Name) != null)
                {
                    throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 63422), mumfwq.eyypbk(403)));
                }
                request.vnmrdw.Add(setting);
            }
            return request;
        }
        /// <summary>
        /// Gets or creates the single mumahv setting and overwrites its three fields, so repeated
        /// calls update one instance instead of adding new ones; second defaults to an empty string
        /// and date to null.
        /// </summary>
        public static T onohsq<T>(this T request, string first, string second = "", System.DateTime? date = null) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59065), mumfwq.eyypbk(404)));
            }
            if (first == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63213), mumfwq.eyypbk(405)));
            }
            var setting = request.onohto<mumahv>();
            setting.iirvxx = first;
            setting.iirvxw = second;
            setting.wlndat = date;
            return request;
        }
        /// <summary>
        /// A null value neither creates nor changes the mumahy setting. Zero is accepted and
        /// negatives throw, whereas onohst and onohsu require at least 1.
        /// </summary>
        public static T onohsr<T>(this T request, System.Nullable<int> value) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62580), mumfwq.eyypbk(406)));
            }
            if (value.HasValue && value.Value < 0)
            {
                throw new System.ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu("", 63657), mumfwq.eyypbk(407)));
            }
            if (value.HasValue)
            {
                request.onohto<mumahy>().ytaavw = value;
            }
            return request;
        }
        /// <summary>
        /// No range check is made, so a zero or negative TimeSpan is stored as given; null leaves
        /// the setting untouched and does not create it.
        /// </summary>
        public static T onohss<T>(this T request, System.Nullable<System.TimeSpan> delay) where T : mumake
        {
            if (request == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58357), mumfwq.eyypbk(408)));
            }
            if (delay.HasValue)
            {
                request.onohto<mumahy>().ytaawa = delay;
            }
            return request;
        }
        /// <summary>
        /// Width must be at least 1 when given (0 throws ArgumentOutOfRangeException); null is a
        /// no-op that does not create the mumahy setting.
        /// </summary>
        public static T onohst<T>(this T request, System.Nullable<int> width) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60024), mumfwq.eyypbk(409)));
            }
            if (width.HasValue && width.Value < 1)
            {
                throw new System.ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu("", 60587), mumfwq.eyypbk(410)));
            }
            if (width.HasValue)
            {
                request.onohto<mumahy>().ytaavx = width;
            }
            return request;
        }
        /// <summary>
        /// Same rule as onohst, applied to ytaavy: values below 1 throw, and null changes nothing.
        /// </summary>
        public static T onohsu<T>(this T request, System.Nullable<int> height) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58375), mumfwq.eyypbk(411)));
            }
            if (height.HasValue && height.Value < 1)
            {
                throw new System.ArgumentOutOfRangeException(mumats.wuqmqs(mumfwt.eyypbu("", 61699), mumfwq.eyypbk(412)));
            }
            if (height.HasValue)
            {
                request.onohto<mumahy>().ytaavy = height;
            }
            return request;
        }
        /// <summary>
        /// Creates the mumahx setting if needed and overwrites lwuxnu; null is rejected, and an
        /// empty string is stored.
        /// </summary>
        public static T onohsv<T>(this T request, string value) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60785), mumfwq.eyypbk(413)));
            }
            if (value == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61398), mumfwq.eyypbk(414)));
            }
            request.onohto<mumahx>().lwuxnu = value;
            return request;
        }
        /// <summary>
        /// Writes wnwkgr on the shared mumahz setting, the same instance that onohsx and onohsy
        /// modify.
        /// </summary>
        public static T onohsw<T>(this T request, string value) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58343), mumfwq.eyypbk(415)));
            }
            if (value == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60081), mumfwq.eyypbk(416)));
            }
            request.onohto<mumahz>().wnwkgr = value;
            return request;
        }
        /// <summary>
        /// Stores an explicit false in wnwkgt, which differs from leaving it null; calling it on a
        /// request without a mumahz setting creates one.
        /// </summary>
        public static T onohsx<T>(this T request) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58689), mumfwq.eyypbk(417)));
            }
            request.onohto<mumahz>().wnwkgt = new System.Nullable<bool>(false);
            return request;
        }
        /// <summary>
        /// The mumahz setting is created before the length check, so an empty values array still
        /// adds the setting but leaves wnwkgs unchanged. For {"a", "b"}, wnwkgs becomes "a", the
        /// fixed separator, then "b"; string.Join turns null elements into empty strings.
        /// </summary>
        public static T onohsy<T>(this T request, params string[] values) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59919), mumfwq.eyypbk(267)));
            }
            if (values == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63094), mumfwq.eyypbk(418)));
            }
            var setting = request.onohto<mumahz>();
            if (values.Length != 0)
            {
                setting.wnwkgs = string.Join(mumats.wuqmqs(mumfwt.eyypbu("", 59793), mumfwq.eyypbk(419)), values);
            }
            return request;
        }
        /// <summary>
        /// Copies source's state into request. vnmrdl, vnmrdn, vnmrdo and vnmrdm are assigned
        /// directly. vnmrdq, vnmrdr, headers and cookies are rebuilt through copy constructors, and
        /// settings through mumaim.yhaijo. vnmrds entries are copied as-is, while vnmrdp and vnmrdt
        /// are left as the target had them.
        /// </summary>
        public static T onohsz<T>(this T request, T source) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59206), mumfwq.eyypbk(420)));
            }
            if (source == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 61076), mumfwq.eyypbk(421)));
            }
            request.vnmrdl = source.vnmrdl;
            request.vnmrdn = source.vnmrdn;
            request.vnmrdo = source.vnmrdo;
            request.vnmrdm = source.vnmrdm;
            if (source.vnmrdq != null)
            {
                request.vnmrdq = new mumakg(source.vnmrdq);
            }
            else
            {
                request.vnmrdq = null;
            }
            // Each target list is cleared before copying. If request and source are the same
            // object, that Clear empties the list being read, so vnmrds, vnmrdv, vnmrdu and vnmrdw
            // all end up empty.
            request.vnmrds.Clear();
            foreach (var product in source.vnmrds)
            {
                request.vnmrds.Add(product);
            }
            if (source.vnmrdr != null)
            {
                request.vnmrdr = new mumakk(source.vnmrdr);
            }
            else
            {
                request.vnmrdr = null;
            }
            request.vnmrdv.Clear();
            foreach (var header in source.vnmrdv)
            {
                request.vnmrdv.Add(new mumajz(header));
            }
            request.vnmrdu.Clear();
            foreach (var cookie in source.vnmrdu)
            {
                request.vnmrdu.Add(new mumajy(cookie));
            }
            request.vnmrdw.Clear();
            foreach (var setting in source.vnmrdw)
            {
                request.vnmrdw.Add(mumaim.yhaijo<mumaht>(setting));
            }
            return request;
        }
        /// <summary>
        /// Gets or creates the mumahw setting and overwrites both fields; leaving out second sets
        /// yftaak to null.
        /// </summary>
        public static T onohta<T>(this T request, string first, string second = null) where T : mumake
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62354), mumfwq.eyypbk(422)));
            }
            var setting = request.onohto<mumahw>();
            setting.yftaaj = first;
            setting.yftaak = second;
            return request;
        }
        /// <summary>
        /// Accepts only handlers whose runtime type is mumafj and returns their kkkecg(value); any
        /// other mumafb throws ArgumentException, carrying the same parameter name used in the null
        /// check.
        /// </summary>
        public static string onohtb(this mumafb handler, string value = "")
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59578), mumfwq.eyypbk(423)));
            }
            if (handler is mumafj)
            {
                return ((mumafj)handler).kkkecg(value);
            }
            throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 62108), mumfwq.eyypbk(424)), mumats.wuqmqs(mumfwt.eyypbu("", 59578), mumfwq.eyypbk(423)));
        }
        /// <summary>
        /// Builds a handler bound to this request with onohtg, assigns source to wthxhy and runs
        /// hvebgz; source is not null-checked here, unlike in onohtj.
        /// </summary>
        public static mumafb onohtc(this mumake request, mumafo source)
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60934), mumfwq.eyypbk(425)));
            }
            var handler = request.onohtg();
            handler.wthxhy = source;
            handler.hvebgz();
            return handler;
        }
        /// <summary>
        /// Both strings must be non-null, which raises ArgumentNullException, and non-empty, which
        /// raises ArgumentException. They are combined by mumaek.hbaylr into a mumafo that goes
        /// through onohtc.
        /// </summary>
        public static mumafb onohtd(this mumake request, string first, string second)
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60395), mumfwq.eyypbk(426)));
            }
            if (first == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58281), mumfwq.eyypbk(427)));
            }
            if (first.Length == 0)
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 58281), mumfwq.eyypbk(427)));
            }
            if (second == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60500), mumfwq.eyypbk(428)));
            }
            if (second.Length == 0)
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 60500), mumfwq.eyypbk(428)));
            }
            var source = mumaek.hbaylr(first, second);
            return request.onohtc(source);
        }
        /// <summary>
        /// Like onohtc but calls hvebha and turns a false result into ArgumentException; the
        /// handler is created and bound first, so on failure it is dropped, not returned.
        /// </summary>
        public static mumafb onohte(this mumake request, mumafo source)
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58201), mumfwq.eyypbk(429)));
            }
            var handler = request.onohtg();
            handler.wthxhy = source;
            if (!handler.hvebha())
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 61688), mumfwq.eyypbk(430)));
            }
            return handler;
        }
        /// <summary>
        /// Single-string form: hbaylr gets the address with null as its second argument, and the
        /// result is checked through onohte, not onohtc.
        /// </summary>
        public static mumafb onohtf(this mumake request, string address)
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58114), mumfwq.eyypbk(431)));
            }
            if (address == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57474), mumfwq.eyypbk(432)));
            }
            if (address.Length == 0)
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 57474), mumfwq.eyypbk(432)));
            }
            var source = mumaek.hbaylr(address, null);
            return request.onohte(source);
        }
        /// <summary>
        /// Obtains a handler for the request's runtime type, since GetType is used and not the
        /// static type, so subclasses resolve their own mumafa&lt;&gt; factory. The factory comes
        /// from mumafu.lnkisg.wrxqsc, and its mumaez method is invoked by reflection.
        /// </summary>
        public static mumafb onohtg(this mumake request)
        {
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63476), mumfwq.eyypbk(433)));
            }
            var factoryType = typeof(mumafa<>).MakeGenericType(new System.Type[] { request.GetType() });
            object factory = mumafu.lnkisg.wrxqsc(factoryType);
            if (factory == null)
            {
                throw new System.InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 63412), mumfwq.eyypbk(434)));
            }
            // GetInterfaceMap throws ArgumentException if the factory type does not implement
            // mumaez, so that failure surfaces as an exception from here.
            var interfaceType = factory.GetType().GetInterfaceMap(typeof(mumaez)).InterfaceType;
            if (interfaceType == null)
            {
                throw new System.InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 63249), mumfwq.eyypbk(435)));
            }
            // The first method of the interface is invoked with a null argument list, so it must
            // take no parameters; its result is cast to mumafb, and a value of another type throws
            // InvalidCastException.
            var createMethod = interfaceType.GetMethods().FirstOrDefault();
            if (createMethod == null)
            {
                throw new System.InvalidOperationException(mumats.wuqmqs(mumfwt.eyypbu("", 63284), mumfwq.eyypbk(436)));
            }
            var handler = (mumafb)createMethod.Invoke(factory, null);
            // A null handler is returned without binding, so callers such as onohtc would then
            // fail on their first member access.
            if (handler != null)
            {
                handler.hvebgw(request);
            }
            return handler;
        }
        /// <summary>
        /// Binds a request to an existing handler via hvebgw; returning T keeps the caller's
        /// concrete handler type for further chained calls.
        /// </summary>
        public static T onohth<T>(this T handler, mumake request) where T : mumafb
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58373), mumfwq.eyypbk(437)));
            }
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60522), mumfwq.eyypbk(438)));
            }
            handler.hvebgw(request);
            return handler;
        }
        /// <summary>
        /// Same shape as onohth but calls hvebgx instead of hvebgw.
        /// </summary>
        public static T onohti<T>(this T handler, mumake request) where T : mumafb
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60487), mumfwq.eyypbk(439)));
            }
            if (request == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63585), mumfwq.eyypbk(440)));
            }
            handler.hvebgx(request);
            return handler;
        }
        /// <summary>
        /// Rebinds an existing handler to a new source and runs hvebgz again; unlike onohtc, a null
        /// source is rejected up front.
        /// </summary>
        public static mumafb onohtj(this mumafb handler, mumafo source)
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60588), mumfwq.eyypbk(441)));
            }
            if (source == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60165), mumfwq.eyypbk(442)));
            }
            handler.wthxhy = source;
            handler.hvebgz();
            return handler;
        }
        /// <summary>
        /// Same null-and-empty checks as onohtd, but it rebuilds the source on an existing handler
        /// instead of creating one.
        /// </summary>
        public static mumafb onohtk(this mumafb handler, string first, string second)
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 62235), mumfwq.eyypbk(443)));
            }
            if (first == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57798), mumfwq.eyypbk(444)));
            }
            if (first.Length == 0)
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 57798), mumfwq.eyypbk(444)));
            }
            if (second == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 63222), mumfwq.eyypbk(445)));
            }
            if (second.Length == 0)
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 63222), mumfwq.eyypbk(445)));
            }
            handler.wthxhy = mumaek.hbaylr(first, second);
            handler.hvebgz();
            return handler;
        }
        /// <summary>
        /// Requires wthxhy to be set already, for example by onohtj or onohtk, and then requires
        /// hvebha to return true; either failure raises ArgumentException.
        /// </summary>
        public static mumafb onohtl(this mumafb handler)
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58983), mumfwq.eyypbk(446)));
            }
            var source = handler.wthxhy;
            if (source == null)
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 58645), mumfwq.eyypbk(447)));
            }
            if (!handler.hvebha())
            {
                throw new System.ArgumentException(mumats.wuqmqs(mumfwt.eyypbu("", 59177), mumfwq.eyypbk(448)));
            }
            return handler;
        }
        /// <summary>
        /// Opens path with mode, access and share values taken from mumfwq constants and passes the
        /// stream to hvebgu. The using block disposes the stream when hvebgu returns or throws, so
        /// hvebgu must finish with it before returning.
        /// </summary>
        public static mumafb onohtm(this mumafb handler, string path)
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59989), mumfwq.eyypbk(449)));
            }
            if (path == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59008), mumfwq.eyypbk(450)));
            }
            using (var stream = new System.IO.FileStream(path, (System.IO.FileMode)mumfwq.eyypbk(7), (System.IO.FileAccess)mumfwq.eyypbk(1), (System.IO.FileShare)mumfwq.eyypbk(0)))
            {
                handler.hvebgu(stream);
            }
            return handler;
        }
        /// <summary>
        /// File counterpart that hands the stream to hvebgv, using different mode and access
        /// constants; the generic return keeps the concrete handler type, whereas onohtm returns
        /// plain mumafb.
        /// </summary>
        public static T onohtn<T>(this T handler, string path) where T : mumafb
        {
            if (handler == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58883), mumfwq.eyypbk(451)));
            }
            if (path == null)
            {
                throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 58804), mumfwq.eyypbk(452)));
            }
            using (var stream = new System.IO.FileStream(path, (System.IO.FileMode)mumfwq.eyypbk(6), (System.IO.FileAccess)mumfwq.eyypbk(6), (System.IO.FileShare)mumfwq.eyypbk(0)))
            {
                handler.hvebgv(stream);
            }
            return handler;
        }
        /// <summary>
        /// Get-or-create for typed settings: takes the first vnmrdw entry that is a TSetting,
        /// subclasses included, in list order. Otherwise it creates one, fills wlndas and appends
        /// it, so later calls for the same type find this instance.
        /// </summary>
        private static TSetting onohto<TSetting>(this mumake request) where TSetting : mumaht, new()
        {
            var setting = request.vnmrdw.OfType<TSetting>().FirstOrDefault();
            if (setting == null)
            {
                setting = new TSetting();
                setting.wlndas = mumaex.Create(mumats.wuqmqs(mumfwt.eyypbu("", 62983), mumfwq.eyypbk(453)), mumfwq.eyypbk(29));
                request.vnmrdw.Add(setting);
            }
            return setting;
        }
    }
}
