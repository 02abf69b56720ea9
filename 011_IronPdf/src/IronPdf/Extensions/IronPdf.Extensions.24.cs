/*
 * Builds, once in the static constructor, lookup tables that map string keys from nexayx.ecopfq to
 * newyyb values. It also builds two groups of newyyb values registered through mitiyp, and per-key
 * newzeq defaults made by CreateDefaults. The public xya hands its string to Resolve. Resolve
 * normalizes the string with newxgk.fuiyjb, finds its newyyb in typeByName and then picks one of
 * three ways to build the returned newyzv. All tables are static, so every instance shares them,
 * and they are only written during the static constructor.
 */
namespace IronPdf.Extensions
{
    internal class newyqi
    {
        /// <summary>
        /// Maps the keys Resolve builds to newyyb values. Several keys share a value: for example,
        /// the entries for 63126 and 62543 both map to newzdi.gjsani.
        /// </summary>
        private static readonly System.Collections.IDictionary typeByName;
        /// <summary>
        /// Values registered here through mitiyp are checked in Resolve with wdxiyf. A match gets
        /// the one-argument newyzv constructor, and that branch wins over any defaultsByName entry.
        /// </summary>
        private static readonly newxij plainTypes;
        /// <summary>
        /// Holds the newzeq objects from CreateDefaults, stored untyped and cast to newywc in
        /// Resolve. Each number used for a key here also has a typeByName entry that maps to
        /// newzel.abnhke.
        /// </summary>
        private static readonly System.Collections.IDictionary defaultsByName;
        /// <summary>
        /// Registered through mitiyp and tested in Resolve with wdxiyf, the same way as plainTypes.
        /// </summary>
        private static readonly newxij specialTypes;
        /// <summary>
        /// Maps one newyyb to another. Several keys share a target: newzfp.xjcnlw, xjcnma and
        /// xjcnme all map to newzfp.xjcnkl.
        /// </summary>
        private static readonly System.Collections.IDictionary alternateByType;
        private static readonly System.Collections.IDictionary extraTable;
        private static readonly newyyb knownType1;
        private static readonly newyyb knownType2;
        private static readonly newyyb knownType3;
        private static readonly newyyb knownType4;
        private static readonly newyyb knownType5;
        private static readonly newyyb knownType6;
        private static readonly newyyb knownType7;
        private static readonly newyyb knownType8;

        /// <summary>
        /// Runs once, before the first use of the type. The six collections must be created first,
        /// because every later mitiyp call or indexer write needs them. Each descriptor must also
        /// exist before CreateDefaults receives it.
        /// </summary>
        static newyqi()
        {
            typeByName = newxgj.xhs();
            plainTypes = new newxii();
            defaultsByName = newxgj.xhs();
            specialTypes = new newxii();
            alternateByType = newxgj.xhs();
            extraTable = newxgj.xhs();
            knownType1 = newzel.abnhjv;
            knownType2 = newyzt.vggrjw;
            knownType3 = newyzt.vggrii;
            knownType4 = newzel.abnhke;
            knownType5 = newzie.wsjbwx;
            knownType6 = newzie.wsjbwy;
            knownType7 = newzds.aqugjq;
            knownType8 = newzds.aqugjr;

            // plainTypes and specialTypes are filled in separate blocks spread through the
            // constructor. For example, plainTypes gets entries here and again in four later
            // blocks, so a set is only complete once the constructor ends.
            plainTypes.mitiyp(newzmr.invtbw);
            plainTypes.mitiyp(newzmr.invtbx);
            plainTypes.mitiyp(newzmr.invtby);
            plainTypes.mitiyp(newzmr.invtbz);
            plainTypes.mitiyp(newzgt.sdasqb);
            specialTypes.mitiyp(newzel.abnhjz);
            specialTypes.mitiyp(newzel.abnhki);
            specialTypes.mitiyp(newzel.abnhkf);
            specialTypes.mitiyp(newzel.abnhkg);

            alternateByType[newzfp.xjcnlw] = newzfp.xjcnkl;
            alternateByType[newzfp.xjcnlx] = newzfp.xjcnkm;
            alternateByType[newzfp.xjcnly] = newzfp.xjcnkj;
            alternateByType[newzfp.xjcnlz] = newzfp.xjcnkk;
            alternateByType[newzfp.xjcnma] = newzfp.xjcnkl;
            alternateByType[newzfp.xjcnmb] = newzfp.xjcnkm;
            alternateByType[newzfp.xjcnmc] = newzfp.xjcnkj;
            alternateByType[newzfp.xjcnmd] = newzfp.xjcnkk;
            alternateByType[newzfp.xjcnme] = newzfp.xjcnkl;

            // typeByName is filled in many blocks. The IDictionary indexer setter adds a missing
            // key or replaces an existing one, so if a key were repeated, the last value written
            // would stay.
            typeByName[nexayx.ecopfq("", 63489)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 63126)] = newzdi.gjsani;
            typeByName[nexayx.ecopfq("", 62543)] = newzdi.gjsani;
            typeByName[nexayx.ecopfq("", 60945)] = newzdi.gjsanj;
            typeByName[nexayx.ecopfq("", 62311)] = newzdi.gjsanj;
            typeByName[nexayx.ecopfq("", 62825)] = newzdi.gjsank;
            typeByName[nexayx.ecopfq("", 61791)] = newzdi.gjsank;
            typeByName[nexayx.ecopfq("", 58397)] = newyzt.vggrjw;
            typeByName[nexayx.ecopfq("", 58820)] = newyzt.vggrjw;

