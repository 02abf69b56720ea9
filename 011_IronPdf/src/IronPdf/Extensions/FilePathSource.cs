/*
 * Holds a file path behind a delegate, so it reports either a default value from GetDefaultPath or
 * a fixed value set through FilePath. IsDefault tells these two cases apart, and Clone copies the
 * current provider.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class FilePathSource : System.ICloneable
    {
        private System.Func<String> pathProvider;
        public FilePathSource()
        {
            pathProvider = GetDefaultPath;
        }
        public FilePathSource(String path)
        {
            // A null or empty path fails before the existence check. The file-existence check
            // happens only in this constructor, not in the FilePath setter.
            if (String.IsNullOrEmpty(path) == true)
            {
                throw new System.ArgumentNullException(esyylf.vnctqi(659468));
            }
            if (File.Exists(path) == false)
            {
                throw new ArgumentException(String.Format(esywny.fwwauk, path), esyylf.vnctqi(659468));
            }
            FilePath = path;
        }
        private FilePathSource(FilePathSource source)
        {
            pathProvider = source.pathProvider;
        }
        public String FilePath
        {
            get
            {
                return pathProvider();
            }
            set
            {
                // Captures the assigned value in a closure, so later reads return it and IsDefault
                // turns false even if the value equals the default text.
                pathProvider = delegate() { return value; };
            }
        }
        public virtual object Clone()
        {
            return new FilePathSource(this);
        }
        private static string GetDefaultPath()
        {
            return esywoq.cnwaae;
        }
        internal bool IsDefault
        {
            get
            {
                // Delegate equality compares target and method, so a new delegate over the same
                // static method equals the one set by the parameterless constructor.
                return pathProvider == new System.Func<String>(GetDefaultPath);
            }
        }
    }
}
