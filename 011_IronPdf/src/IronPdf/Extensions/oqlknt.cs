/*
 * Wraps another oqlkon writer and forwards each operation to it, while refusing to start an
 * operation while the writer's last asynchronous one is still running. Each Task-returning
 * override records the inner writer's task in unscjg. The other forwarding members and the xtkbio
 * getter record nothing. Before forwarding, each synchronous or asynchronous call and each
 * property except xtkbio runs CheckAsync. CheckAsync throws while that recorded task is
 * unfinished. So callers must await (or otherwise let finish) each async call before making the
 * next call of any kind. The xtkbio getter returns adjusted settings rather than the inner
 * writer's own object.
 */
using System;
using System.Threading.Tasks;
namespace IronPdf.Extensions
{
    internal sealed partial class oqlknt : oqlkon
    {
        /// <summary>
        /// The wrapped writer that receives every forwarded call; it is set once in the constructor
        /// and exposed unchanged through mpwsfv.
        /// </summary>
        private readonly oqlkon innerWriter;
        internal oqlkon mpwsfv => innerWriter;
        public oqlknt(oqlkon writer)
        {
            // Starting unscjg as an already completed task lets the first call pass CheckAsync,
            // since there is no earlier async operation to wait for.
            unscjg = Task.CompletedTask;
            innerWriter = writer;
        }
        /// <summary>
        /// Task.IsCompleted is also true for faulted or canceled tasks. So a failed async write
        /// does not block later calls; only one still in progress does, and then this throws
        /// InvalidOperationException with the oqlklt.hnotzb message.
        /// </summary>
        private void CheckAsync()
        {
            if (!unscjg.IsCompleted) throw new InvalidOperationException(oqlklt.hnotzb);
        }
        /// <summary>
        /// This is the one property that skips CheckAsync, so settings can be read even while an
        /// async operation is pending.
        /// </summary>
        public override oqlkoq xtkbio
        {
            get
            {
                var settings = innerWriter.xtkbio;
                // A null result from the inner writer is replaced with a new oqlkoq, so the two
                // assignments below never dereference null. Otherwise the awyr() result is what
                // gets changed and returned, not the inner settings reference itself.
                settings = settings != null ? settings.awyr() : new oqlkoq();
                // Both flags become true for any nonzero result of oqlkwl.mkhgyn(1) and false only
                // when it returns 0. The value is recomputed on every read of the property.
                settings.uqmprj = oqlkwl.mkhgyn(1) != 0;
                settings.uqmprq = oqlkwl.mkhgyn(1) != 0;
                return settings;
            }
        }
        /// <summary>
        /// Synchronous members follow one pattern: check that no async operation is pending, then
        /// forward with the same arguments. They leave unscjg untouched, so they never block later
        /// calls.
        /// </summary>
        public override void vblopn() { CheckAsync(); innerWriter.vblopn(); }
        public override void vblopn(bool standalone) { CheckAsync(); innerWriter.vblopn(standalone); }
        public override void vblopo() { CheckAsync(); innerWriter.vblopo(); }
        public override void xwbhaw(string name, string pubid, string sysid, string subset) { CheckAsync(); innerWriter.xwbhaw(name, pubid, sysid, subset); }
        public override void xwbhax(string prefix, string localName, string ns) { CheckAsync(); innerWriter.xwbhax(prefix, localName, ns); }
        public override void vblopr() { CheckAsync(); innerWriter.vblopr(); }
        public override void vblops() { CheckAsync(); innerWriter.vblops(); }
        public override void xwbhay(string prefix, string localName, string ns) { CheckAsync(); innerWriter.xwbhay(prefix, localName, ns); }
        public override void vblopu() { CheckAsync(); innerWriter.vblopu(); }
        public override void xwbhaz(string text) { CheckAsync(); innerWriter.xwbhaz(text); }
        public override void xwbhba(string text) { CheckAsync(); innerWriter.xwbhba(text); }
        public override void xwbhbb(string name, string text) { CheckAsync(); innerWriter.xwbhbb(name, text); }
        public override void xwbhbc(string name) { CheckAsync(); innerWriter.xwbhbc(name); }
        public override void vblopz(char ch) { CheckAsync(); innerWriter.vblopz(ch); }
        public override void xwbhbd(string ws) { CheckAsync(); innerWriter.xwbhbd(ws); }
        public override void xwbhbe(string text) { CheckAsync(); innerWriter.xwbhbe(text); }
        public override void xwbhbf(char lowChar, char highChar) { CheckAsync(); innerWriter.xwbhbf(lowChar, highChar); }
        public override void xwbhbg(char[] buffer, int index, int count) { CheckAsync(); innerWriter.xwbhbg(buffer, index, count); }
        public override void vbloqf(char[] buffer, int index, int count) { CheckAsync(); innerWriter.vbloqf(buffer, index, count); }
        public override void vbloqf(string data) { CheckAsync(); innerWriter.vbloqf(data); }
        public override void vbloqg(byte[] buffer, int index, int count) { CheckAsync(); innerWriter.vbloqg(buffer, index, count); }
        public override void shufva(byte[] buffer, int index, int count) { CheckAsync(); innerWriter.shufva(buffer, index, count); }
        /// <summary>
        /// Property getters are guarded too, so reading xtkbip, xtkbiq or xtkbir during a pending
        /// async write throws instead of observing the inner writer mid-operation.
        /// </summary>
        public override oqlkom xtkbip { get { CheckAsync(); return innerWriter.xtkbip; } }
        public override void vbloqh() { CheckAsync(); innerWriter.vbloqh(); }
        public override string vbloqi(string ns) { CheckAsync(); return innerWriter.vbloqi(ns); }
        public override oqlkod xtkbiq { get { CheckAsync(); return innerWriter.xtkbiq; } }
        public override string xtkbir { get { CheckAsync(); return innerWriter.xtkbir; } }
        public override void xwbhbh(string name) { CheckAsync(); innerWriter.xwbhbh(name); }
        public override void xwbhbi(string name) { CheckAsync(); innerWriter.xwbhbi(name); }
        public override void xwbhbj(string localName, string ns) { CheckAsync(); innerWriter.xwbhbj(localName, ns); }
        public override void vbloqr(object value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(string value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(bool value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(DateTime value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(DateTimeOffset value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(double value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(float value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(decimal value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(int value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void vbloqr(long value) { CheckAsync(); innerWriter.vbloqr(value); }
        public override void shufvq(oqlkob reader, bool defattr) { CheckAsync(); innerWriter.shufvq(reader, defattr); }
        public override void shufvr(oqlkob reader, bool defattr) { CheckAsync(); innerWriter.shufvr(reader, defattr); }
        /// <summary>
        /// With disposing false nothing is touched, so only an explicit Dispose reaches the inner
        /// writer. Disposing while an async write is still running throws before the inner writer
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) { if (!disposing) { return; } CheckAsync(); innerWriter.Dispose(); }
        /// <summary>
        /// Async members check first, then start the inner operation and store its task in unscjg
        /// before returning that same task. For example, calling vbloqu() and immediately calling
        /// vbloqn() without awaiting throws, because unscjg is not yet completed.
        /// </summary>
        public override Task vbloqt(bool standalone) { CheckAsync(); var task = innerWriter.vbloqt(standalone); unscjg = task; return task; }
        public override Task vbloqu() { CheckAsync(); var task = innerWriter.vbloqu(); unscjg = task; return task; }
        public override Task xwbhbk(string name, string pubid, string sysid, string subset) { CheckAsync(); var task = innerWriter.xwbhbk(name, pubid, sysid, subset); unscjg = task; return task; }
        public override Task xwbhbl(string prefix, string localName, string ns) { CheckAsync(); var task = innerWriter.xwbhbl(prefix, localName, ns); unscjg = task; return task; }
        public override Task vbloqx() { CheckAsync(); var task = innerWriter.vbloqx(); unscjg = task; return task; }
        public override Task vbloqy() { CheckAsync(); var task = innerWriter.vbloqy(); unscjg = task; return task; }
        /// <summary>
        /// Protected internal like its base counterpart, yet it records its task in unscjg the same
        /// way, so internal callers are held to the same await-before-next-call rule.
        /// </summary>
        protected internal override Task xwbhbm(string prefix, string localName, string ns) { CheckAsync(); var task = innerWriter.xwbhbm(prefix, localName, ns); unscjg = task; return task; }
        public override Task xwbhbn(string text) { CheckAsync(); var task = innerWriter.xwbhbn(text); unscjg = task; return task; }
        public override Task xwbhbo(string text) { CheckAsync(); var task = innerWriter.xwbhbo(text); unscjg = task; return task; }
        public override Task vblorf(char ch) { CheckAsync(); var task = innerWriter.vblorf(ch); unscjg = task; return task; }
        public override Task xwbhbr(string ws) { CheckAsync(); var task = innerWriter.xwbhbr(ws); unscjg = task; return task; }
        public override Task xwbhbs(string text) { CheckAsync(); var task = innerWriter.xwbhbs(text); unscjg = task; return task; }
        public override Task xwbhbu(char[] buffer, int index, int count) { CheckAsync(); var task = innerWriter.xwbhbu(buffer, index, count); unscjg = task; return task; }
        public override Task vblorl(char[] buffer, int index, int count) { CheckAsync(); var task = innerWriter.vblorl(buffer, index, count); unscjg = task; return task; }
        public override Task vblorm(byte[] buffer, int index, int count) { CheckAsync(); var task = innerWriter.vblorm(buffer, index, count); unscjg = task; return task; }
        public override Task vblorn() { CheckAsync(); var task = innerWriter.vblorn(); unscjg = task; return task; }
        public override Task xwbhbx(string localName, string ns) { CheckAsync(); var task = innerWriter.xwbhbx(localName, ns); unscjg = task; return task; }
        public override Task shufws(oqlkob reader, bool defattr) { CheckAsync(); var task = innerWriter.shufws(reader, defattr); unscjg = task; return task; }
        /// <summary>
        /// Same pattern as the other async members: the task is recorded before being returned, so
        /// even the returning caller's next call waits on it.
        /// </summary>
        public override Task shufwt(oqlkob reader, bool defattr) { CheckAsync(); var task = innerWriter.shufwt(reader, defattr); unscjg = task; return task; }
    }
}