            plainTypes.mitiyp(newzie.wsjbxa);
            plainTypes.mitiyp(newzds.aqugjs);
            plainTypes.mitiyp(newzds.aqugjt);
            plainTypes.mitiyp(newzmr.invtbo);
            plainTypes.mitiyp(newzmr.invtbp);
            plainTypes.mitiyp(newzmr.invtbr);
            plainTypes.mitiyp(newzmr.invtbs);
            plainTypes.mitiyp(newzmr.invtbt);
            plainTypes.mitiyp(newzmr.invtbu);

            typeByName[nexayx.ecopfq("", 63055)] = newzel.abnhjw;
            typeByName[nexayx.ecopfq("", 63301)] = newzel.abnhjw;
            typeByName[nexayx.ecopfq("", 58132)] = newzel.abnhjy;
            typeByName[nexayx.ecopfq("", 62869)] = newzel.abnhjy;
            typeByName[nexayx.ecopfq("", 62842)] = newzel.abnhjz;

            typeByName[nexayx.ecopfq("", 57534)] = newzds.aqugjs;
            typeByName[nexayx.ecopfq("", 62124)] = newzds.aqugjt;
            typeByName[nexayx.ecopfq("", 57994)] = newzds.aqugjs;
            typeByName[nexayx.ecopfq("", 61531)] = newzds.aqugjt;
            typeByName[nexayx.ecopfq("", 62051)] = newzmq.stllgn;
            typeByName[nexayx.ecopfq("", 60694)] = newzmq.stllgo;
            typeByName[nexayx.ecopfq("", 60368)] = newzmq.stllgp;
            typeByName[nexayx.ecopfq("", 59442)] = newzmq.stllgq;
            typeByName[nexayx.ecopfq("", 58672)] = newzmq.stllgr;

            // These four descriptors wrap newzfp.xjcnkj, xjcnkk, xjcnkl and xjcnkm, each with
            // newyxz.cxolhp. They go to CreateDefaults with uugero(91), uugero(38), uugero(102)
            // and uugero(64). The same four numbers recur later for xjcnkg, xjcnkd, xjcnke and
            // xjcnkf.
            newyzv descriptorF = new newyzv(newzfp.xjcnkj, (newywc)newyxz.cxolhp);
            newyzv descriptorG = new newyzv(newzfp.xjcnkk, (newywc)newyxz.cxolhp);
            newyzv descriptorH = new newyzv(newzfp.xjcnkl, (newywc)newyxz.cxolhp);
            newyzv descriptorI = new newyzv(newzfp.xjcnkm, (newywc)newyxz.cxolhp);
            defaultsByName[nexayx.ecopfq("", 58693)] = CreateDefaults(descriptorF, nexayw.uugero(91));
            defaultsByName[nexayx.ecopfq("", 57967)] = CreateDefaults(descriptorG, nexayw.uugero(38));
            defaultsByName[nexayx.ecopfq("", 59479)] = CreateDefaults(descriptorH, nexayw.uugero(102));
            defaultsByName[nexayx.ecopfq("", 63489)] = CreateDefaults(descriptorI, nexayw.uugero(64));
            alternateByType[newzel.abnhki] = newzfp.xjcnkg;

