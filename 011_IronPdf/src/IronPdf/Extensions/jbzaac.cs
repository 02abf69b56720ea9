/*
 * Builds a dictionary object for an embedded file. The constructor stores the stream and file
 * name, then fills the entries: two decoded strings as one pair, the file name under two keys, and
 * a nested child dictionary whose two entries hold the stream's bkxhbk. The nested sohjky class
 * holds key-name constants tagged with attribute flags.
 */
using System;


namespace IronPdf.Extensions
{
    internal sealed class jbzaac : jbyzvi
    {
        private readonly jbyzzz embeddedStream;

        private readonly string fileName;

        public jbzaac(jbyzvj document, jbyzzz stream, string name) : base(document)
        {
            embeddedStream = stream;
            fileName = name;
            // BuildDictionary runs last so that both fields are already set when their values are
            // written into the entries.
            BuildDictionary();
        }

        private void BuildDictionary()
        {
            njulsx.ekqnye(
                jbzaiz.upnwfu("", 59824),
                jbzaiz.upnwfu("", 63468));

            njulsx.ekqnyk(
                jbzaiz.upnwfu("", 61748),
                fileName);

            // The child is built on this object's bkxhbk, so both dictionaries belong to the same
            // owner.
            jbyzvi embeddedFiles = new jbyzvi(
                bkxhbk);

            // The stream is passed to bkxhbk.jskdky before its bkxhbk is read for the two child
            // entries below.
            bkxhbk.jskdky.dpnhjp(
                (jbyzwa)embeddedStream);

            embeddedFiles.njulsx.ekqnyj(
                jbzaiz.upnwfu("", 60025),
                ((jbyzwa)embeddedStream).bkxhbk);

            embeddedFiles.njulsx.ekqnyj(
                jbzaiz.upnwfu("", 61748),
                ((jbyzwa)embeddedStream).bkxhbk);

            njulsx.ekqnyf(
                jbzaiz.upnwfu("", 62722),
                embeddedFiles);

            // The file name was already written under another key above; this adds it under a
            // second key.
            njulsx.ekqnyk(
                jbzaiz.upnwfu("", 60025),
                fileName);
        }

        public class sohjky : jbyzuy
        {
            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpl | jbyzuk.ymegqd)]
            public const string xoxdjk = "/EF";
            [jbyzul(jbyzuk.ymegpf | jbyzuk.ymegqd)]
            public const string xoxdcr = "/F";
            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegqd)]
            public const string xoxddh = "/Type";
            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegph | jbyzuk.ymegpl | jbyzuk.ymegqd)]
            public const string xoxdjl = "/UF";
        }
    }
}
