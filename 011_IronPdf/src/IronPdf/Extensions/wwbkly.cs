/*
 * Feeds an XML source into a target by building a fresh wwbkmd processor for that target and
 * passing the source to its eviboo. Each ygsnfq overload stores its processor in the inherited
 * lbanqe field before parsing, so a reused instance keeps only the processor from its latest call.
 * A map given as an XmlDocument or a string is wrapped in a wwbjyt, while a Hashtable map goes to
 * wwbkmd unchanged. The static avw methods create a new wwbkly for every call and forward to the
 * matching overload.
 */
using System.Collections;
using System.Xml;

namespace IronPdf.Extensions
{
    internal class wwbkly : wwbjyu
    {
        public override void ygsnfq(wwbjxh target, XmlDocument source)
        {
            lbanqe = new wwbkmd(target);
            lbanqe.eviboo(source);
        }

        public override void ygsnfq(wwbjxh target, string source)
        {
            lbanqe = new wwbkmd(target);
            lbanqe.eviboo(source);
        }

        public override void ygsnfq(wwbjxh target, XmlReader source)
        {
            lbanqe = new wwbkmd(target);
            lbanqe.eviboo(source);
        }

        public override void ygsnfq(wwbjxh target, XmlDocument source, XmlDocument map)
        {
            lbanqe = new wwbkmd(target, new wwbjyt(map));
            lbanqe.eviboo(source);
        }

        public override void ygsnfq(wwbjxh target, XmlReader source, string map)
        {
            lbanqe = new wwbkmd(target, new wwbjyt(map));
            lbanqe.eviboo(source);
        }

        public override void ygsnfq(wwbjxh target, string source, string map)
        {
            lbanqe = new wwbkmd(target, new wwbjyt(map));
            lbanqe.eviboo(source);
        }

        public override void ygsnfq(wwbjxh target, string source, Hashtable map)
        {
            lbanqe = new wwbkmd(target, map);
            lbanqe.eviboo(source);
        }

        public override void ygsnfq(wwbjxh target, XmlReader source, Hashtable map)
        {
            lbanqe = new wwbkmd(target, map);
            lbanqe.eviboo(source);
        }

        /// <summary>
        /// Each static helper uses a new instance, so separate calls never share lbanqe.
        /// </summary>
        public static void avwp(wwbjxh target, XmlDocument source)
        {
            new wwbkly().ygsnfq(target, source);
        }

        public static void avwq(wwbjxh target, string source)
        {
            new wwbkly().ygsnfq(target, source);
        }

        public static void avwr(wwbjxh target, XmlReader source)
        {
            new wwbkly().ygsnfq(target, source);
        }

        public static void avws(wwbjxh target, XmlDocument source, XmlDocument map)
        {
            new wwbkly().ygsnfq(target, source, map);
        }

        public static void avwu(wwbjxh target, string source, string map)
        {
            new wwbkly().ygsnfq(target, source, map);
        }

        public static void avwv(wwbjxh target, string source, Hashtable map)
        {
            new wwbkly().ygsnfq(target, source, map);
        }

        public static void avwt(wwbjxh target, XmlReader source, string map)
        {
            new wwbkly().ygsnfq(target, source, map);
        }

        public static void avww(wwbjxh target, XmlReader source, Hashtable map)
        {
            new wwbkly().ygsnfq(target, source, map);
        }
    }
}