            typeByName[nexayx.ecopfq("", 60623)] = newzmq.stllgs;
            typeByName[nexayx.ecopfq("", 62143)] = newzid.rgbinn;
            typeByName[nexayx.ecopfq("", 62611)] = newzid.rgbino;
            typeByName[nexayx.ecopfq("", 59051)] = newzid.rgbinp;
            typeByName[nexayx.ecopfq("", 62783)] = newzid.rgbinq;
            typeByName[nexayx.ecopfq("", 58367)] = newzid.rgbinr;
            typeByName[nexayx.ecopfq("", 59699)] = newzmr.invtbp;
            typeByName[nexayx.ecopfq("", 63117)] = newzmr.invtbo;
            typeByName[nexayx.ecopfq("", 61408)] = newzgt.sdasqb;

            typeByName[nexayx.ecopfq("", 61356)] = newzfp.xjcnly;
            typeByName[nexayx.ecopfq("", 62286)] = newzfp.xjcnlz;
            typeByName[nexayx.ecopfq("", 58029)] = newzfp.xjcnma;
            typeByName[nexayx.ecopfq("", 59854)] = newzfp.xjcnmb;
            typeByName[nexayx.ecopfq("", 59535)] = newzfp.xjcnmc;
            typeByName[nexayx.ecopfq("", 58896)] = newzfp.xjcnmd;
            typeByName[nexayx.ecopfq("", 59214)] = newzfp.xjcnme;
            typeByName[nexayx.ecopfq("", 59505)] = newzfp.xjcnmf;
            typeByName[nexayx.ecopfq("", 60208)] = newzfp.xjcnmc;

            typeByName[nexayx.ecopfq("", 62206)] = newzie.wsjbwz;
            typeByName[nexayx.ecopfq("", 62945)] = newzie.wsjbwz;
            typeByName[nexayx.ecopfq("", 59656)] = newzie.wsjbxa;
            typeByName[nexayx.ecopfq("", 59744)] = newzie.wsjbxa;
            typeByName[nexayx.ecopfq("", 61181)] = newzie.wsjbxa;
            typeByName[nexayx.ecopfq("", 62164)] = newzds.aqugjs;
            typeByName[nexayx.ecopfq("", 59430)] = newzds.aqugjt;
            typeByName[nexayx.ecopfq("", 61063)] = newzds.aqugjs;
            typeByName[nexayx.ecopfq("", 58766)] = newzds.aqugjt;

            plainTypes.mitiyp(newzfp.xjcnlu);
            plainTypes.mitiyp(newzfp.xjcnlv);
            plainTypes.mitiyp(newzfp.xjcnlw);
            plainTypes.mitiyp(newzfp.xjcnlx);
            plainTypes.mitiyp(newzfp.xjcnly);
            plainTypes.mitiyp(newzfp.xjcnlz);
            plainTypes.mitiyp(newzfp.xjcnma);
            plainTypes.mitiyp(newzfp.xjcnmb);
            plainTypes.mitiyp(newzie.wsjbwz);

            specialTypes.mitiyp(newzel.abnhkh);
            specialTypes.mitiyp(newzdi.gjsanj);
            specialTypes.mitiyp(newzdi.gjsani);
            specialTypes.mitiyp(newzdi.gjsank);
            specialTypes.mitiyp(newzfp.xjcnmc);
            specialTypes.mitiyp(newzfp.xjcnmd);
            specialTypes.mitiyp(newzfp.xjcnme);
            specialTypes.mitiyp(newzfp.xjcnmf);
            // descriptorA wraps newzev.bkwjdo. It is used later in the defaults entry for 63039
            // with uugero(41).
            newyzv descriptorA = new newyzv(newzev.bkwjdo, (newywc)newyxz.cxolhp);

            typeByName[nexayx.ecopfq("", 61366)] = newzfp.xjcnmd;
            typeByName[nexayx.ecopfq("", 63127)] = newzfp.xjcnme;
            typeByName[nexayx.ecopfq("", 62213)] = newzfp.xjcnmf;
            typeByName[nexayx.ecopfq("", 63460)] = newyzt.vggrii;
            typeByName[nexayx.ecopfq("", 63106)] = newyzt.vggrii;
            typeByName[nexayx.ecopfq("", 60555)] = newyzt.vggrin;
            typeByName[nexayx.ecopfq("", 63352)] = newyzt.vggrin;
            typeByName[nexayx.ecopfq("", 62862)] = newyzt.vggrip;
            typeByName[nexayx.ecopfq("", 60926)] = newyzt.vggrio;

