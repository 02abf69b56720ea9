/*
 * Fills in an object derived from wxevou through chained extension calls, then wraps it in a
 * wxevjr that is built by reflection and then keyed, passed to a stream or checked. Each setter
 * checks its target for null, writes one field, object or collection on that target, and returns
 * the same target so that calls can be chained. The adders for vbrsrp, vbrsro and vbrsrq reject a
 * Name that is already present, so a name can be added only once. Several setters go through
 * ufcqjy, which finds or creates one part of a given type in vbrsrq, so these setters share the
 * same part object. The wxevjr methods pair key setup with fcuihr or fcuihs, and pass file streams
 * to fcuihm and fcuihn.
 */
using System;
using System.Collections.Generic;

#nullable enable
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stateless container of extension methods; every piece of state lives on the wxevou or wxevjr
    /// instance passed in.
    /// </summary>
    internal static class wxevki
    {
        /// <summary>
        /// Clears vbrsrm and then adds a single string from wxevyi.bawrqv, so the collection ends
        /// with exactly that one entry. Entries that ufcqih or ufcqii added before this call are
        /// dropped.
        /// </summary>
        public static T ufcqig<T>(this T target) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63511), wxfbbf.ohecwr(368)));
            }
            target.vbrsrm.Clear();
            target.vbrsrm.Add(wxevyi.bawrqv(wxfbbi.ohecxb("", 57970), wxfbbf.ohecwr(369)));
            return target;
        }

        /// <summary>
        /// Adds the assembly's FullName to vbrsrm, then reads the assembly's own attributes to
        /// build product details. Without an AssemblyProductAttribute it returns after the FullName
        /// step and leaves vbrsrl untouched.
        /// </summary>
        public static T ufcqih<T>(this T target, Assembly assembly) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61362), wxfbbf.ohecwr(370)));
            }
            if (assembly == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58670), wxfbbf.ohecwr(371)));
            }
            target.vbrsrm.Add(assembly.FullName);
            // The false argument reads only attributes declared on this assembly and does not
            // search inherited ones.
            AssemblyProductAttribute[] products = (AssemblyProductAttribute[])assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (products == null || products.Length == 0)
            {
                return target;
            }
            // A fresh wxevpa replaces vbrsrl outright, so vrlqie and vrlqif set earlier through
            // ufcqiq are lost, and they stay null here.
            wxevpa product = new wxevpa();
            // Only the first attribute of each kind is used.
            product.Name = products[0].Product;
            AssemblyFileVersionAttribute[] versions = (AssemblyFileVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
            if (versions != null && versions.Length != 0)
            {
                // The file version fills the vrlqid slot, which ufcqiq fills from its version
                // parameter.
                product.vrlqid = versions[0].Version;
            }
            AssemblyDescriptionAttribute[] descriptions = (AssemblyDescriptionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            if (descriptions != null && descriptions.Length != 0)
            {
                // The description fills vrlqig, which ufcqiq fills from its description parameter.
                product.vrlqig = descriptions[0].Description;
            }
            target.vbrsrl = product;
            return target;
        }

        /// <summary>
        /// Parses the string with wxevpd.vjqdoc and appends the parsed ebtptv to vbrsrm without
        /// clearing it. The string itself is not null-checked here, so what happens on null depends
        /// on vjqdoc.
        /// </summary>
        public static T ufcqii<T>(this T target, string value) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61821), wxfbbf.ohecwr(372)));
            }
            wxevpd parsed = wxevpd.vjqdoc(value);
            target.vbrsrm.Add(parsed.ebtptv);
            return target;
        }

        /// <summary>
        /// Stores the string unchanged in vbrsrf. ufcqik and ufcqjj write the same field, so
        /// whichever of them runs last decides the value.
        /// </summary>
        public static T ufcqij<T>(this T target, string value) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63554), wxfbbf.ohecwr(373)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58890), wxfbbf.ohecwr(374)));
            }
            target.vbrsrf = value;
            return target;
        }

        /// <summary>
        /// Wraps the string through wxevjn.Create before storing it in vbrsrf. The second argument
        /// grows with the input, so the default empty string passes 0 plus the wxfbbf.ohecwr(29)
        /// value.
        /// </summary>
        public static T ufcqik<T>(this T target, string value = "") where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61879), wxfbbf.ohecwr(338)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61329), wxfbbf.ohecwr(375)));
            }
            target.vbrsrf = wxevjn.Create(value, value.Length + wxfbbf.ohecwr(29));
            return target;
        }

        /// <summary>
        /// Stores the string unchanged in vbrsrg.
        /// </summary>
        public static T ufcqil<T>(this T target, string value) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58346), wxfbbf.ohecwr(376)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61644), wxfbbf.ohecwr(377)));
            }
            target.vbrsrg = value;
            return target;
        }

        /// <summary>
        /// Stores the date in vbrsrh. Passing null clears any date set earlier.
        /// </summary>
        public static T ufcqim<T>(this T target, DateTime? date) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57985), wxfbbf.ohecwr(378)));
            }
            target.vbrsrh = date;
            return target;
        }

        /// <summary>
        /// Same pattern as ufcqim, but writes vbrsri.
        /// </summary>
        public static T ufcqin<T>(this T target, DateTime? date) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57492), wxfbbf.ohecwr(379)));
            }
            target.vbrsri = date;
            return target;
        }

        /// <summary>
        /// Same pattern as ufcqim, but writes vbrsrj.
        /// </summary>
        public static T ufcqio<T>(this T target, DateTime? date) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59786), wxfbbf.ohecwr(380)));
            }
            target.vbrsrj = date;
            return target;
        }

        /// <summary>
        /// Reuses the existing wxevow in vbrsrk, or creates and attaches one, then overwrites all
        /// five of its fields. Optional arguments that are left out become null, so calling with
        /// only a name erases data and the three values set by an earlier call.
        /// </summary>
        public static T ufcqip<T>(this T target, string name, string? primaryValue = null, string? secondaryValue = null, string? tertiaryValue = null, byte[]? data = null) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58287), wxfbbf.ohecwr(381)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61409), wxfbbf.ohecwr(382)));
            }
            wxevow details = target.vbrsrk;
            // The object is created on demand, which keeps vbrsrk null until some call actually
            // needs it.
            if (details == null)
            {
                details = new wxevow();
                target.vbrsrk = details;
            }
            details.Name = name;
            details.ehkdrl = data;
            details.ehkdrk = primaryValue;
            details.ehkdri = secondaryValue;
            details.ehkdrj = tertiaryValue;
            return target;
        }

        /// <summary>
        /// Reuses or creates the wxevpa in vbrsrl and overwrites every field. Parameters map out of
        /// order: version goes to vrlqid, description to vrlqig, firstDetail to vrlqif and
        /// secondDetail to vrlqie. Fields left out are set to null.
        /// </summary>
        public static T ufcqiq<T>(this T target, string name, string? version = null, string? description = null, string? firstDetail = null, string? secondDetail = null) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60878), wxfbbf.ohecwr(383)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61661), wxfbbf.ohecwr(384)));
            }
            wxevpa product = target.vbrsrl;
            if (product == null)
            {
                product = new wxevpa();
                target.vbrsrl = product;
            }
            product.Name = name;
            product.vrlqie = secondDetail;
            product.vrlqid = version;
            product.vrlqif = firstDetail;
            product.vrlqig = description;
            return target;
        }

        /// <summary>
        /// Resets vbrsrn to a single entry produced by wxevyi.bawrqv, mirroring what ufcqig does
        /// for vbrsrm.
        /// </summary>
        public static T ufcqir<T>(this T target) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62171), wxfbbf.ohecwr(385)));
            }
            target.vbrsrn.Clear();
            target.vbrsrn.Add(wxevyi.bawrqv(wxfbbi.ohecxb("", 60749), wxfbbf.ohecwr(386)));
            return target;
        }

        /// <summary>
        /// First removes one bawrqv-produced string from vbrsrn, then appends each value not
        /// already present. For example, values {"a","b","a"} on an empty vbrsrn give ["a","b"]:
        /// repeats are skipped and first-seen order is kept.
        /// </summary>
        public static T ufcqis<T>(this T target, params string[] values) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58701), wxfbbf.ohecwr(387)));
            }
            if (values == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58855), wxfbbf.ohecwr(388)));
            }
            target.vbrsrn.Remove(wxevyi.bawrqv(wxfbbi.ohecxb("", 62444), wxfbbf.ohecwr(389)));
            int index = 0;
            while (index < values.Length)
            {
                string text = values[index];
                // Contains is checked against the growing collection, so it also catches
                // duplicates within the same call.
                if (!target.vbrsrn.Contains(text))
                {
                    target.vbrsrn.Add(text);
                }
                index++;
            }
            return target;
        }

        /// <summary>
        /// Appends one new wxevop built from name and value. Names are compared with ==, which is
        /// ordinal and case-sensitive, so "A" and "a" count as different entries. A name that
        /// already exists throws InvalidOperationException. The value is not null-checked.
        /// </summary>
        public static T ufcqit<T>(this T target, string name, string value) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59794), wxfbbf.ohecwr(390)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59890), wxfbbf.ohecwr(391)));
            }
            wxevop entry = target.vbrsrp.FirstOrDefault((wxevop existing) => existing.Name == name);
            if (entry != null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59278), wxfbbf.ohecwr(392)));
            }
            entry = new wxevop(name, value);
            target.vbrsrp.Add(entry);
            return target;
        }

        /// <summary>
        /// Adds one wxevop per dictionary pair, checking each key against vbrsrp as it goes. There
        /// is no rollback: if a later key collides, the pairs added before it remain in vbrsrp when
        /// the exception is thrown.
        /// </summary>
        public static T ufcqiu<T>(this T target, IDictionary<string, string> values) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63636), wxfbbf.ohecwr(393)));
            }
            if (values == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59278), wxfbbf.ohecwr(394)));
            }
            foreach (KeyValuePair<string, string> item in values)
            {
                // item is captured by the lambda. The lookup runs right away through
                // FirstOrDefault, so each check sees the current pair.
                if (target.vbrsrp.FirstOrDefault((wxevop existing) => existing.Name == item.Key) != null)
                {
                    throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59932), wxfbbf.ohecwr(395)));
                }
                target.vbrsrp.Add(new wxevop(item.Key, item.Value));
            }
            return target;
        }

        /// <summary>
        /// Adds the passed wxevop instances themselves, not copies, so later changes to those
        /// objects show through in target.vbrsrp. As in ufcqiu, entries before a duplicate stay
        /// added.
        /// </summary>
        public static T ufcqiv<T>(this T target, params wxevop[] entries) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58229), wxfbbf.ohecwr(396)));
            }
            if (entries == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62036), wxfbbf.ohecwr(397)));
            }
            wxevop[] array = entries;
            for (int i = 0; i < array.Length; i++)
            {
                wxevop entry = array[i];
                if (target.vbrsrp.FirstOrDefault((wxevop existing) => existing.Name == entry.Name) != null)
                {
                    throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61771), wxfbbf.ohecwr(398)));
                }
                target.vbrsrp.Add(entry);
            }
            return target;
        }

        /// <summary>
        /// Builds a wxevoo named name, with a wmjsrx taken from a fixed wxevjn.Create call and the
        /// other four values from the parameters, and appends it to vbrsro. A duplicate name throws
        /// before anything is added. text and content are not null-checked.
        /// </summary>
        public static T ufcqiw<T>(this T target, string name, string text, byte[] content, DateTime? date = null, byte[]? extraData = null) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63203), wxfbbf.ohecwr(303)));
            }
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62657), wxfbbf.ohecwr(399)));
            }
            wxevoo entry = target.vbrsro.FirstOrDefault((wxevoo existing) => existing.Name == name);
            if (entry != null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63610), wxfbbf.ohecwr(400)));
            }
            entry = new wxevoo(name)
            {
                hfthjg = text,
                wmjsrx = wxevjn.Create(wxevyi.bawrqv(wxfbbi.ohecxb("", 59663), wxfbbf.ohecwr(401)), wxfbbf.ohecwr(29)),
                hfthjh = content,
                itjqge = date,
                hfthji = extraData
            };
            target.vbrsro.Add(entry);
            return target;
        }

        /// <summary>
        /// Appends a caller-built wxevoo by reference after the same name check as ufcqiw.
        /// </summary>
        public static T ufcqix<T>(this T target, wxevoo entry) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59946), wxfbbf.ohecwr(402)));
            }
            if (entry == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63435), wxfbbf.ohecwr(403)));
            }
            if (target.vbrsro.FirstOrDefault((wxevoo existing) => existing.Name == entry.Name) != null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60046), wxfbbf.ohecwr(404)));
            }
            target.vbrsro.Add(entry);
            return target;
        }

        /// <summary>
        /// Bulk form of ufcqix. Entries already added stay in place when a later name collides.
        /// </summary>
        public static T ufcqiy<T>(this T target, params wxevoo[] entries) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61106), wxfbbf.ohecwr(405)));
            }
            if (entries == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58880), wxfbbf.ohecwr(406)));
            }
            wxevoo[] array = entries;
            for (int i = 0; i < array.Length; i++)
            {
                wxevoo entry = array[i];
                if (target.vbrsro.FirstOrDefault((wxevoo existing) => existing.Name == entry.Name) != null)
                {
                    throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62455), wxfbbf.ohecwr(407)));
                }
                target.vbrsro.Add(entry);
            }
            return target;
        }

        /// <summary>
        /// Appends parts to vbrsrq by reference. Unlike the other adders, a duplicate name raises
        /// ArgumentException rather than InvalidOperationException. Parts that ufcqjy created
        /// earlier sit in the same collection and take part in the name check.
        /// </summary>
        public static T ufcqiz<T>(this T target, params wxevmj[] parts) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59082), wxfbbf.ohecwr(408)));
            }
            if (parts == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58302), wxfbbf.ohecwr(409)));
            }
            wxevmj[] array = parts;
            for (int i = 0; i < array.Length; i++)
            {
                wxevmj part = array[i];
                if (target.vbrsrq.FirstOrDefault((wxevmj existing) => existing.Name == part.Name) != null)
                {
                    throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59416), wxfbbf.ohecwr(410)));
                }
                target.vbrsrq.Add(part);
            }
            return target;
        }

        /// <summary>
        /// Fills the shared wxevml part, creating it on first use. The second value defaults to an
        /// empty string rather than null, and the date defaults to null.
        /// </summary>
        public static T ufcqja<T>(this T target, string primaryValue, string secondaryValue = "", DateTime? date = null) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57882), wxfbbf.ohecwr(411)));
            }
            if (primaryValue == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59234), wxfbbf.ohecwr(412)));
            }
            wxevml part = ufcqjy<wxevml>(target);
            part.srqgah = primaryValue;
            part.srqgag = secondaryValue;
            part.itjqge = date;
            return target;
        }

        /// <summary>
        /// Zero is accepted and negatives throw. For example, -1 throws, 0 is stored and null does
        /// nothing.
        /// </summary>
        public static T ufcqjb<T>(this T target, int? count) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63027), wxfbbf.ohecwr(413)));
            }
            if (count.HasValue && count.Value < 0)
            {
                throw new ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58886), wxfbbf.ohecwr(414)));
            }
            // With null the wxevmo part is not even created, so a null call leaves vbrsrq
            // untouched.
            if (count != null)
            {
                ufcqjy<wxevmo>(target).ffrvkl = count;
            }
            return target;
        }

        /// <summary>
        /// Stores the duration in the same wxevmo part that the count setters use. There is no
        /// range check, so a negative TimeSpan is stored as given. Null is a no-op.
        /// </summary>
        public static T ufcqjc<T>(this T target, TimeSpan? duration) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61278), wxfbbf.ohecwr(415)));
            }
            if (duration != null)
            {
                wxevmo limits = ufcqjy<wxevmo>(target);
                limits.ffrvkp = duration;
            }
            return target;
        }

        /// <summary>
        /// The lower bound here is 1, not 0 as in ufcqjb: 0 throws ArgumentOutOfRangeException and
        /// 1 is stored in ffrvkm.
        /// </summary>
        public static T ufcqjd<T>(this T target, int? count) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61931), wxfbbf.ohecwr(416)));
            }
            if (count.HasValue && count.Value < 1)
            {
                throw new ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58504), wxfbbf.ohecwr(417)));
            }
            if (count != null)
            {
                ufcqjy<wxevmo>(target).ffrvkm = count;
            }
            return target;
        }

        /// <summary>
        /// Same bounds as ufcqjd, but the value goes to ffrvkn on the same shared wxevmo.
        /// </summary>
        public static T ufcqje<T>(this T target, int? count) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61150), wxfbbf.ohecwr(418)));
            }
            if (count.HasValue && count.Value < 1)
            {
                throw new ArgumentOutOfRangeException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59044), wxfbbf.ohecwr(419)));
            }
            if (count != null)
            {
                ufcqjy<wxevmo>(target).ffrvkn = count;
            }
            return target;
        }

        /// <summary>
        /// The parameter is typed nullable, but null is rejected. The value goes into ifknph on the
        /// wxevmn part.
        /// </summary>
        public static T ufcqjf<T>(this T target, string? value) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61614), wxfbbf.ohecwr(420)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60025), wxfbbf.ohecwr(421)));
            }
            ufcqjy<wxevmn>(target).ifknph = value;
            return target;
        }

        /// <summary>
        /// Writes ngsvre on the wxevmp part, which ufcqjh and ufcqji also use.
        /// </summary>
        public static T ufcqjg<T>(this T target, string? value) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60771), wxfbbf.ohecwr(422)));
            }
            if (value == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59938), wxfbbf.ohecwr(423)));
            }
            ufcqjy<wxevmp>(target).ngsvre = value;
            return target;
        }

        /// <summary>
        /// Creates the wxevmp part if needed and sets ngsvrg to false.
        /// </summary>
        public static T ufcqjh<T>(this T target) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63231), wxfbbf.ohecwr(424)));
            }
            ufcqjy<wxevmp>(target).ngsvrg = new bool?(false);
            return target;
        }

        /// <summary>
        /// Joins the values with a separator from wxevyi.bawrqv into ngsvrf. For example, {"x","y"}
        /// becomes "x", then the separator, then "y". The wxevmp part is created even for an empty
        /// array, and an empty array leaves any earlier ngsvrf in place.
        /// </summary>
        public static T ufcqji<T>(this T target, params string[] values) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59465), wxfbbf.ohecwr(274)));
            }
            if (values == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61448), wxfbbf.ohecwr(425)));
            }
            wxevmp part = ufcqjy<wxevmp>(target);
            if (values.Length != 0)
            {
                part.ngsvrf = string.Join(wxevyi.bawrqv(wxfbbi.ohecxb("", 62500), wxfbbf.ohecwr(426)), values);
            }
            return target;
        }

        /// <summary>
        /// Copies source's contents onto target. Reference fields are assigned directly, while
        /// owned objects and list entries are rebuilt through copy constructors or wxevnc.hcejys,
        /// so later edits to the copies do not reach source. source must be a different instance:
        /// with the same object, each Clear empties the very collection the next loop reads from.
        /// </summary>
        public static T ufcqjj<T>(this T target, T source) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59797), wxfbbf.ohecwr(427)));
            }
            if (source == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58742), wxfbbf.ohecwr(428)));
            }
            target.vbrsrf = source.vbrsrf;
            target.vbrsrh = source.vbrsrh;
            target.vbrsri = source.vbrsri;
            target.vbrsrg = source.vbrsrg;
            if (source.vbrsrk != null)
            {
                target.vbrsrk = new wxevow(source.vbrsrk);
            }
            else
            {
                target.vbrsrk = null;
            }
            // Collections are cleared before filling, so target's own earlier entries do not
            // survive the copy.
            target.vbrsrm.Clear();
            foreach (string item in source.vbrsrm)
            {
                target.vbrsrm.Add(item);
            }
            target.vbrsrl = ((source.vbrsrl != null) ? new wxevpa(source.vbrsrl) : null);
            target.vbrsrp.Clear();
            foreach (wxevop entry in source.vbrsrp)
            {
                target.vbrsrp.Add(new wxevop(entry));
            }
            target.vbrsro.Clear();
            foreach (wxevoo entry in source.vbrsro)
            {
                target.vbrsro.Add(new wxevoo(entry));
            }
            target.vbrsrq.Clear();
            foreach (wxevmj part in source.vbrsrq)
            {
                // Parts are copied through wxevnc.hcejys rather than a constructor, since vbrsrq
                // holds several part types under the common wxevmj base.
                target.vbrsrq.Add(wxevnc.hcejys<wxevmj>(part));
            }
            return target;
        }

        /// <summary>
        /// Fills the shared wxevmm part. Neither value is null-checked, and the second defaults to
        /// null.
        /// </summary>
        public static T ufcqjk<T>(this T target, string primaryValue, string? secondaryValue = null) where T : wxevou
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58729), wxfbbf.ohecwr(429)));
            }
            wxevmm part = ufcqjy<wxevmm>(target);
            part.pwxfrn = primaryValue;
            part.pwxfro = secondaryValue;
            return target;
        }

        /// <summary>
        /// Only wxevjz instances are handled: the call is forwarded to ebtmbo with the argument.
        /// Any other wxevjr subtype throws ArgumentException, naming the same parameter string used
        /// in the null check.
        /// </summary>
        public static string ufcqjl(this wxevjr item, string argument = "")
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61350), wxfbbf.ohecwr(430)));
            }
            if (item is wxevjz)
            {
                return ((wxevjz)item).ebtmbo(argument);
            }
            throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60343), wxfbbf.ohecwr(431)), wxevyi.bawrqv(wxfbbi.ohecxb("", 61350), wxfbbf.ohecwr(430)));
        }

        /// <summary>
        /// Builds a wxevjr for target through ufcqjq, sets its qlpdoi key, then runs fcuihr. Unlike
        /// ufcqjt, the key is not null-checked here.
        /// </summary>
        public static wxevjr ufcqjm(this wxevou target, wxevke key)
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57526), wxfbbf.ohecwr(432)));
            }
            wxevjr result = ufcqjq(target);
            result.qlpdoi = key;
            result.fcuihr();
            return result;
        }

        /// <summary>
        /// Both strings must be non-null and non-empty. They are turned into a wxevke by
        /// wxevja.pvgbfn, and the result goes through ufcqjm, so fcuihr runs.
        /// </summary>
        public static wxevjr ufcqjn(this wxevou target, string keySource, string keySecret)
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61805), wxfbbf.ohecwr(433)));
            }
            if (keySource == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59840), wxfbbf.ohecwr(434)));
            }
            if (keySource.Length == 0)
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59840), wxfbbf.ohecwr(434)));
            }
            if (keySecret == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63334), wxfbbf.ohecwr(435)));
            }
            if (keySecret.Length == 0)
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63334), wxfbbf.ohecwr(435)));
            }
            return target.ufcqjm(wxevja.pvgbfn(keySource, keySecret));
        }

        /// <summary>
        /// Companion to ufcqjm, but calls fcuihs instead of fcuihr and treats a false result as an
        /// ArgumentException. The wxevjr is returned only when fcuihs succeeds.
        /// </summary>
        public static wxevjr ufcqjo(this wxevou target, wxevke key)
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59980), wxfbbf.ohecwr(436)));
            }
            wxevjr result = ufcqjq(target);
            result.qlpdoi = key;
            if (!result.fcuihs())
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61193), wxfbbf.ohecwr(437)));
            }
            return result;
        }

        /// <summary>
        /// Builds the key from keySource alone, passing null as the second pvgbfn argument, then
        /// goes through ufcqjo, so the fcuihs result decides between success and an exception.
        /// </summary>
        public static wxevjr ufcqjp(this wxevou target, string keySource)
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58243), wxfbbf.ohecwr(438)));
            }
            if (keySource == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60825), wxfbbf.ohecwr(439)));
            }
            if (keySource.Length == 0)
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60825), wxfbbf.ohecwr(439)));
            }
            return target.ufcqjo(wxevja.pvgbfn(keySource, null));
        }

        /// <summary>
        /// Closes the open generic wxevjq&lt;&gt; over target's runtime type and not over the
        /// declared wxevou. For example, a target whose class derives from wxevou yields wxevjq of
        /// that derived class. It then gets an instance from wxevkk.fyhkei.xsakvp and calls a
        /// wxevjp method on it through reflection.
        /// </summary>
        public static wxevjr ufcqjq(this wxevou target)
        {
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60725), wxfbbf.ohecwr(440)));
            }
            Type genericDefinition = typeof(wxevjq<>);
            Type[] array = new Type[1];
            array[0] = target.GetType();
            Type type = genericDefinition.MakeGenericType(array);
            object instance = wxevkk.fyhkei.xsakvp(type);
            if (instance == null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59492), wxfbbf.ohecwr(441)));
            }
            // GetInterfaceMap throws ArgumentException when the instance's type does not implement
            // wxevjp. InterfaceType is wxevjp itself, so the next lines read that interface's
            // methods.
            Type interfaceType = instance.GetType().GetInterfaceMap(typeof(wxevjp)).InterfaceType;
            if (interfaceType == null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61468), wxfbbf.ohecwr(442)));
            }
            // Takes the first method that GetMethods returns. Reflection does not promise an
            // order, and Invoke passes no arguments, so the chosen method must take no parameters
            // and return a wxevjr.
            MethodInfo methodInfo = interfaceType.GetMethods().FirstOrDefault<MethodInfo>();
            if (methodInfo == null)
            {
                throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60629), wxfbbf.ohecwr(443)));
            }
            wxevjr result = (wxevjr)methodInfo.Invoke(instance, null);
            // A null result is returned as null, without calling fcuiho, so callers such as ufcqjm
            // receive that null as is.
            if (result != null)
            {
                result.fcuiho(target);
            }
            return result;
        }

        /// <summary>
        /// Calls fcuiho with target, the same step ufcqjq takes on a newly built instance, and
        /// keeps the caller's concrete type T for chaining.
        /// </summary>
        public static T ufcqjr<T>(this T item, wxevou target) where T : wxevjr
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58343), wxfbbf.ohecwr(444)));
            }
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57564), wxfbbf.ohecwr(445)));
            }
            item.fcuiho(target);
            return item;
        }

        /// <summary>
        /// Same shape as ufcqjr, but calls fcuihp with the target.
        /// </summary>
        public static T ufcqjs<T>(this T item, wxevou target) where T : wxevjr
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59672), wxfbbf.ohecwr(446)));
            }
            if (target == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60686), wxfbbf.ohecwr(447)));
            }
            item.fcuihp(target);
            return item;
        }

        /// <summary>
        /// Replaces the key on an existing wxevjr and runs fcuihr, the same sequence as ufcqjm but
        /// with a null check on the key.
        /// </summary>
        public static wxevjr ufcqjt(this wxevjr item, wxevke key)
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59509), wxfbbf.ohecwr(448)));
            }
            if (key == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58830), wxfbbf.ohecwr(449)));
            }
            item.qlpdoi = key;
            item.fcuihr();
            return item;
        }

        /// <summary>
        /// Same checks as ufcqjn, applied to an existing wxevjr: both strings must be non-empty. It
        /// builds the key with pvgbfn and then runs fcuihr.
        /// </summary>
        public static wxevjr ufcqju(this wxevjr item, string keySource, string keySecret)
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62345), wxfbbf.ohecwr(450)));
            }
            if (keySource == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62943), wxfbbf.ohecwr(451)));
            }
            if (keySource.Length == 0)
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62943), wxfbbf.ohecwr(451)));
            }
            if (keySecret == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60989), wxfbbf.ohecwr(452)));
            }
            if (keySecret.Length == 0)
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60989), wxfbbf.ohecwr(452)));
            }
            item.qlpdoi = wxevja.pvgbfn(keySource, keySecret);
            item.fcuihr();
            return item;
        }

        /// <summary>
        /// Needs a key already set on the item: a null qlpdoi throws ArgumentException before
        /// fcuihs runs, and a false result from fcuihs throws a second ArgumentException.
        /// </summary>
        public static wxevjr ufcqjv(this wxevjr item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58654), wxfbbf.ohecwr(453)));
            }
            wxevke key = item.qlpdoi;
            if (key == null)
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 63238), wxfbbf.ohecwr(454)));
            }
            if (!item.fcuihs())
            {
                throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61665), wxfbbf.ohecwr(455)));
            }
            return item;
        }

        /// <summary>
        /// Opens an existing file read-only with FileShare.None, so a missing file or one held open
        /// elsewhere fails before fcuihm runs. The stream is disposed when fcuihm returns, so
        /// fcuihm must finish reading within the call.
        /// </summary>
        public static wxevjr ufcqjw(this wxevjr item, string path)
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58659), wxfbbf.ohecwr(456)));
            }
            if (path == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60408), wxfbbf.ohecwr(457)));
            }
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                item.fcuihm(fileStream);
            }
            return item;
        }

        /// <summary>
        /// FileMode.Create makes a new file or truncates an existing one, so old contents are lost
        /// even if fcuihn then throws. The stream is closed after fcuihn returns.
        /// </summary>
        public static T ufcqjx<T>(this T item, string path) where T : wxevjr
        {
            if (item == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59439), wxfbbf.ohecwr(458)));
            }
            if (path == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57684), wxfbbf.ohecwr(459)));
            }
            using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                item.fcuihn(fileStream);
            }
            return item;
        }

        /// <summary>
        /// Returns the first part in vbrsrq that is a TPart or derives from it, or else creates
        /// one, sets its wmjsrx and appends it. Repeated setters therefore share one part:
        /// ufcqjd(5) creates a wxevmo holding ffrvkm 5, and a later ufcqje(2) finds that same part
        /// and sets ffrvkn on it.
        /// </summary>
        private static TPart ufcqjy<TPart>(this wxevou target) where TPart : wxevmj, new()
        {
            TPart result = Enumerable.OfType<TPart>(target.vbrsrq).FirstOrDefault<TPart>();
            if (result != null)
            {
                return result;
            }
            result = new TPart();
            result.wmjsrx = wxevjn.Create(wxevyi.bawrqv(wxfbbi.ohecxb("", 58432), wxfbbf.ohecwr(460)), wxfbbf.ohecwr(29));
            target.vbrsrq.Add(result);
            return result;
        }
    }
}
