using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Default license provider reading license keys from embedded resources and license files.
    /// </summary>
    internal sealed class fvdurf : fvdutn
    {
        /// <summary>
        /// Folders to search for a license file.
        /// </summary>
        public static string[] pfbijx { get; set; }
        /// <summary>
        /// Path of a license file.
        /// </summary>
        public static string pfbijy { get; set; }
        /// <summary>
        /// Name of the environment variable holding the path of a license file.
        /// </summary>
        public static string pfbijz { get; set; }


		public fvdutu pfbika { get { return psdqvx; } set { psdqvx = value; } }

        private fvdutu psdqvx;

        /// <summary>
        /// Occurs before a found license file is used; handlers may reject it.
        /// </summary>
        public event EventHandler<fvdure> mqgvdb
        {
            add
            {
                EventHandler<fvdure> i, e;
                e = psdqwb;
                do
                {
                    i = e;
                    EventHandler<fvdure> j = (EventHandler<fvdure>)System.Delegate.Combine(i, value);
                    // Lock-free add: if another thread changed the handler list between the read
                    // and the swap, CompareExchange returns that newer value and the loop retries,
                    // so no concurrent subscription is lost.
                    e = System.Threading.Interlocked.CompareExchange(ref psdqwb, j, i);
                } while((object) e != i);
            }

            remove
            {
                EventHandler<fvdure> i, e;
                e = psdqwb;
                do
                {
                    i = e;
                    EventHandler<fvdure> j = (EventHandler<fvdure>)System.Delegate.Remove(i, value);
                    // Same retry loop as add, so a concurrent add or remove is not overwritten.
                    e = System.Threading.Interlocked.CompareExchange(ref psdqwb, j, i);
                } while((object) e != i);
            }
        }

        private EventHandler<fvdure> psdqwb;


        /// <summary>
        /// Init.
        /// </summary>
        public fvdurf() { }

        /// <summary>
        /// Init.
        /// </summary>
        /// <param name="afm">Source.</param>
        public fvdurf(fvdutu afm)
        {
            // The parameterless constructor leaves pfbika null; this one requires a value.
            if (afm == null) { throw new ArgumentNullException(nameof(afm)); }

            psdqvx = afm;
        }


        /// <summary>
        /// Get a license.
        /// </summary>
        /// <param name="context">License context.</param>
        /// <param name="type">Licensed type.</param>
        /// <param name="instance">Licensed instance.</param>
        /// <returns>The license, or null.</returns>
        public fvdutf GetLicense(fvdutl context, Type type, object instance)
        {
            fvdutf lic = null;
            try
            {
                // A key cached in the context wins over any file. If it fails to produce a
                // license, the search falls back to the resource and file lookup.
                string licenseKey = context.tglpsn(type);
                if (licenseKey != null)
                {
                    lic = gfqhwn(licenseKey, context, type, instance);
                }
                if (lic == null)
                {
                    // gfqhwl throws when nothing is found, so this block never reads from a null
                    // stream.
                    using (var stream = gfqhwl(context, type))
                    using (var filereader = new StreamReader(stream))
                    {
                        licenseKey = filereader.ReadToEnd();
                    }
                    if (licenseKey != null)
                    {
                        lic = gfqhwn(licenseKey, context, type, instance);
                    }
                }
                if (lic != null)
                {
                    // Only a key that produced a license is cached, so a bad key is never reused
                    // on later calls.
                    context.tglpso(type, licenseKey);
                }
            }
            catch (Exception thr)
            {
                // License exceptions pass through unchanged; any other failure, including a
                // missing file, is wrapped once with the type and instance.
                if (thr is fvdurk) { throw; }
                throw new fvdurk(type, instance, thr.Message, thr);
            }
            return lic;
        }


        /// <summary>
        /// Load a license from a key.
        /// </summary>
        /// <param name="caao">License key.</param>
        /// <param name="caap">License context.</param>
        /// <param name="caaq">Licensed type.</param>
        /// <param name="caar">Licensed instance.</param>
        /// <returns>The license.</returns>
        protected fvdutf gfqhwn(string caao, fvdutl caap, Type caaq, object caar)
        {
            var cert = gfqhwk(caao);

            return cert.vyawbj(caao, caap, caaq, caar);
        }


        /// <summary>
        /// Callback event.
        /// </summary>
        /// <param name="caas">Event data.</param>
        protected void gfqhwo(fvdure caas)
        {
            // The handler list is read once into a local, so a handler removed on another thread
            // after the null check cannot cause a null call.
            EventHandler<fvdure> evt = this.psdqwb;
            if (evt != null)
            {
                evt(this, caas);
            }
        }


        /// <summary>
        /// Create a certificate for a key.
        /// </summary>
        /// <param name="afn">License key.</param>
        /// <returns>The certificate.</returns>
        private fvduxc gfqhwk(string afn)
        {
            var cert = fvduxc.vmgfsf(afn);

            // A configured pfbika replaces the certificate's own xiness; otherwise the certificate
            // keeps whatever vmgfsf set.
            if (pfbika != null) { cert.xiness = pfbika; }

            return cert;
        }


        /// <summary>
        /// Open a stream for a file.
        /// </summary>
        /// <param name="afo">License context.</param>
        /// <param name="afp">Licensed type.</param>
        /// <returns>Stream of the license.</returns>
        private Stream gfqhwl(fvdutl afo, Type afp)
        {
            // check for embedded first
            {
                // The resource name is the type's full name plus ".lic", for example "A.B.C" gives
                // "A.B.C.lic". An embedded license wins over every file source.
                Stream res = afp.Assembly.GetManifestResourceStream(afp.FullName + ".lic");

                // found embedded?
                if (res != null) { return res; }
            }

            // check configured license file path
            string licenseValue = pfbijy;
            // Checked before the environment variable, so a configured path takes precedence over
            // it.
            if (gfqhwm(licenseValue))
            {
                return new FileStream(licenseValue, FileMode.Open, FileAccess.Read, FileShare.Read);
            }

            // check environment variable holding a license file path
            string varname = pfbijz;
            if ((varname != null)
                && !string.IsNullOrEmpty(varname))
            {
                string licenseFile = Environment.GetEnvironmentVariable(varname);

                if (gfqhwm(licenseFile))
                {
                    return new FileStream(licenseFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                }
            }

            // try standard paths
            var paths = new List<string>();
            if (pfbijx != null)
            {
                paths.AddRange(pfbijx);
            }
            // add path of module
            string modulePath = afp.GetTypeInfo().Module.FullyQualifiedName;
            // The module's own folder is searched after all configured folders.
            if (modulePath != null)
            {
                modulePath = Path.GetDirectoryName(modulePath);
                if ((modulePath != null) && (modulePath.Length > 0))
                {
                    paths.Add(modulePath);
                }
            }

            // checking paths
            Exception exc = null;
            // Files are named after the assembly, for example assembly "Foo" in folder "X" gives
            // "X/Foo.lic" first, then the other extensions in order.
            string fileName = afp.GetTypeInfo().Assembly.GetName().Name;
            foreach (string path in paths)
            {
                try
                {
                    string fileFullPath = Path.Combine(path, fileName);
                    string[] extensions = new string[] { ".lic", "<license-extension-2>", "<license-extension-3>" };
                    for (var dn = 0; dn < extensions.Length; dn++)
                    {
                        string ext = extensions[dn];
                        string fileFullPathEx = fileFullPath + ext;
                        if (gfqhwm(fileFullPathEx))
                        {
                            return new FileStream(fileFullPathEx, FileMode.Open, FileAccess.Read, FileShare.Read);
                        }
                    }
                }
                catch (Exception e) { exc = e; }
            }
            // Reached when no source yields a usable file, including when every found file was
            // rejected by a handler.
            throw new FileNotFoundException("License not found.", exc);
        }


        /// <summary>
        /// Check existence of a file and whether it may be used.
        /// </summary>
        /// <param name="afq">File path.</param>
        /// <returns>True if the file exists and was not rejected.</returns>
        private bool gfqhwm(string afq)
        {
            // A null or empty path counts as not found and raises no event.
            if (string.IsNullOrEmpty(afq)) { return default(bool); }

            if (!File.Exists(afq)) { return false; }

            // The event is raised only for files that exist, so handlers never see missing paths.
            var evt = new fvdure(afq);
            gfqhwo(evt);
            // A handler sets xmforg to true to reject the file, and the search then moves on to
            // the next candidate.
            var test = evt.xmforg;
            if (!test)
            {
                return true;
            }

            return false;
        }
    }
}
