/*
 * Supplies a rendering path through a delegate: by default each read returns the current
 * AssetsPath, while setting Path or passing a checked existing file fixes the value, and Clone
 * shares the delegate.
 */
using System;
using System.IO;
using static IronPdf.Logging.Logger;

namespace IronPdf.Extensions
{
    class RenderingOption : ICloneable
    {
        Func<string> engineUnpacker;

        public RenderingOption() => engineUnpacker = new Func<string>(UnpackNativeAssets);
        public RenderingOption(string path)
        {
            if (string.IsNullOrEmpty(path)) throw new ArgumentNullException(nameof(path));
            if (!File.Exists(path))
                throw new ArgumentException(string.Format(Messages.PathNotFound, path), nameof(path));
            Path = path;
        }

        RenderingOption(RenderingOption ro) => engineUnpacker = ro.engineUnpacker;

        public string Path
        {
            get => engineUnpacker();
            set => engineUnpacker = () => value;
        }
        public virtual object Clone() => new RenderingOption(this);
        static string UnpackNativeAssets() => AssetsPath;

        /// <summary>
        /// Delegates to the same static method compare equal, so this stays true until Path is
        /// assigned.
        /// </summary>
        internal bool IsDefault => engineUnpacker == new Func<string>(UnpackNativeAssets);
    }
}
