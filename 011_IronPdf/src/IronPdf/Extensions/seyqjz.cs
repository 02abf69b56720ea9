/*
 * Base for named extensions that keep a list of seyqeq option handlers and decide, from a fallback
 * file's timestamp, whether to return seyqjy.FallbackFile. FromFallbackFile only examines a file
 * once a threshold has been stored through FallbackModifiedAfterDateTimeUtc, building its path
 * from the directory given by the engine's seyqhe service, then Name, then FallbackFileExtension.
 * Reading that property calls FireOptions, which hands the arguments to every registered option in
 * the order they were added.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class seyqjz : seyqer
    {
        public abstract string Name { get; }

        private string fallbackFileExtension;
        public virtual string FallbackFileExtension
        {
            get { return fallbackFileExtension; }
            set { fallbackFileExtension = value; }
        }

        public virtual IEnumerable<seyqeq> FallbackOptions { get { return fallbackOptions; } }

        /// <summary>
        /// Starts empty, so FireOptions does nothing until AddFallbackOption is called; duplicates
        /// are kept, and List.Remove drops only the first match.
        /// </summary>
        private List<seyqeq> fallbackOptions = new List<seyqeq>();

        private DateTime? fallbackModifiedAfter;
        public virtual DateTime? FallbackModifiedAfterDateTimeUtc
        {
            get
            {
                // Every read notifies all options with Name and a message before returning the
                // stored threshold; the unfilled slots are passed as null.
                var args = new object[6];
                args[0] = Name;
                args[1] = "Extension {Name} does not support FallbackModifiedAfterDateTimeUtc";
                FireOptions(args);
                return fallbackModifiedAfter;
            }
            set { fallbackModifiedAfter = value; }
        }

        public virtual seyqjy FromFallbackFile(seyqfy engine, Type templateType, object template)
        {
            // Reads the field rather than the property, so checking the threshold fires no
            // options; with no threshold the default seyqjy is returned without touching any file.
            var hasModifiedAfter = fallbackModifiedAfter.HasValue;
            if (hasModifiedAfter)
            {
                var obj = (seyqhe)engine.wlvise(typeof(seyqhe));
                // No separator is inserted, so with no seyqhe service the path is just Name plus
                // extension, e.g. Name "a" and extension ".b" give "a.b".
                var dirPath = string.Empty;

                if (obj != null)
                dirPath = obj.pdwqwx;

                var filePath = dirPath + Name + FallbackFileExtension;

                try
                {
                    var fi = new seyqkh(filePath);

                    // When engine.khlpad.oqknqw and the service's pdwqwv are both true,
                    // FallbackFile is returned without comparing timestamps.
                    if (engine.khlpad != null) if (engine.khlpad.oqknqw)
                    {
                        var obj2 = (seyqhe)engine.wlvise(typeof(seyqhe));
                        if (obj2 != null)
                        {
                            if (obj2.pdwqwv)
                            { return seyqjy.FallbackFile; }
                        }
                    }

                    // The comparison is strict: a timestamp equal to the threshold falls through
                    // to the default.
                    if (fi.vunjhz > fallbackModifiedAfter.Value)
                    { return seyqjy.FallbackFile; }
                }
                catch (IOException)
                {
                }
            }

            // Also reached when an IOException is raised while inspecting the file, since it is
            // swallowed and treated like a file that is not newer.
            return default(seyqjy);
        }

        public virtual void AddFallbackOption(seyqeq option)
        {
            // Rejecting null here keeps FireOptions from calling ulalxw on a null entry.
            if (option == null) { throw new ArgumentNullException(nameof(option)); }

            fallbackOptions.Add(option);
        }

        public virtual void RemoveFallbackOption(seyqeq option)
        {
            if (option == null) { throw new ArgumentNullException(nameof(option)); }

            fallbackOptions.Remove(option);
        }

        public virtual void FireOptions(params object[] args)
        {
            foreach (var def in fallbackOptions)
            { def.ulalxw(this, args); }
        }
    }
}
