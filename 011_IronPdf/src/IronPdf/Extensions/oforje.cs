/*
 * Turns a name string into an oforsn by looking it up in static tables that the static constructor
 * fills once. Callers use ausw, which forwards to Resolve. Resolve passes the name through
 * ofopzh.gorwrc and looks the result up in typesByName to get an oforqt. If that oforqt is in
 * standaloneTypes, it becomes a one-argument oforsn. Otherwise it is paired with a prebuilt oforxi
 * from entriesByName or, when none exists, with oforqr.qxedhs. Resolve only reads the tables, so
 * every instance shares the same lookup state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Has no instance fields, so all instances give the same answer for the same name.
    /// </summary>
    internal class oforje
    {
        /// <summary>
        /// Maps each key produced by ofoxdf.ryfcoj to an oforqt, and many keys share one value. For
        /// example, the keys from 164284 and 164231 both lead to oforxd.bcrbnr, and nine keys lead
        /// to oforxd.bcrbnz. This is Resolve's only path from a name to a type.
        /// </summary>
        private static readonly IDictionary typesByName;
        /// <summary>
        /// oforqt values that Resolve wraps with the one-argument oforsn constructor, without
        /// looking at entriesByName. Membership is tested with prixlq.
        /// </summary>
        private static readonly ofoqbg standaloneTypes;
        /// <summary>
        /// Holds a prebuilt oforxi for exactly nine keys: the ryfcoj results for 164312, 164133,
        /// 164144, 164123, 164198, 164209, 164186, 164003 and 163980. Each of these maps to
        /// oforxd.bcrbnz in typesByName, and that type is not in standaloneTypes.
        /// </summary>
        private static readonly IDictionary entriesByName;
        /// <summary>
        /// A second membership set tested with prixlq. Resolve checks it only after the returned
        /// oforsn has already been chosen.
        /// </summary>
        private static readonly ofoqbg groupedTypes;
        /// <summary>
        /// Links one oforqt to another. Resolve reads it in the branch taken when the result's
        /// hmqech is not oforxd.bcrbnz.
        /// </summary>
        private static readonly IDictionary relatedTypes;
        private static readonly IDictionary reservedMap;
        private static readonly oforqt defaultType;
        private static readonly oforqt primaryType;
        private static readonly oforqt secondaryType;
        private static readonly oforqt compositeType;
        private static readonly oforqt firstAuxType;
        private static readonly oforqt secondAuxType;
        private static readonly oforqt thirdAuxType;
        private static readonly oforqt fourthAuxType;
        /// <summary>
        /// Runs once, before the class is first used. The dictionaries and sets are created before
        /// the fill code below because the indexer writes and Add calls need them to exist.
        /// </summary>
        static oforje()
        {
            typesByName = ofopzg.aucm();
            standaloneTypes = new ofoqbf();
            entriesByName = ofopzg.aucm();
            groupedTypes = new ofoqbf();
            relatedTypes = ofopzg.aucm();
            reservedMap = ofopzg.aucm();
            defaultType = oforxd.bcrbnq;
            primaryType = oforsl.ugfeqm;
            secondaryType = oforsl.ugfeoy;
            compositeType = oforxd.bcrbnz;
            firstAuxType = ofosaw.hiahoa;
            secondAuxType = ofosaw.hiahob;
            thirdAuxType = oforwk.vxqyay;
            fourthAuxType = oforwk.vxqyaz;

            // Uses indexer assignment, not Add. If two ryfcoj calls ever return the same string,
            // the later line silently replaces the earlier value instead of throwing.
            typesByName[ofoxdf.ryfcoj(164284)] = oforxd.bcrbnr;
            typesByName[ofoxdf.ryfcoj(164231)] = oforxd.bcrbnr;
            typesByName[ofoxdf.ryfcoj(164252)] = oforxd.bcrbnt;
            typesByName[ofoxdf.ryfcoj(164327)] = oforxd.bcrbnt;
            typesByName[ofoxdf.ryfcoj(164348)] = oforxd.bcrbnu;
            typesByName[ofoxdf.ryfcoj(167032)] = oforxd.bcrbnu;
            typesByName[ofoxdf.ryfcoj(166988)] = oforxd.bcrbnu;
            typesByName[ofoxdf.ryfcoj(167007)] = oforxd.bcrbod;
            typesByName[ofoxdf.ryfcoj(167847)] = oforxd.bcrbod;
            typesByName[ofoxdf.ryfcoj(167865)] = oforxd.bcrboa;
            typesByName[ofoxdf.ryfcoj(167809)] = oforxd.bcrboa;
            typesByName[ofoxdf.ryfcoj(167827)] = oforxd.bcrbob;
            typesByName[ofoxdf.ryfcoj(167931)] = oforxd.bcrbob;
            typesByName[ofoxdf.ryfcoj(167885)] = oforxd.bcrboc;
            typesByName[ofoxdf.ryfcoj(164294)] = oforxd.bcrboc;
            typesByName[ofoxdf.ryfcoj(164312)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(164133)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(164144)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(164123)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(164198)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(164209)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(164186)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(164003)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(163980)] = oforxd.bcrbnz;
            typesByName[ofoxdf.ryfcoj(167223)] = oforwa.msymiq;
            typesByName[ofoxdf.ryfcoj(167196)] = oforwa.msymiq;
            typesByName[ofoxdf.ryfcoj(167275)] = oforwa.msymir;
            typesByName[ofoxdf.ryfcoj(167280)] = oforwa.msymir;
            typesByName[ofoxdf.ryfcoj(167263)] = oforwa.msymis;
            typesByName[ofoxdf.ryfcoj(167076)] = oforwa.msymis;
            typesByName[ofoxdf.ryfcoj(167091)] = oforsl.ugfeqm;
            typesByName[ofoxdf.ryfcoj(167047)] = oforsl.ugfeqm;
            typesByName[ofoxdf.ryfcoj(164529)] = oforsl.ugfeqm;
            typesByName[ofoxdf.ryfcoj(164485)] = oforyh.drymed;
            typesByName[ofoxdf.ryfcoj(164503)] = oforyh.drymee;
            typesByName[ofoxdf.ryfcoj(164585)] = oforyh.drymef;
            typesByName[ofoxdf.ryfcoj(164603)] = oforyh.drymeg;
            typesByName[ofoxdf.ryfcoj(164557)] = oforyh.drymeh;
            typesByName[ofoxdf.ryfcoj(164573)] = oforyh.drymei;
            typesByName[ofoxdf.ryfcoj(164397)] = oforyh.drymej;
            typesByName[ofoxdf.ryfcoj(164413)] = oforyh.drymek;
            typesByName[ofoxdf.ryfcoj(167066)] = oforyh.drymel;
            typesByName[ofoxdf.ryfcoj(167144)] = oforyh.drymem;
            typesByName[ofoxdf.ryfcoj(167158)] = oforyh.drymen;
            typesByName[ofoxdf.ryfcoj(167108)] = oforyh.drymeo;
            typesByName[ofoxdf.ryfcoj(167122)] = oforyh.drymep;
            typesByName[ofoxdf.ryfcoj(166946)] = oforyh.drymeq;
            typesByName[ofoxdf.ryfcoj(166962)] = oforyh.drymer;
            typesByName[ofoxdf.ryfcoj(166914)] = oforyh.drymes;
            typesByName[ofoxdf.ryfcoj(166930)] = oforyh.drymep;
            typesByName[ofoxdf.ryfcoj(163907)] = oforyh.drymeq;
            typesByName[ofoxdf.ryfcoj(164777)] = oforyh.drymer;
            typesByName[ofoxdf.ryfcoj(164751)] = oforyh.drymes;
            typesByName[ofoxdf.ryfcoj(164757)] = oforsl.ugfeoy;
            typesByName[ofoxdf.ryfcoj(164839)] = oforsl.ugfeoy;
            typesByName[ofoxdf.ryfcoj(164857)] = oforsl.ugfepd;
            typesByName[ofoxdf.ryfcoj(164809)] = oforsl.ugfepd;
            typesByName[ofoxdf.ryfcoj(164825)] = oforsl.ugfepf;
            typesByName[ofoxdf.ryfcoj(164649)] = oforsl.ugfepe;
            typesByName[ofoxdf.ryfcoj(164365)] = ofosaw.hiahoc;
            typesByName[ofoxdf.ryfcoj(164376)] = ofosaw.hiahoc;
            typesByName[ofoxdf.ryfcoj(164448)] = ofosaw.hiahod;
            typesByName[ofoxdf.ryfcoj(164425)] = ofosaw.hiahod;
            typesByName[ofoxdf.ryfcoj(167341)] = ofosaw.hiahod;
            typesByName[ofoxdf.ryfcoj(167347)] = oforwk.vxqyba;
            typesByName[ofoxdf.ryfcoj(167315)] = oforwk.vxqybb;
            typesByName[ofoxdf.ryfcoj(167411)] = oforwk.vxqyba;
            typesByName[ofoxdf.ryfcoj(167381)] = oforwk.vxqybb;
            typesByName[ofoxdf.ryfcoj(165544)] = oforwk.vxqyba;
            typesByName[ofoxdf.ryfcoj(165535)] = oforwk.vxqybb;
            typesByName[ofoxdf.ryfcoj(165622)] = oforwk.vxqyba;
            typesByName[ofoxdf.ryfcoj(165423)] = oforwk.vxqybb;
            typesByName[ofoxdf.ryfcoj(165384)] = ofosfh.hfpwyo;
            typesByName[ofoxdf.ryfcoj(165396)] = ofosfh.hfpwyp;
            typesByName[ofoxdf.ryfcoj(165502)] = ofosfh.hfpwyq;
            typesByName[ofoxdf.ryfcoj(165448)] = ofosfh.hfpwyr;
            typesByName[ofoxdf.ryfcoj(165458)] = ofosfh.hfpwys;
            typesByName[ofoxdf.ryfcoj(163989)] = ofosfh.hfpwyt;
            typesByName[ofoxdf.ryfcoj(164092)] = ofosav.ixrqbg;
            typesByName[ofoxdf.ryfcoj(164042)] = ofosav.ixrqbh;
            typesByName[ofoxdf.ryfcoj(164054)] = ofosav.ixrqbi;
            typesByName[ofoxdf.ryfcoj(163874)] = ofosav.ixrqbj;
            typesByName[ofoxdf.ryfcoj(163854)] = ofosav.ixrqbk;
            typesByName[ofoxdf.ryfcoj(163866)] = ofosfi.pmuihu;
            typesByName[ofoxdf.ryfcoj(163939)] = ofosfi.pmuiht;
            typesByName[ofoxdf.ryfcoj(163918)] = oforzl.uapwrz;
            typesByName[ofoxdf.ryfcoj(164665)] = ofosfi.pmuihw;
            typesByName[ofoxdf.ryfcoj(164618)] = ofosfi.pmuihx;
            typesByName[ofoxdf.ryfcoj(164635)] = ofosfi.pmuihy;
            typesByName[ofoxdf.ryfcoj(164714)] = ofosfi.pmuihz;
            typesByName[ofoxdf.ryfcoj(164729)] = ofosfi.pmuiib;
            typesByName[ofoxdf.ryfcoj(164680)] = ofosfi.pmuiic;
            typesByName[ofoxdf.ryfcoj(164695)] = ofosfi.pmuiid;
            typesByName[ofoxdf.ryfcoj(164516)] = ofosfi.pmuiie;

            // The oforsl, oforyh drymed to drymeo, ofosaw, oforwk, ofosfi and oforzl members
            // listed here resolve without an entry. For example, the key from 164757 maps to
            // oforsl.ugfeoy, which is in this set, so Resolve returns new oforsn(oforsl.ugfeoy).
            standaloneTypes.Add(oforsl.ugfeoy);
            standaloneTypes.Add(oforsl.ugfepd);
            standaloneTypes.Add(oforsl.ugfepe);
            standaloneTypes.Add(oforsl.ugfepf);
            standaloneTypes.Add(oforsl.ugfepg);
            standaloneTypes.Add(oforsl.ugfeqm);
            standaloneTypes.Add(oforyh.drymed);
            standaloneTypes.Add(oforyh.drymee);
            standaloneTypes.Add(oforyh.drymef);
            standaloneTypes.Add(oforyh.drymeg);
            standaloneTypes.Add(oforyh.drymeh);
            standaloneTypes.Add(oforyh.drymei);
            standaloneTypes.Add(oforyh.drymej);
            standaloneTypes.Add(oforyh.drymek);
            standaloneTypes.Add(oforyh.drymel);
            standaloneTypes.Add(oforyh.drymem);
            standaloneTypes.Add(oforyh.drymen);
            standaloneTypes.Add(oforyh.drymeo);
            standaloneTypes.Add(ofosaw.hiahoc);
            standaloneTypes.Add(ofosaw.hiahod);
            standaloneTypes.Add(oforwk.vxqyba);
            standaloneTypes.Add(oforwk.vxqybb);
            standaloneTypes.Add(ofosfi.pmuiht);
            standaloneTypes.Add(ofosfi.pmuihu);
            standaloneTypes.Add(ofosfi.pmuihw);
            standaloneTypes.Add(ofosfi.pmuihx);
            standaloneTypes.Add(ofosfi.pmuihy);
            standaloneTypes.Add(ofosfi.pmuihz);
            standaloneTypes.Add(ofosfi.pmuiib);
            standaloneTypes.Add(ofosfi.pmuiic);
            standaloneTypes.Add(ofosfi.pmuiid);
            standaloneTypes.Add(ofosfi.pmuiie);
            standaloneTypes.Add(oforzl.uapwrz);

            // Overlaps with typesByName values that are not standalone, such as oforyh.drymep
            // through drymes and oforwa.msymiq through msymis.
            groupedTypes.Add(oforxd.bcrbnu);
            groupedTypes.Add(oforxd.bcrbod);
            groupedTypes.Add(oforxd.bcrboa);
            groupedTypes.Add(oforxd.bcrbob);
            groupedTypes.Add(oforxd.bcrboc);
            groupedTypes.Add(oforwa.msymir);
            groupedTypes.Add(oforwa.msymiq);
            groupedTypes.Add(oforwa.msymis);
            groupedTypes.Add(oforyh.drymep);
            groupedTypes.Add(oforyh.drymeq);
            groupedTypes.Add(oforyh.drymer);
            groupedTypes.Add(oforyh.drymes);

            // Each of the nine entries wraps an oforsn built with oforqr.qxedhs. The first is
            // built around oforxn.gwftxb. The others come in a lower group (drymct, drymcq,
            // drymcr, drymcs) and an upper group (drymcw, drymcx, drymcy, drymcz). Matching
            // members of the two groups get the same ofoxdg.ryfcoj argument: 89, 36, 101 and 61 in
            // order.
            oforsn defaultEntry = new oforsn(oforxn.gwftxb, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164312)] = CreateEntry(defaultEntry, ofoxdg.ryfcoj(41));
            oforsn firstLower = new oforsn(oforyh.drymct, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164133)] = CreateEntry(firstLower, ofoxdg.ryfcoj(89));
            oforsn secondLower = new oforsn(oforyh.drymcq, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164144)] = CreateEntry(secondLower, ofoxdg.ryfcoj(36));
            oforsn thirdLower = new oforsn(oforyh.drymcr, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164123)] = CreateEntry(thirdLower, ofoxdg.ryfcoj(101));
            oforsn fourthLower = new oforsn(oforyh.drymcs, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164198)] = CreateEntry(fourthLower, ofoxdg.ryfcoj(61));
            oforsn firstUpper = new oforsn(oforyh.drymcw, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164209)] = CreateEntry(firstUpper, ofoxdg.ryfcoj(89));
            oforsn secondUpper = new oforsn(oforyh.drymcx, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164186)] = CreateEntry(secondUpper, ofoxdg.ryfcoj(36));
            oforsn thirdUpper = new oforsn(oforyh.drymcy, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(164003)] = CreateEntry(thirdUpper, ofoxdg.ryfcoj(101));
            oforsn fourthUpper = new oforsn(oforyh.drymcz, oforqr.qxedhs);
            entriesByName[ofoxdf.ryfcoj(163980)] = CreateEntry(fourthUpper, ofoxdg.ryfcoj(61));

            // The oforyh keys come in blocks of four that follow one fixed order. drymed to drymeg
            // map to drymct, drymcq, drymcr, drymcs, and so do oforxd.bcrbod to bcrboc. The blocks
            // drymeh to drymek, drymel to drymeo, and drymep to drymes each map to drymcw, drymcx,
            // drymcy, drymcz.
            relatedTypes[oforxd.bcrbod] = oforyh.drymct;
            relatedTypes[oforxd.bcrboa] = oforyh.drymcq;
            relatedTypes[oforxd.bcrbob] = oforyh.drymcr;
            relatedTypes[oforxd.bcrboc] = oforyh.drymcs;
            relatedTypes[oforyh.drymed] = oforyh.drymct;
            relatedTypes[oforyh.drymee] = oforyh.drymcq;
            relatedTypes[oforyh.drymef] = oforyh.drymcr;
            relatedTypes[oforyh.drymeg] = oforyh.drymcs;
            relatedTypes[oforyh.drymeh] = oforyh.drymcw;
            relatedTypes[oforyh.drymei] = oforyh.drymcx;
            relatedTypes[oforyh.drymej] = oforyh.drymcy;
            relatedTypes[oforyh.drymek] = oforyh.drymcz;
            relatedTypes[oforyh.drymel] = oforyh.drymcw;
            relatedTypes[oforyh.drymem] = oforyh.drymcx;
            relatedTypes[oforyh.drymen] = oforyh.drymcy;
            relatedTypes[oforyh.drymeo] = oforyh.drymcz;
            relatedTypes[oforyh.drymep] = oforyh.drymcw;
            relatedTypes[oforyh.drymeq] = oforyh.drymcx;
            relatedTypes[oforyh.drymer] = oforyh.drymcy;
            relatedTypes[oforyh.drymes] = oforyh.drymcz;
            relatedTypes[oforxd.bcrbnr] = oforxd.bcrbow;
            relatedTypes[oforxd.bcrbns] = oforxd.bcrbox;
            relatedTypes[oforxd.bcrbnt] = oforxd.bcrboy;
            relatedTypes[oforxd.bcrbnu] = oforxn.gwftxb;
            relatedTypes[oforwa.msymir] = oforwa.msymin;
            relatedTypes[oforwa.msymiq] = oforwa.msymim;
            relatedTypes[oforwa.msymis] = oforwa.msymio;
            relatedTypes[ofosaw.hiahoc] = ofosaw.hiahnw;
            relatedTypes[ofosaw.hiahod] = ofosaw.hiahnw;
            relatedTypes[oforwk.vxqyba] = oforwk.vxqyau;
            relatedTypes[oforwk.vxqybb] = oforwk.vxqyav;
            relatedTypes[oforzl.uapwrz] = oforzl.uapwrx;
        }

        /// <summary>
        /// Builds the oforsn for one name using only the static tables. A name that is not in
        /// typesByName throws instead of returning a default.
        /// </summary>
        private static oforsn Resolve(string name)
        {
            // The result of gorwrc, not the raw argument, is the key for every table lookup and
            // the text that ends the error message.
            string propertyName = ofopzh.gorwrc(name);
            oforqt type = (oforqt)typesByName[propertyName];
            // A lookup that yields null means the normalized name is unknown. The exception
            // message is the ryfcoj(167893) text followed by that normalized name.
            if (type == null)
            {
                throw new ArgumentException(ofoxdf.ryfcoj(167893) + propertyName);
            }
            oforsn result;
            // Standalone types ignore entriesByName even when the name has a key there. In the
            // shown tables, no standalone type is reached through any of those nine keys.
            if (standaloneTypes.prixlq(type))
            {
                result = new oforsn(type);
            }
            else
            {
                // Worked example: the key from 164133 gives oforxd.bcrbnz, which is not
                // standalone. entriesByName has that key, so the result pairs bcrbnz with the
                // oforxi built from firstLower and ofoxdg.ryfcoj(89). The key from 164252 gives
                // oforxd.bcrbnt, which has no entry, so the result pairs bcrbnt with
                // oforqr.qxedhs.
                result = (entriesByName.Contains(propertyName) ? new oforsn(type, (oforou)entriesByName[propertyName]) : new oforsn(type, oforqr.qxedhs));
            }
            if (groupedTypes.prixlq(type))
            {
                new oforsn(oforxd.bcrbnq, oforqr.qxedhs);
            }
            if (result.hmqech.Equals(oforxd.bcrbnz))
            {
                _ = ((oforxi)result.hmqecj).fuyomv;
            }
            else
            {
                new oforsn((oforqt)relatedTypes[type], oforqr.qxedhs);
            }
            return result;
        }

        /// <summary>
        /// Assembles an oforxi from four parts: the given oforsn itself, a second oforsn that wraps
        /// oforxd.bcrbnx around that same source, an oforqq from value, and an oforqq from
        /// ofoxdg.ryfcoj(1). Only the static constructor calls it, so the nine entries are created
        /// once and shared by every Resolve call.
        /// </summary>
        private static oforxi CreateEntry(oforsn source, int value)
        {
            return new oforxi(source, new oforsn(oforxd.bcrbnx, source), new oforqq(value), new oforqq(ofoxdg.ryfcoj(1)));
        }

        /// <summary>
        /// Public entry point that hands the name straight to Resolve. Any ArgumentException for an
        /// unknown name reaches the caller unchanged.
        /// </summary>
        public oforsn ausw(string hao)
        {
            return Resolve(hao);
        }
    }
}
