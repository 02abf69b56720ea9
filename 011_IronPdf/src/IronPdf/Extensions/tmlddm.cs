/*
 * Wraps another tmlddu held in inner and forwards each tmlddu member to it unchanged. A subclass
 * sets uoocbg and overrides only the virtual members it wants to alter. The tmlddv members split
 * into two groups: four forward to inner cast to tmlddv, while qugepl, qugepm, qugepn and qugepo
 * answer locally without touching inner. Nothing is forwarded until a subclass assigns uoocbg.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class tmlddm : tmlddu, tmlddv
    {
        /// <summary>
        /// Holds the wrapped object. It starts null, so every forwarding call throws
        /// NullReferenceException until uoocbg is assigned.
        /// </summary>
        private tmlddu inner;

        #region Constructors

        /// <summary>
        /// The constructor is protected, so only subclasses create instances, and it leaves inner
        /// null.
        /// </summary>
        protected tmlddm()
        {
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Subclasses read and replace the wrapped object here. Replacing it redirects all later
        /// forwarded calls, including the tmlddv ones.
        /// </summary>
        protected tmlddu uoocbg
        {
            get
            {
                return inner;
            }

            set
            {
                inner = value;
            }
        }

        #endregion

        #region Virtual Methods

        public virtual void smshim(tmlddx phvlap, params object[] args)
        {
            // args is passed on as the same array rather than re-expanded, so the inner call
            // receives exactly what the caller gave.
            uoocbg.smshim(phvlap, args);
        }

        public virtual void smshin(ref string phvlba, out string phvlbb, out string phvlbc, tmlddx phvlbd, params object[] args)
        {
            // The ref and out arguments pass straight through, so the caller sees whatever inner
            // writes to phvlba, phvlbb and phvlbc.
            uoocbg.smshin(ref phvlba, out phvlbb, out phvlbc,
                phvlbd, args);
        }

        public virtual bool smshiq(string newFileName)
        {
            return uoocbg.smshiq(newFileName);
        }

        public virtual bool smshio(tmlddw fileChecker)
        {
            return uoocbg.smshio(fileChecker);
        }

        public virtual void smship(tmlddw fileChecker)
        {
            uoocbg.smship(fileChecker);
        }

        public virtual bool qugepb(string fileName)
        {
            return uoocbg.qugepb(fileName);
        }

        public virtual string smshir(string originalFileName)
        {
            return uoocbg.smshir(originalFileName);
        }

        public virtual string smshis(string dir, string name)
        {
            return uoocbg.smshis(dir, name);
        }

        public virtual object smshit(string fileName)
        {
            return uoocbg.smshit(fileName);
        }

        public virtual Stream smshiu(string fileName)
        {
            // Each overload forwards to the matching overload on inner, and this class adds no
            // default for write.
            return uoocbg.smshiu(fileName);
        }

        public virtual Stream smshiu(string fileName, bool write)
        {
            return uoocbg.smshiu(fileName, write);
        }

        public virtual Stream smshiv(string path, string mappedPath,
            ref object fileChangeNotification)
        {
            // fileChangeNotification is passed by reference, so any value the inner object stores
            // in it reaches the caller.
            return uoocbg.smshiv(path, mappedPath,
                ref fileChangeNotification);
        }

        public virtual Stream smshiv(string path, string mappedPath,
            ref object fileChangeNotification, bool retryForever)
        {
            // retryForever is handed on as given, and any retrying happens inside inner.
            return uoocbg.smshiv(path, mappedPath,
                ref fileChangeNotification, retryForever);
        }

        public virtual void sktbcl(string virtualPath, bool permanent,
            object fileChangeObject)
        {
            // Both sktbcl overloads forward to their counterparts, so the three-argument form does
            // not supply ignoreDirectories here.
            uoocbg.sktbcl(virtualPath, permanent,
                fileChangeObject);
        }

        public virtual void sktbcl(string virtualPath, bool permanent,
            object fileChangeObject, bool ignoreDirectories)
        {
            uoocbg.sktbcl(virtualPath, permanent,
                fileChangeObject, ignoreDirectories);
        }

        public virtual void smshiw(string filter)
        {
            uoocbg.smshiw(filter);
        }

        public virtual bool sktbcm(string key)
        {
            return uoocbg.sktbcm(key);
        }

        public virtual bool uxpudz
        {
            get
            {
                // Properties are read from inner on every access and never cached, so they track
                // the current wrapped object.
                return uoocbg.uxpudz;
            }
        }

        public virtual object qugepc(string key, tmldeg append)
        {
            return uoocbg.qugepc(key, append);
        }

        public virtual void qugepd(string key, tmldeg value)
        {
            uoocbg.qugepd(key, value);
        }

        public virtual bool uxpudw
        {
            get
            {
                return uoocbg.uxpudw;
            }
        }

        public virtual bool uxpudx
        {
            get
            {
                return uoocbg.uxpudx;
            }
        }

        public virtual bool uxpudy
        {
            get
            {
                return uoocbg.uxpudy;
            }
        }

        public virtual bool qugepe(string key)
        {
            return uoocbg.qugepe(key);
        }

        public virtual bool smshix(string dirName, tmlcwm acc,
            tmlcwn access)
        {
            return uoocbg.smshix(dirName, acc, access);
        }

        public virtual void smshiy(string dirName, tmlcwm acc,
            tmlcwn access, tmlddo buildPath)
        {
            // buildPath is forwarded unchanged, and this class does not check dirName, acc or
            // access.
            uoocbg.smshiy(dirName, acc, access, buildPath);
        }

        public virtual string qugepf(string key, string val)
        {
            return uoocbg.qugepf(key, val);
        }

        public virtual bool qugepg(string key)
        {
            return uoocbg.qugepg(key);
        }

        public virtual bool smshiz(string virtualPath, string baseVirtualDir)
        {
            return uoocbg.smshiz(virtualPath, baseVirtualDir);
        }

        public virtual bool smshja(string filePath, string pathList)
        {
            return uoocbg.smshja(filePath, pathList);
        }

        public virtual object smshjb(string key)
        {
            return uoocbg.smshjb(key);
        }

        public virtual object smshjc(string key, string cacheInternalName)
        {
            return uoocbg.smshjc(key, cacheInternalName);
        }

        public virtual string qugeph(string key, tmldai secondKey,
            tmldak keyType)
        {
            return uoocbg.qugeph(key, secondKey, keyType);
        }

        public virtual string qugepi(string key, tmldai secondKey,
            tmldak keyType)
        {
            return uoocbg.qugepi(key, secondKey, keyType);
        }

        public virtual Type qugepj(string key, bool haveIndex)
        {
            return uoocbg.qugepj(key, haveIndex);
        }

        public virtual string qugepk(Type type)
        {
            return uoocbg.qugepk(type);
        }

        public virtual bool uxpuea
        {
            get
            {
                return uoocbg.uxpuea;
            }
        }

        #endregion

        #region tmlddv Members

        private tmlddv innerResolver
        {
            get
            {
                // Casts inner to tmlddv on every access. If inner does not implement tmlddv the
                // cast throws InvalidCastException, and if inner is null the member access after
                // the cast throws NullReferenceException.
                return (tmlddv) uoocbg;
            }
        }

        public virtual void vvwqji()
        {
            innerResolver.vvwqji();
        }

        public virtual bool uoocbj
        {
            get
            {
                return innerResolver.uoocbj;
            }
        }

        public virtual bool uoocbi
        {
            get
            {
                return innerResolver.uoocbi;
            }
        }

        public virtual bool uoocbk
        {
            get
            {
                return innerResolver.uoocbk;
            }
        }

        public virtual bool qugepl(string referencedAssemblyName)
        {
            // Answers from tmless.cilcdv(2) without consulting inner, so referencedAssemblyName
            // has no effect on the result.
            return tmless.cilcdv(2) != 0;
        }

        public virtual bool qugepm(tmlddw fileChecker)
        {
            // Also ignores fileChecker and inner, and returns the same expression.
            return tmless.cilcdv(2) != 0;
        }

        public virtual IDisposable qugepn()
        {
            // Returns a fresh tmlddj whose Dispose does nothing, so disposing it releases nothing.
            return new tmlddj();
        }

        public virtual void qugepo(tmlddw fileChecker,
            out tmldyu fileChangesMonitor, out bool dlrMainUpdated)
        {
            // Both out values are built locally: a new tmldyu made from a null tmldyu, and a flag
            // from tmless.cilcdv(2). The cast on null selects the tmldyu constructor that takes a
            // tmldyu, and fileChecker is not used.
            fileChangesMonitor = new tmldyu((tmldyu)null);
            dlrMainUpdated = tmless.cilcdv(2) != 0;
        }

        #endregion
    }
}
