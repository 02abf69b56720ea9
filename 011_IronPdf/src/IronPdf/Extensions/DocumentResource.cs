/*
 * Wraps one ofotwa.wfwjie document, built from a path, an existing document object, a stream
 * provider or a byte provider, and exposes its size, resolution and serialization to a
 * MemoryStream. Callers go through the static factories; FromPath can return an ofotxh subclass
 * instead when ofotpk.awjw gives a positive result for the path. Once a document is set, each
 * constructor calls UpdateKind to record its kind. Attach, NotifyProcess and Detach track at most
 * one ofotwx at a time, while the AttachedProcess property sets the same field without those
 * checks.
 */
using System;
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions {
    internal class DocumentResource : IDisposable {
        private ofotwx attachedProcess;
        private bool disposed;
        private DocumentKind kind;
        private bool enabled;
        private ofotwa.wfwjie document;
        private int index;
        internal string fileName;
        internal ofotrx.gxrnbc renderState;
        private DocumentResource(string path) {
            enabled = ofoxdg.ryfcoj(1) != 0;
            // The path and stream-provider constructors create the shared ofotwa.onjdns collection
            // before calling ofotwa.mjidyr, if no earlier call has created it.
            if (ofotwa.onjdns == null) ofotwa.onjdns = new ofotmf<ofouxx>();
            document = ofotwa.mjidyr(path, new int?(ofoxdg.ryfcoj(124) ));
            UpdateKind();
        }
        private DocumentResource(ofotwa.wfwjie source) {
            enabled = ofoxdg.ryfcoj(1) != 0;
            document = source;
            UpdateKind();
            // The name is copied from the wrapped document. The stream and byte constructors
            // instead generate a name themselves.
            fileName = document.Name;
        }
        private DocumentResource(Func<System.IO.Stream> streamProvider) {
            enabled = ofoxdg.ryfcoj(1) != 0;
            // A fresh Guid is formatted into the name, so each stream-sourced instance gets a
            // distinct fileName even when it wraps the same provider.
            fileName = string.Format(ofoxdf.ryfcoj(408017),Guid.NewGuid());
            if (ofotwa.onjdns == null) ofotwa.onjdns = new ofotmf<ofouxx>();
            document = ofotwa.mjidyr(fileName, streamProvider, new int?(ofoxdg.ryfcoj(124) ));
            UpdateKind();
        }
        private DocumentResource(Func<byte[]> bytesProvider) {
            enabled = ofoxdg.ryfcoj(1) != 0;
            fileName = string.Format(ofoxdf.ryfcoj(407850),Guid.NewGuid());
            document = ofotwa.awmf(fileName, bytesProvider, new int?(ofoxdg.ryfcoj(124) ));
            UpdateKind();
        }
        protected DocumentResource() => enabled = ofoxdg.ryfcoj(1) != 0;
        protected virtual void Dispose(bool disposing) {
            // The first call sets the flag; every later call returns at once. Nothing is released
            // here, and the document field is left as it is.
            if (disposed) return;
            disposed = ofoxdg.ryfcoj(1) != 0;
        }
        internal void Attach(ofotwx process) {
            // Throws even when the same process is attached a second time; it must be detached
            // before it can be attached again.
            if (attachedProcess != null) throw new InvalidOperationException(ofoxdf.ryfcoj(407843));
            attachedProcess = process;
        }
        internal void NotifyProcess() {
            if (attachedProcess == null) throw new InvalidOperationException(ofoxdf.ryfcoj(407833));
            attachedProcess.twepdn();
        }
        internal void Detach(ofotwx process) {
            // Succeeds only when the argument equals the attached field under !=. With nothing
            // attached, only a null argument passes and leaves the field null.
            if (attachedProcess != process) throw new InvalidOperationException(ofoxdf.ryfcoj(407923));
            attachedProcess = null;
        }
        internal void UpdateKind() {
            // With a null document the method changes nothing, so kind keeps its earlier value,
            // which is null on a fresh instance.
            if (document != null) kind = document.uwvwwz?DocumentKind.Fifth:DocumentKind.Third;
        }
        /// <summary>
        /// The setter writes the field directly, skipping the already-attached check in Attach and
        /// the match check in Detach.
        /// </summary>
        internal ofotwx AttachedProcess {set {attachedProcess = value;} get {return attachedProcess;}}
        internal int Index {set {index = value;} get {return index;}}
        public MemoryStream WriteToMemoryStream() {
            MemoryStream a = new MemoryStream();
            document.btomwr(a);
            // Rewinds after writing so the caller can read the stream from the start without
            // seeking first.
            a.Position = ofoxdg.ryfcoj(0);
            return a;
        }
        public MemoryStream CopyToMemoryStream() {
            MemoryStream a = new MemoryStream();
            document.btomwq(a);
            ((Stream)a).Position = ofoxdg.ryfcoj(0);
            return a;
        }
        public void Dispose() => Dispose(ofoxdg.ryfcoj(1)!=0);
        /// <summary>
        /// Applies the same awjw test that FromPath uses to choose between ofotxh and the plain
        /// path constructor.
        /// </summary>
        public static bool IsExtendedSource(string path) => (ofotpk.awjw(path)>ofoxdg.ryfcoj(0))?ofoxdg.ryfcoj(1) != 0:ofoxdg.ryfcoj(0) != 0;
        public static DocumentResource FromPath(string path) {
            if (ofotpk.awjw(path)>ofoxdg.ryfcoj(0)) return new ofotxh(path);
            return new DocumentResource(path);
        }
        public static DocumentResource FromDocument(ofotwa.wfwjie source) =>  new DocumentResource(source);
        public static DocumentResource FromStreamProvider(Func<Stream> streamProvider) {
            // Only this factory checks its argument for null. FromPath and FromDocument pass their
            // argument on unchecked.
            if (streamProvider == null) throw new ArgumentNullException(ofoxdf.ryfcoj(407725));
            return new DocumentResource(streamProvider);
        }
        public DocumentKind Kind {get {return kind;}}
        public virtual double HorizontalResolution {get {return ofoxdg.ayct(183);}}
        public virtual bool Enabled {set {enabled = value;}get {return enabled;}}
        public virtual int PixelWidth {get {return document.uwvwwy;}}
        public virtual int PixelHeight {get {return document.uwvwxa;}}
        /// <summary>
        /// Converts the pixel width by multiplying by ryfcoj(121) and then dividing by the same
        /// ayct(183) value that HorizontalResolution returns. The multiplication happens before the
        /// division.
        /// </summary>
        public virtual double Width {get {return document.uwvwwy*ofoxdg.ryfcoj(121)/ofoxdg.ayct(183);}}
        public virtual double Height {get {return document.uwvwxa*ofoxdg.ryfcoj(121)/ofoxdg.ayct(183);}}
        /// <summary>
        /// ofotxn receives Height as its first argument and Width as its second.
        /// </summary>
        public virtual ofotxn PageSize {get {return new ofotxn(Height,Width);}}
        public virtual double VerticalResolution {get {return ofoxdg.ayct(183);}}
    }
}
