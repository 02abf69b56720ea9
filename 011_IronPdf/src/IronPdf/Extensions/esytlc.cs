/*
 * Holds the resource tables of an esytlb document, which are images, patterns, shadings, named
 * entries, fonts and page setup, plus two info objects, and forwards additions and lookups to
 * those tables. boymar must run before any other call because it creates the tables; the owner's
 * constructor calls it. boymbd writes the info section followed by the page setup.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class esytlc : esytij
    {
        private esytla prolog;

        private esytjb imageTable;

        private esytjd patternTable;

        private static readonly byte[] infoKeyword = esytfq.qfjegd(esyylf.vnctqi(501419));

        private esytfy secondaryInfo;

        private static readonly byte[] infoOperator = esytfq.qfjegd(esyylf.vnctqi(501340));

        private esytle extraTable;

        private esytfy primaryInfo;

        private esytlg fontTable;

        private esytkm shadingTable;

        private esytlh pageSetup;

        private esytlj miscTable;

        private esytjf namedTable;

        protected internal esytlc(esytlb owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Always returns a new esytkp of the given kind bound to ovfogs. A null source gives an
        /// empty one, esytkp and esytko sources use their own constructor overloads, and any other
        /// esytfy uses the general one.
        /// </summary>
        private esytkp BuildInfo(esytfy source, int kind)
        {
            if (source == null)
            {
                return new esytkp(ovfogs, kind);
            }
            esytkp info = source as esytkp;
            if (info != null)
            {
                return new esytkp(ovfogs, info, kind);
            }
            esytko other = source as esytko;
            if (other != null)
            {
                return new esytkp(ovfogs, other, kind);
            }
            return new esytkp(ovfogs, source, kind);
        }

        /// <summary>
        /// Creates every table anew, so calling it again discards earlier contents. The primary and
        /// secondary info kinds match the kinds that boymbd passes to BuildInfo.
        /// </summary>
        protected internal void boymar()
        {
            prolog = new esytla(ovfogs);
            imageTable = new esytjb(ovfogs);
            patternTable = new esytjd(ovfogs);
            shadingTable = new esytkm(ovfogs);
            namedTable = new esytjf(ovfogs);
            fontTable = new esytlg(ovfogs);
            miscTable = new esytlj(ovfogs);
            pageSetup = new esytlh(ovfogs);
            primaryInfo = new esytkp(ovfogs, esyylg.vnctql(2));
            secondaryInfo = new esytkp(ovfogs, esyylg.vnctql(4));
            extraTable = new esytle(ovfogs);
        }

        public void boymas(esytlf font)
        {
            fontTable.pkxaqb(font);
        }

        public void boymat(esytkj shading)
        {
            shadingTable.etporm(shading);
        }

        public int boymau(esytja image)
        {
            return imageTable.rcmigg(image);
        }

        public int boymav(esytjc pattern)
        {
            return patternTable.srwktd(pattern);
        }

        public int boymaw(esytkj shading)
        {
            return shadingTable.etporn(shading);
        }

        public esytkm boymax()
        {
            return shadingTable;
        }

        public esytlh boymay()
        {
            return pageSetup;
        }

        public esytje boymaz(string name)
        {
            return namedTable.jqotta(name);
        }

        public void boymba(esytje entry)
        {
            namedTable.jqottb(entry);
        }

        /// <summary>
        /// Accepts null as well; boymbd then builds an empty info object in its place.
        /// </summary>
        public void boymbb(esytfy info)
        {
            secondaryInfo = info;
        }

        public void boymbc(esytfy info)
        {
            primaryInfo = info;
        }

        public void boymbd(Stream stream)
        {
            // Each of infoOperator and infoKeyword is written at most once, when either info
            // object reports that it needs it, and both objects are then marked through gvruxq or
            // gvruxp. The secondary info is written before the primary, and the page setup comes
            // last.
            esytkp first = BuildInfo(primaryInfo, esyylg.vnctql(2));
            esytkp second = BuildInfo(secondaryInfo, esyylg.vnctql(4));
            if (first.gvruxo() || second.gvruxo())
            {
                stream.Write(infoOperator, esyylg.vnctql(0), infoOperator.Length);
                first.gvruxq();
                second.gvruxq();
            }
            if (first.gvruxn() || second.gvruxn())
            {
                stream.Write(infoKeyword, esyylg.vnctql(0), infoKeyword.Length);
                first.gvruxp();
                second.gvruxp();
            }
            second.ykajhq(stream);
            first.ykajhq(stream);
            pageSetup.irjjji(stream);
        }
    }
}
