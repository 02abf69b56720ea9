/*
 * Holds the state behind a document's sections and its protection settings. dttkhy forwards pages,
 * objects, resources, names and info entries to the section object held for each kind, so each
 * overload of xfbhxj picks its target by argument type and returns what that section returns.
 * dttkhz keeps option flags, a level, a mode and a secret string, and only replaces the secret
 * after the supplied value, passed through dttkie.dduwxz, matches the stored one. dttkic collects
 * info entries in insertion order, and several types build static byte markers once, when the type
 * is initialized.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Every section is reached through a field, so every forwarding call depends on that field
    /// holding an object by then.
    /// </summary>
    internal class dttkhy : dttkhu
    {
        /// <summary>
        /// These section fields start as null and are only read in the code here, so calling a
        /// forwarding method before its section is assigned throws NullReferenceException.
        /// </summary>
        private dttkhw headerSection = null;
        private dttkke pageSection = null;
        private dttkkh objectSection = null;
        private dttkiy resourceSection = null;
        private dttkkj nameSection = null;
        private dttkia trailerSection = null;
        private dttkic infoSection = null;
        private dttkif extraSection = null;
        private dttkid outlineSection = null;
        /// <summary>
        /// The two layer fields are written only by the setters xfbhxj(dttkiq) and xfbhxk(dttkiq),
        /// and a later call overwrites the earlier value.
        /// </summary>
        private dttkiq firstLayer = null;
        private dttkiq secondLayer = null;

        protected internal dttkhy(dttkhx owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Overload resolution on the argument type decides which section receives the call:
        /// objects, pages and resources each return an int from their own section.
        /// </summary>
        public int xfbhxj(dttkkg item)
        {
            return objectSection.cmenms(item);
        }

        public int xfbhxj(dttkkd page)
        {
            return pageSection.dtbrge(page);
        }

        public int xfbhxj(dttkit resource)
        {
            return resourceSection.abfvdg(resource);
        }

        /// <summary>
        /// A string lookup and an entry add share the name qomyuf on the name section; the string
        /// form returns a dttkki.
        /// </summary>
        public dttkki xfbhxj(string name)
        {
            return nameSection.qomyuf(name);
        }

        public void afag(dttkit resource)
        {
            resourceSection.afbo(resource);
        }

        public dttkid afae()
        {
            return outlineSection;
        }

        public void xfbhxj(dttkib entry)
        {
            infoSection.agyjfz(entry);
        }

        public void xfbhxj(dttkiq layer)
        {
            firstLayer = layer;
        }

        public void xfbhxk(dttkiq layer)
        {
            secondLayer = layer;
        }

        public void xfbhxj(dttkki entry)
        {
            nameSection.qomyuf(entry);
        }

        /// <summary>
        /// The type tests run in order, so a source that is a dttkis takes the copy overload before
        /// the dttkir test is tried. Any other dttkiq takes the general overload, and null yields a
        /// section built from pelrnd and index alone.
        /// </summary>
        private dttkis CreateSection(dttkiq source, int index)
        {
            if (source == null)
                return new dttkis(pelrnd, index);

            if (source is dttkis)
                return new dttkis(pelrnd, (dttkis)source, index);

            if (source is dttkir)
                return new dttkis(pelrnd, (dttkir)source, index);

            return new dttkis(pelrnd, source, index);
        }

        public dttkiy afaf()
        {
            return resourceSection;
        }

        /// <summary>
        /// The string from dttmlo.bbcvlm is converted to bytes by dttjxy.dbrtki only once per type,
        /// and every instance shares the result.
        /// </summary>
        private static byte[] firstMarker = dttjxy.dbrtki(dttmlo.bbcvlm("", 59025));

        private static byte[] secondMarker = dttjxy.dbrtki(dttmlo.bbcvlm("", 58695));


    }
    internal partial class dttkhz
    {
        private dttkhx owner;
        private bool secondOption;
        private bool firstOption;
        private bool thirdOption;
        private bool fourthOption;
        private int level;
        private bool sixthOption;
        private bool fifthOption;
        private int mode;
        private string secret;
        private bool seventhOption;
        private bool eighthOption;

        /// <summary>
        /// owner is cleared first and assigned only after the option fields are set; each boolean
        /// is true when its egwpxv result is nonzero.
        /// </summary>
        public dttkhz(dttkhx documentOwner)
        {
            owner = null;
            secondOption = dttmln.egwpxv(2) != 0;
            firstOption = dttmln.egwpxv(0) != 0;
            thirdOption = dttmln.egwpxv(0) != 0;
            fourthOption = dttmln.egwpxv(2) != 0;
            level = dttmln.egwpxv(5);
            sixthOption = dttmln.egwpxv(0) != 0;
            fifthOption = dttmln.egwpxv(2) != 0;
            mode = dttmln.egwpxv(0);
            secret = null;
            seventhOption = dttmln.egwpxv(0) != 0;
            eighthOption = dttmln.egwpxv(2) != 0;
            owner = documentOwner;
        }

        public bool gdymlm() => firstOption;

        public void gdymlm(bool value) => firstOption = value;

        public bool gdymln() => secondOption;

        public void gdymln(bool value) => secondOption = value;

        public bool gdymlo() => thirdOption;

        public void gdymlo(bool value) => thirdOption = value;

        public bool gdymlp() => fourthOption;

        public void gdymlp(bool value) => fourthOption = value;

        public void gdymlm(dttkki entry) => owner.afaa().xfbhxj(entry);

        /// <summary>
        /// The switch compares value with egwpxv(2). A value equal to it hits case 0, and a value
        /// two above it hits case 2. Anything else falls to default, so an unrecognized level never
        /// raises an error.
        /// </summary>
        public void gdymlm(int value)
        {
            switch (value - dttmln.egwpxv(2))
            {
                default:
                    this.level = dttmln.egwpxv(5);
                    break;

                case 2:
                    this.level = dttmln.egwpxv(22);
                    break;

                case 0:
                    this.level = dttmln.egwpxv(2);
                    break;

            }
        }

        public int afah() => level;

        public bool gdymlq() => fifthOption;

        public void gdymlq(bool value) => fifthOption = value;

        public bool gdymlr() => sixthOption;

        public void gdymlr(bool value) => sixthOption = value;

        /// <summary>
        /// afai changes the second and sixth flags together, while afak, afan and afap each change
        /// a single flag.
        /// </summary>
        public void afai()
        {
            gdymln(dttmln.egwpxv(2) != 0);
            gdymlr(dttmln.egwpxv(2) != 0);
        }

        public void afak()
        {
            gdymlr(dttmln.egwpxv(2) != 0);
        }

        public void afan()
        {
            gdymlr(dttmln.egwpxv(0) != 0);
        }

        public void afap()
        {
            gdymln(dttmln.egwpxv(0) != 0);
        }

        /// <summary>
        /// A stored secret must match the transformed value or nothing changes. afar(newMode) must
        /// also accept the mode. Only then is the transformed value stored and a success result
        /// returned.
        /// </summary>
        public bool gdymlm(int newMode, string value)
        {
            bool result = dttmln.egwpxv(0) != 0;

            if (secret != null && !secret.Equals(dttkie.dduwxz(value)))
                return result;

            if (!afar(newMode))
                return dttmln.egwpxv(0) != 0;

            secret = dttkie.dduwxz(value);
            return dttmln.egwpxv(2) != 0;
        }

        /// <summary>
        /// Null clears the secret. A string whose length differs from egwpxv(8) is ignored without
        /// notice, and an accepted value is stored as given, without dduwxz.
        /// </summary>
        public void afas(string value)
        {
            if (value != null && value.Length != dttmln.egwpxv(8))
                return;
            secret = value;
        }

        public int afao() => mode;

        public int afaq() => afal();

        /// <summary>
        /// The result of afal is turned into its decimal text and then into bytes.
        /// </summary>
        public byte[] afaj() => dttjxy.dbrtki(afal().ToString());

        /// <summary>
        /// While the secret is null this never succeeds, so a first secret must come from the
        /// mode-setting overload or afas.
        /// </summary>
        public bool gdymlm(string oldValue, string newValue)
        {
            bool result = dttmln.egwpxv(0) != 0;

            if (secret != null && secret.Equals(dttkie.dduwxz(oldValue)))
            {
                secret = dttkie.dduwxz(newValue);
                result = dttmln.egwpxv(2) != 0;
            }

            return result;
        }

        public void gdymls(bool value) => seventhOption = value;

        public bool gdymls() => seventhOption;

        /// <summary>
        /// The null state of secret, as 1 or 0, is compared with egwpxv(0).
        /// </summary>
        public bool gdymlt() => (secret == null ? 1 : 0) == dttmln.egwpxv(0);

        public byte[] afam() => dttjxy.dbrtki(secret);

        public void gdymlt(bool value) => eighthOption = value;

        public bool gdymlu() => eighthOption;

    }
    internal class dttkia : dttkhu
    {
        public dttkia(dttkhx owner)
            : base(owner)
        {
        }

        static byte[] marker = dttjxy.dbrtki(dttmlo.bbcvlm("", 62269));

    }
    internal class dttkib : dttkhu
    {
        private static byte[] markerA;
        private static byte[] markerB;
        private static byte[] markerC;
        private static byte[] markerD;
        private static byte[] markerE;
        private static byte[] markerF;
        private int kind;
        private string text;

        /// <summary>
        /// The defaults of -1 and an empty string are replaced at once from a.
        /// </summary>
        public dttkib(dttkhx owner, dttkmf a)
            : base(owner)
        {
            kind = -1;
            text = "";
            kind = a.ykbyyp;
            text = a.ykbyyp;
        }

        /// <summary>
        /// DateTime.Parse uses the current culture. Any failure, including a null value, falls back
        /// to the current local time, so the method always returns a formatted string.
        /// </summary>
        private string FormatDate(string value)
        {
            DateTime dateTime;
            try
            {
                dateTime = DateTime.Parse(value);
            }
            catch
            {
                dateTime = DateTime.Now;
            }

            return dateTime.ToString(dttmlo.bbcvlm("", 62873));
        }
    }
    internal class dttkic : dttkhu
    {
        private ArrayList entries = null;

        public dttkic(dttkhx owner)
            : base(owner)
        {
            entries = new ArrayList();
        }

        /// <summary>
        /// The ArrayList keeps entries in the order added and accepts duplicates and null without
        /// checks.
        /// </summary>
        public void agyjfz(dttkib entry)
        {
            entries.Add(entry);
        }

        static byte[] openMarker = dttjxy.dbrtki(dttmlo.bbcvlm("", 60325));

        static byte[] closeMarker = dttjxy.dbrtki(dttmlo.bbcvlm("", 61855));


    }

}