            typeByName[nexayx.ecopfq("", 61068)] = newzel.abnhjz;
            typeByName[nexayx.ecopfq("", 59640)] = newzel.abnhjz;
            typeByName[nexayx.ecopfq("", 60696)] = newzel.abnhki;
            typeByName[nexayx.ecopfq("", 62720)] = newzel.abnhki;
            typeByName[nexayx.ecopfq("", 59856)] = newzel.abnhkf;
            typeByName[nexayx.ecopfq("", 59392)] = newzel.abnhkf;
            typeByName[nexayx.ecopfq("", 61839)] = newzel.abnhkg;
            typeByName[nexayx.ecopfq("", 62947)] = newzel.abnhkg;
            typeByName[nexayx.ecopfq("", 61683)] = newzel.abnhkh;

            defaultsByName[nexayx.ecopfq("", 63039)] = CreateDefaults(descriptorA, nexayw.uugero(41));
            newyzv descriptorB = new newyzv(newzfp.xjcnkg, (newywc)newyxz.cxolhp);
            newyzv descriptorC = new newyzv(newzfp.xjcnkd, (newywc)newyxz.cxolhp);
            newyzv descriptorD = new newyzv(newzfp.xjcnke, (newywc)newyxz.cxolhp);
            newyzv descriptorE = new newyzv(newzfp.xjcnkf, (newywc)newyxz.cxolhp);
            defaultsByName[nexayx.ecopfq("", 62199)] = CreateDefaults(descriptorB, nexayw.uugero(91));
            defaultsByName[nexayx.ecopfq("", 61402)] = CreateDefaults(descriptorC, nexayw.uugero(38));
            defaultsByName[nexayx.ecopfq("", 60944)] = CreateDefaults(descriptorD, nexayw.uugero(102));
            defaultsByName[nexayx.ecopfq("", 58902)] = CreateDefaults(descriptorE, nexayw.uugero(64));

            plainTypes.mitiyp(newyzt.vggrin);
            plainTypes.mitiyp(newyzt.vggrio);
            plainTypes.mitiyp(newyzt.vggrip);
            plainTypes.mitiyp(newyzt.vggriq);
            plainTypes.mitiyp(newyzt.vggrjw);
            plainTypes.mitiyp(newzfp.xjcnlq);
            plainTypes.mitiyp(newzfp.xjcnlr);
            plainTypes.mitiyp(newzfp.xjcnls);
            plainTypes.mitiyp(newzfp.xjcnlt);

            alternateByType[newzfp.xjcnmf] = newzfp.xjcnkm;
            alternateByType[newzel.abnhjw] = newzel.abnhlb;
            alternateByType[newzel.abnhjx] = newzel.abnhlc;
            alternateByType[newzel.abnhjy] = newzel.abnhld;
            alternateByType[newzel.abnhjz] = newzev.bkwjdo;
            alternateByType[newzdi.gjsanj] = newzdi.gjsanf;
            alternateByType[newzdi.gjsani] = newzdi.gjsane;
            alternateByType[newzdi.gjsank] = newzdi.gjsang;
            alternateByType[newzie.wsjbwz] = newzie.wsjbwt;

            typeByName[nexayx.ecopfq("", 62446)] = newyzt.vggrjw;
            typeByName[nexayx.ecopfq("", 59445)] = newzfp.xjcnlq;
            typeByName[nexayx.ecopfq("", 63215)] = newzfp.xjcnlr;
            typeByName[nexayx.ecopfq("", 60031)] = newzfp.xjcnls;
            typeByName[nexayx.ecopfq("", 61660)] = newzfp.xjcnlt;
            typeByName[nexayx.ecopfq("", 58707)] = newzfp.xjcnlu;
            typeByName[nexayx.ecopfq("", 62922)] = newzfp.xjcnlv;
            typeByName[nexayx.ecopfq("", 58410)] = newzfp.xjcnlw;
            typeByName[nexayx.ecopfq("", 57735)] = newzfp.xjcnlx;

