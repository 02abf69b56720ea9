/*
 * Collects characters one at a time into a string buffer and, when yxvvfy is called, hands the
 * buffered text to objects reached through the service ndxsbi, choosing the action by comparing
 * _key with Xtt.N, Xtt.Nl and Xtt.GR. A jbyzcz from lmptfr takes priority. Only when that is null
 * is the text wrapped in a jbyzed inside a jbyziq and passed to the jbyzim receiver's
 * yfo().knvjxe. The key comes from the constructor, yxvvfz or hjpecs, and yxvvgc swaps the service
 * and clears the buffer.
 */
using IronPdf.Rendering.Windows;

namespace IronPdf.Extensions
{
    internal sealed class jbyzhi : jbyzhe
    {
        private string _key = string.Empty;
        private string _buffer = string.Empty;

        public jbyzhi(jbyzgv service, string key) : base(service)
        {
            yxvvgd();
            _key = key;
        }

        /// <summary>
        /// Returns a new <see cref="jbyzhi"/> instance.
        /// </summary>
        public jbyzhi() : base(null) { }

        /// <inheritdoc />
        public override bool yxvvfw() => true;

        /// <inheritdoc />
        public override bool yxvvfx(int character)
        {
            // The int is cast to a single char and appended, and the method always reports
            // success.
            _buffer += (char) character;
            return true;
        }

        /// <inheritdoc />
        public override bool yxvvfy()
        {
            // With an empty buffer nothing is dispatched and nothing changes.
            if (_buffer.Length > 0)
            {
                jbyzcz target = ndxsbi.lmptfr();
                if (target != null)
                {
                    // These are independent ifs, so a key matching none of the constants sends
                    // nothing, though the buffer is still cleared below.
                    if (_key.Equals(Xtt.N))
                        target.qkwacs(_buffer);
                    if (_key.Equals(Xtt.Nl))
                        target.qkwada(_buffer);
                    if (_key.Equals(Xtt.GR))
                        target.qkwacz(_buffer);
                }
                else
                {
                    jbyzim receiver = ndxsbi.lmptfx();
                    if (receiver != null)
                    {
                        if (_key.Equals(Xtt.N))
                        {
                            var entry = new jbyzed(_key, _buffer);
                            var message = new jbyziq(receiver, entry);
                            receiver.yfo().knvjxe(message);
                        }

                        if (_key.Equals(Xtt.Nl))
                        {
                            var entry = new jbyzed(_key, _buffer);
                            var message = new jbyziq(receiver, entry);
                            receiver.yfo().knvjxe(message);
                        }

                        if (_key.Equals(Xtt.GR))
                        {
                            var entry = new jbyzed(_key, _buffer);
                            var message = new jbyziq(receiver, entry);
                            receiver.yfo().knvjxe(message);
                        }
                    }
                }

                // Clear Buffer
                yxvvgd();
            }

            return true;
        }

        public override bool yxvvfz(jbyzhp item)
        {
            // Only the key changes, so text already buffered is later sent under the new key.
            _key = item.hspill;
            return true;
        }

        public override bool yxvvga() => true;

        public override bool yxvvgb() => true;

        public void hjpecs(string msg)
        {
            _key = msg;
        }

        public override void yxvvgc(jbyzgv service)
        {
            ndxsbi = service;
            // Clearing here stops text gathered under the old service from reaching the new one.
            yxvvgd();
        }

        public override void yxvvgd() => _buffer = string.Empty;
    }
}