            typeByName[nexayx.ecopfq("", 58624)] = newzel.abnhkh;
            // These entries, together with the one for 63489, give each defaultsByName key number
            // a typeByName entry of newzel.abnhke. All nine such keys therefore resolve to that
            // type before the defaults lookup in Resolve.
            typeByName[nexayx.ecopfq("", 63039)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 62199)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 61402)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 60944)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 58902)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 58693)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 57967)] = newzel.abnhke;
            typeByName[nexayx.ecopfq("", 59479)] = newzel.abnhke;

            typeByName[nexayx.ecopfq("", 60023)] = newzmr.invtbr;
            typeByName[nexayx.ecopfq("", 60544)] = newzmr.invtbs;
            typeByName[nexayx.ecopfq("", 60843)] = newzmr.invtbt;
            typeByName[nexayx.ecopfq("", 59092)] = newzmr.invtbu;
            typeByName[nexayx.ecopfq("", 58564)] = newzmr.invtbw;
            typeByName[nexayx.ecopfq("", 60541)] = newzmr.invtbx;
            typeByName[nexayx.ecopfq("", 62261)] = newzmr.invtby;
            typeByName[nexayx.ecopfq("", 61838)] = newzmr.invtbz;
            plainTypes.mitiyp(newyzt.vggrii);

            alternateByType[newzel.abnhkf] = newzfp.xjcnkd;
            alternateByType[newzel.abnhkg] = newzfp.xjcnke;
            alternateByType[newzel.abnhkh] = newzfp.xjcnkf;
            alternateByType[newzfp.xjcnlq] = newzfp.xjcnkg;
            alternateByType[newzfp.xjcnlr] = newzfp.xjcnkd;
            alternateByType[newzfp.xjcnls] = newzfp.xjcnke;
            alternateByType[newzfp.xjcnlt] = newzfp.xjcnkf;
            alternateByType[newzfp.xjcnlu] = newzfp.xjcnkj;
            alternateByType[newzfp.xjcnlv] = newzfp.xjcnkk;

            alternateByType[newzie.wsjbxa] = newzie.wsjbwt;
            alternateByType[newzds.aqugjs] = newzds.aqugjm;
            alternateByType[newzds.aqugjt] = newzds.aqugjn;
            alternateByType[newzgt.sdasqb] = newzgt.sdaspz;
        }

        /// <summary>
        /// Turns a name into a newyzv in three steps: normalize the name into a key, look up its
        /// newyyb, then choose the constructor form. The form is one argument if the type is in
        /// plainTypes. Otherwise the second argument is the key's stored defaults if defaultsByName
        /// has the key, and newyxz.cxolhp if not.
        /// </summary>
        private static newyzv Resolve(string name)
        {
            // Both dictionary lookups and the error message use the value returned by fuiyjb, not
            // the raw name.
            string key = newxgk.fuiyjb(name);
            newyyb type = (newyyb)typeByName[key];
            // A null lookup result stops resolution with an ArgumentException. Its message is the
            // ecopfq string for 57459 followed by the normalized key.
            if (type == null)
            {
                throw new System.ArgumentException(nexayx.ecopfq("", 57459) + key);
            }

            newyzv result;
            // The plainTypes test comes first. Example: the key for 61408 maps to newzgt.sdasqb,
            // which is registered in plainTypes, so the result is new newyzv(sdasqb) and any
            // defaults are ignored.
            if (plainTypes.wdxiyf(type))
            {
                result = new newyzv(type);
            }
            else if (defaultsByName.Contains(key))
            {
                result = new newyzv(type, (newywc)defaultsByName[key]);
            }
            else
            {
                result = new newyzv(type, (newywc)newyxz.cxolhp);
            }

            if (specialTypes.wdxiyf(type))
            {
                new newyzv(newzel.abnhjv, (newywc)newyxz.cxolhp);
            }

            if (result.bagubn.Equals(newzel.abnhke))
            {
                _ = ((newzeq)(object)result.bagubp).sehxqp;
            }
            else
            {
                new newyzv((newyyb)alternateByType[type], (newywc)newyxz.cxolhp);
            }

            // The returned descriptor is the one chosen by the three-way branch. The statements
            // after that branch never reassign it.
            return result;
        }

        /// <summary>
        /// Builds a newzeq from four arguments in this order: the descriptor itself, and a newyzv
        /// of newzel.abnhkc whose second argument is the descriptor cast to newywc. The last two
        /// are the given value wrapped in newyxy and uugero(2) wrapped in newyxy. The shown callers
        /// are all in the static constructor, and each passes a uugero result as the value.
        /// </summary>
        private static newzeq CreateDefaults(newyzv descriptor, int value)
        {
            return new newzeq(descriptor, new newyzv(newzel.abnhkc, (newywc)descriptor), new newyxy(value), new newyxy(nexayw.uugero(2)));
        }

        /// <summary>
        /// Public entry point that uses no instance state and returns exactly what Resolve returns
        /// for the same string. Any instance therefore gives the same result, and an unknown name
        /// throws the same ArgumentException.
        /// </summary>
        public newyzv xya(string hbz)
        {
            return Resolve(hbz);
        }
    }
}
