/*
 * Defines the sealed, comparable class ywnhwx, whose instances hold a byte array dxkghs built by
 * hglmue from a name string, and a long list of public static readonly instances made from llstbl
 * results. During type initialization the field initializers run first, in the order they are
 * written, and each one goes through the length-checking string constructor. The static
 * constructor then reads those fields by reflection and stores every instance in the shared
 * Hashtable dxkgck, keyed by hglmud of its ToString text. Ordering, equality and hashing all read
 * only the bytes in dxkghs: CompareTo compares them byte by byte and Equals relies on it.
 * GetHashCode folds the same bytes into a multiplicative hash that agrees with Equals.
 */
using System;
using System.Collections;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is sealed, so no subclass can replace the byte-based Equals and GetHashCode pair
    /// below. An instance's sort position, equality and hash therefore depend only on the bytes
    /// held in dxkghs, and a change to how those bytes are compared changes all three at once.
    /// </summary>
    internal
    sealed class ywnhwx : ywnhxc, System.IComparable
    {
        /// <summary>
        /// Each shared instance is made during type initialization: llstbl is called with an empty
        /// first argument and a numeric second argument, and the resulting string goes to the
        /// one-argument constructor, which always applies the length limit. All these initializers
        /// run in the order written and finish before the static constructor body. If any one of
        /// them throws, the type fails to initialize and every later use of ywnhwx raises
        /// TypeInitializationException.
        /// </summary>
        public static readonly ywnhwx dxkfjf = new ywnhwx(ywnjqk.llstbl("", 60421));

        public static readonly ywnhwx dxkfjg = new ywnhwx(ywnjqk.llstbl("", 62849));
        public static readonly ywnhwx dxkfjh = new ywnhwx(ywnjqk.llstbl("", 61344));
        public static readonly ywnhwx dxkfji = new ywnhwx(ywnjqk.llstbl("", 60458));
        public static readonly ywnhwx dxkfjj = new ywnhwx(ywnjqk.llstbl("", 59487));
        public static readonly ywnhwx dxkfjk = new ywnhwx(ywnjqk.llstbl("", 63451));
        public static readonly ywnhwx dxkfjl = new ywnhwx(ywnjqk.llstbl("", 63738));
        public static readonly ywnhwx dxkfjm = new ywnhwx(ywnjqk.llstbl("", 62910));
        public static readonly ywnhwx dxkfjn = new ywnhwx(ywnjqk.llstbl("", 60159));
        public static readonly ywnhwx dxkfjo = new ywnhwx(ywnjqk.llstbl("", 61978));
        public static readonly ywnhwx dxkfjp = new ywnhwx(ywnjqk.llstbl("", 59691));
        public static readonly ywnhwx dxkfjq = new ywnhwx(ywnjqk.llstbl("", 59370));
        public static readonly ywnhwx dxkfjr = new ywnhwx(ywnjqk.llstbl("", 58090));
        public static readonly ywnhwx dxkfjs = new ywnhwx(ywnjqk.llstbl("", 62353));
        public static readonly ywnhwx dxkfjt = new ywnhwx(ywnjqk.llstbl("", 59303));
        public static readonly ywnhwx dxkfju = new ywnhwx(ywnjqk.llstbl("", 59880));
        public static readonly ywnhwx dxkfjv = new ywnhwx(ywnjqk.llstbl("", 58706));
        public static readonly ywnhwx dxkfjw = new ywnhwx(ywnjqk.llstbl("", 61464));
        public static readonly ywnhwx dxkfjx = new ywnhwx(ywnjqk.llstbl("", 59632));
        public static readonly ywnhwx dxkfjy = new ywnhwx(ywnjqk.llstbl("", 59631));
        public static readonly ywnhwx dxkfjz = new ywnhwx(ywnjqk.llstbl("", 60119));
        public static readonly ywnhwx dxkfka = new ywnhwx(ywnjqk.llstbl("", 62213));
        public static readonly ywnhwx dxkfkb = new ywnhwx(ywnjqk.llstbl("", 62627));
        public static readonly ywnhwx dxkfkc = new ywnhwx(ywnjqk.llstbl("", 62022));
        public static readonly ywnhwx dxkfkd = new ywnhwx(ywnjqk.llstbl("", 63537));
        public static readonly ywnhwx dxkfke = new ywnhwx(ywnjqk.llstbl("", 61472));
        public static readonly ywnhwx dxkfkf = new ywnhwx(ywnjqk.llstbl("", 60439));

        /// <summary>
        /// The list continues under the same rule. A new shared instance needs only a public static
        /// readonly field of type ywnhwx, because the static constructor finds entries by
        /// reflection and not from a hand-kept list.
        /// </summary>
        public static readonly ywnhwx dxkfkg = new ywnhwx(ywnjqk.llstbl("", 61353));
        public static readonly ywnhwx dxkfkh = new ywnhwx(ywnjqk.llstbl("", 61922));
        public static readonly ywnhwx dxkfki = new ywnhwx(ywnjqk.llstbl("", 61153));
        public static readonly ywnhwx dxkfkj = new ywnhwx(ywnjqk.llstbl("", 59892));
        public static readonly ywnhwx dxkfkk = new ywnhwx(ywnjqk.llstbl("", 57845));
        public static readonly ywnhwx dxkfkl = new ywnhwx(ywnjqk.llstbl("", 61412));
        public static readonly ywnhwx dxkfkm = new ywnhwx(ywnjqk.llstbl("", 57811));
        public static readonly ywnhwx dxkfkn = new ywnhwx(ywnjqk.llstbl("", 60586));
        public static readonly ywnhwx dxkfko = new ywnhwx(ywnjqk.llstbl("", 59696));
        public static readonly ywnhwx dxkfkp = new ywnhwx(ywnjqk.llstbl("", 57728));
        public static readonly ywnhwx dxkfkq = new ywnhwx(ywnjqk.llstbl("", 58956));
        public static readonly ywnhwx dxkfkr = new ywnhwx(ywnjqk.llstbl("", 59367));
        public static readonly ywnhwx dxkfks = new ywnhwx(ywnjqk.llstbl("", 58543));
        public static readonly ywnhwx dxkfkt = new ywnhwx(ywnjqk.llstbl("", 60860));
        public static readonly ywnhwx dxkfku = new ywnhwx(ywnjqk.llstbl("", 60856));
        public static readonly ywnhwx dxkfkv = new ywnhwx(ywnjqk.llstbl("", 58243));
        public static readonly ywnhwx dxkfkw = new ywnhwx(ywnjqk.llstbl("", 63500));
        public static readonly ywnhwx dxkfkx = new ywnhwx(ywnjqk.llstbl("", 62409));
        public static readonly ywnhwx dxkfky = new ywnhwx(ywnjqk.llstbl("", 57992));
        public static readonly ywnhwx dxkfkz = new ywnhwx(ywnjqk.llstbl("", 58455));
        public static readonly ywnhwx dxkfla = new ywnhwx(ywnjqk.llstbl("", 62176));
        public static readonly ywnhwx dxkflb = new ywnhwx(ywnjqk.llstbl("", 58259));
        public static readonly ywnhwx dxkflc = new ywnhwx(ywnjqk.llstbl("", 60765));
        public static readonly ywnhwx dxkfld = new ywnhwx(ywnjqk.llstbl("", 63514));
        public static readonly ywnhwx dxkfle = new ywnhwx(ywnjqk.llstbl("", 60206));
        public static readonly ywnhwx dxkflf = new ywnhwx(ywnjqk.llstbl("", 63125));
        public static readonly ywnhwx dxkflg = new ywnhwx(ywnjqk.llstbl("", 57970));
        public static readonly ywnhwx dxkflh = new ywnhwx(ywnjqk.llstbl("", 63065));
        public static readonly ywnhwx dxkfli = new ywnhwx(ywnjqk.llstbl("", 63428));
        public static readonly ywnhwx dxkflj = new ywnhwx(ywnjqk.llstbl("", 58041));
        public static readonly ywnhwx dxkflk = new ywnhwx(ywnjqk.llstbl("", 61458));
        public static readonly ywnhwx dxkfll = new ywnhwx(ywnjqk.llstbl("", 59362));
        public static readonly ywnhwx dxkflm = new ywnhwx(ywnjqk.llstbl("", 60393));
        public static readonly ywnhwx dxkfln = new ywnhwx(ywnjqk.llstbl("", 61699));
        public static readonly ywnhwx dxkflo = new ywnhwx(ywnjqk.llstbl("", 58390));
        public static readonly ywnhwx dxkflp = new ywnhwx(ywnjqk.llstbl("", 59963));
        public static readonly ywnhwx dxkflq = new ywnhwx(ywnjqk.llstbl("", 60441));
        public static readonly ywnhwx dxkflr = new ywnhwx(ywnjqk.llstbl("", 63134));
        public static readonly ywnhwx dxkfls = new ywnhwx(ywnjqk.llstbl("", 60612));
        public static readonly ywnhwx dxkflt = new ywnhwx(ywnjqk.llstbl("", 62903));
        public static readonly ywnhwx dxkflu = new ywnhwx(ywnjqk.llstbl("", 63422));
        /// <summary>
        /// dxkfol below is built from the same llstbl arguments as this field, so the same-key case
        /// described at the Hashtable store can apply to the pair.
        /// </summary>
        public static readonly ywnhwx dxkflv = new ywnhwx(ywnjqk.llstbl("", 61860));
        public static readonly ywnhwx dxkflw = new ywnhwx(ywnjqk.llstbl("", 61874));
        public static readonly ywnhwx dxkflx = new ywnhwx(ywnjqk.llstbl("", 60031));
        public static readonly ywnhwx dxkfly = new ywnhwx(ywnjqk.llstbl("", 61781));
        public static readonly ywnhwx dxkflz = new ywnhwx(ywnjqk.llstbl("", 63678));
        public static readonly ywnhwx dxkfma = new ywnhwx(ywnjqk.llstbl("", 58366));
        public static readonly ywnhwx dxkfgf = new ywnhwx(ywnjqk.llstbl("", 63066));
        public static readonly ywnhwx dxkfmb = new ywnhwx(ywnjqk.llstbl("", 62917));
        public static readonly ywnhwx dxkfmc = new ywnhwx(ywnjqk.llstbl("", 60460));
        public static readonly ywnhwx dxkfmd = new ywnhwx(ywnjqk.llstbl("", 60583));
        public static readonly ywnhwx dxkfme = new ywnhwx(ywnjqk.llstbl("", 62616));
        public static readonly ywnhwx dxkfmf = new ywnhwx(ywnjqk.llstbl("", 60007));
        public static readonly ywnhwx dxkfmg = new ywnhwx(ywnjqk.llstbl("", 61615));
        public static readonly ywnhwx dxkfmh = new ywnhwx(ywnjqk.llstbl("", 63274));
        public static readonly ywnhwx dxkfmi = new ywnhwx(ywnjqk.llstbl("", 58760));
        public static readonly ywnhwx dxkfmj = new ywnhwx(ywnjqk.llstbl("", 62999));
        public static readonly ywnhwx dxkfmk = new ywnhwx(ywnjqk.llstbl("", 60515));
        public static readonly ywnhwx dxkfml = new ywnhwx(ywnjqk.llstbl("", 61551));
        public static readonly ywnhwx dxkfmm = new ywnhwx(ywnjqk.llstbl("", 58640));
        public static readonly ywnhwx dxkfmn = new ywnhwx(ywnjqk.llstbl("", 57628));
        public static readonly ywnhwx dxkfmo = new ywnhwx(ywnjqk.llstbl("", 60758));
        public static readonly ywnhwx dxkfmp = new ywnhwx(ywnjqk.llstbl("", 59322));
        public static readonly ywnhwx dxkfmq = new ywnhwx(ywnjqk.llstbl("", 63711));
        public static readonly ywnhwx dxkfmr = new ywnhwx(ywnjqk.llstbl("", 58510));
        public static readonly ywnhwx dxkfms = new ywnhwx(ywnjqk.llstbl("", 59443));
        public static readonly ywnhwx dxkfmt = new ywnhwx(ywnjqk.llstbl("", 60954));
        public static readonly ywnhwx dxkfmu = new ywnhwx(ywnjqk.llstbl("", 62609));
        public static readonly ywnhwx dxkfmv = new ywnhwx(ywnjqk.llstbl("", 63431));
        public static readonly ywnhwx dxkfmw = new ywnhwx(ywnjqk.llstbl("", 58562));
        public static readonly ywnhwx dxkfmx = new ywnhwx(ywnjqk.llstbl("", 61828));
        public static readonly ywnhwx dxkfmy = new ywnhwx(ywnjqk.llstbl("", 61807));
        public static readonly ywnhwx dxkfmz = new ywnhwx(ywnjqk.llstbl("", 60910));
        public static readonly ywnhwx dxkfna = new ywnhwx(ywnjqk.llstbl("", 61534));
        public static readonly ywnhwx dxkfnb = new ywnhwx(ywnjqk.llstbl("", 62265));
        public static readonly ywnhwx dxkfnc = new ywnhwx(ywnjqk.llstbl("", 59071));
        public static readonly ywnhwx dxkfnd = new ywnhwx(ywnjqk.llstbl("", 62541));
        public static readonly ywnhwx dxkfne = new ywnhwx(ywnjqk.llstbl("", 57602));
        public static readonly ywnhwx dxkfnf = new ywnhwx(ywnjqk.llstbl("", 60946));
        public static readonly ywnhwx dxkfng = new ywnhwx(ywnjqk.llstbl("", 62488));
        public static readonly ywnhwx dxkfnh = new ywnhwx(ywnjqk.llstbl("", 63132));
        public static readonly ywnhwx dxkfni = new ywnhwx(ywnjqk.llstbl("", 58063));
        public static readonly ywnhwx dxkfnj = new ywnhwx(ywnjqk.llstbl("", 58448));
        public static readonly ywnhwx dxkfnk = new ywnhwx(ywnjqk.llstbl("", 58982));
        public static readonly ywnhwx dxkfnl = new ywnhwx(ywnjqk.llstbl("", 58222));
        public static readonly ywnhwx dxkfnm = new ywnhwx(ywnjqk.llstbl("", 58252));
        public static readonly ywnhwx dxkfnn = new ywnhwx(ywnjqk.llstbl("", 60909));
        public static readonly ywnhwx dxkfno = new ywnhwx(ywnjqk.llstbl("", 61653));
        public static readonly ywnhwx dxkfnp = new ywnhwx(ywnjqk.llstbl("", 57589));
        public static readonly ywnhwx dxkfnq = new ywnhwx(ywnjqk.llstbl("", 62605));
        public static readonly ywnhwx dxkfnr = new ywnhwx(ywnjqk.llstbl("", 59847));
        public static readonly ywnhwx dxkfns = new ywnhwx(ywnjqk.llstbl("", 62638));
        public static readonly ywnhwx dxkfnt = new ywnhwx(ywnjqk.llstbl("", 63111));
        public static readonly ywnhwx dxkfnu = new ywnhwx(ywnjqk.llstbl("", 60115));
        public static readonly ywnhwx dxkfnv = new ywnhwx(ywnjqk.llstbl("", 58963));
        public static readonly ywnhwx dxkfnw = new ywnhwx(ywnjqk.llstbl("", 63308));
        public static readonly ywnhwx dxkfnx = new ywnhwx(ywnjqk.llstbl("", 61550));
        public static readonly ywnhwx dxkfny = new ywnhwx(ywnjqk.llstbl("", 59678));
        public static readonly ywnhwx dxkfnz = new ywnhwx(ywnjqk.llstbl("", 58037));
        public static readonly ywnhwx dxkfoa = new ywnhwx(ywnjqk.llstbl("", 57542));
        public static readonly ywnhwx dxkfob = new ywnhwx(ywnjqk.llstbl("", 58351));
        public static readonly ywnhwx dxkfoc = new ywnhwx(ywnjqk.llstbl("", 58880));
        public static readonly ywnhwx dxkfod = new ywnhwx(ywnjqk.llstbl("", 57996));
        public static readonly ywnhwx dxkfoe = new ywnhwx(ywnjqk.llstbl("", 62222));
        public static readonly ywnhwx dxkfof = new ywnhwx(ywnjqk.llstbl("", 62726));
        public static readonly ywnhwx dxkfog = new ywnhwx(ywnjqk.llstbl("", 60280));
        public static readonly ywnhwx dxkfoh = new ywnhwx(ywnjqk.llstbl("", 59516));
        public static readonly ywnhwx dxkfoi = new ywnhwx(ywnjqk.llstbl("", 58038));
        public static readonly ywnhwx dxkfoj = new ywnhwx(ywnjqk.llstbl("", 63587));
        public static readonly ywnhwx dxkfok = new ywnhwx(ywnjqk.llstbl("", 60133));
        /// <summary>
        /// Same llstbl arguments as dxkflv. If llstbl returns equal text for equal arguments, the
        /// two instances have identical dxkghs bytes, compare Equal, hash alike and map to one
        /// dxkgck key, so the table keeps only one of them.
        /// </summary>
        public static readonly ywnhwx dxkfol = new ywnhwx(ywnjqk.llstbl("", 61860));
        public static readonly ywnhwx dxkfom = new ywnhwx(ywnjqk.llstbl("", 63638));
        public static readonly ywnhwx dxkfon = new ywnhwx(ywnjqk.llstbl("", 61089));
        public static readonly ywnhwx dxkfoo = new ywnhwx(ywnjqk.llstbl("", 57653));
        public static readonly ywnhwx dxkfop = new ywnhwx(ywnjqk.llstbl("", 62827));
        public static readonly ywnhwx dxkfoq = new ywnhwx(ywnjqk.llstbl("", 58093));
        public static readonly ywnhwx dxkfor = new ywnhwx(ywnjqk.llstbl("", 62503));
        public static readonly ywnhwx dxkfos = new ywnhwx(ywnjqk.llstbl("", 57993));
        public static readonly ywnhwx dxkfot = new ywnhwx(ywnjqk.llstbl("", 61116));
        public static readonly ywnhwx dxkfou = new ywnhwx(ywnjqk.llstbl("", 62113));
        public static readonly ywnhwx dxkfov = new ywnhwx(ywnjqk.llstbl("", 61407));
        public static readonly ywnhwx dxkfow = new ywnhwx(ywnjqk.llstbl("", 59009));
        public static readonly ywnhwx dxkfox = new ywnhwx(ywnjqk.llstbl("", 58326));
        public static readonly ywnhwx dxkfoy = new ywnhwx(ywnjqk.llstbl("", 57679));
        public static readonly ywnhwx dxkfoz = new ywnhwx(ywnjqk.llstbl("", 59316));
        public static readonly ywnhwx dxkfpa = new ywnhwx(ywnjqk.llstbl("", 58724));
        public static readonly ywnhwx dxkfpb = new ywnhwx(ywnjqk.llstbl("", 62801));
        public static readonly ywnhwx dxkfpc = new ywnhwx(ywnjqk.llstbl("", 62232));
        public static readonly ywnhwx dxkfpd = new ywnhwx(ywnjqk.llstbl("", 57490));
        public static readonly ywnhwx dxkfpe = new ywnhwx(ywnjqk.llstbl("", 59755));
        public static readonly ywnhwx dxkfpf = new ywnhwx(ywnjqk.llstbl("", 58693));
        public static readonly ywnhwx dxkfpg = new ywnhwx(ywnjqk.llstbl("", 58567));
        public static readonly ywnhwx dxkfph = new ywnhwx(ywnjqk.llstbl("", 57526));
        public static readonly ywnhwx dxkfpi = new ywnhwx(ywnjqk.llstbl("", 59209));
        public static readonly ywnhwx dxkfpj = new ywnhwx(ywnjqk.llstbl("", 59054));
        public static readonly ywnhwx dxkfpk = new ywnhwx(ywnjqk.llstbl("", 58205));
        public static readonly ywnhwx dxkfpl = new ywnhwx(ywnjqk.llstbl("", 60853));
        public static readonly ywnhwx dxkfpm = new ywnhwx(ywnjqk.llstbl("", 61398));
        public static readonly ywnhwx dxkfpn = new ywnhwx(ywnjqk.llstbl("", 57985));
        public static readonly ywnhwx dxkfpo = new ywnhwx(ywnjqk.llstbl("", 58639));
        public static readonly ywnhwx dxkfpp = new ywnhwx(ywnjqk.llstbl("", 60825));
        public static readonly ywnhwx dxkfpq = new ywnhwx(ywnjqk.llstbl("", 60552));
        public static readonly ywnhwx dxkfpr = new ywnhwx(ywnjqk.llstbl("", 58467));
        public static readonly ywnhwx dxkfps = new ywnhwx(ywnjqk.llstbl("", 62666));
        public static readonly ywnhwx dxkfpt = new ywnhwx(ywnjqk.llstbl("", 57820));
        public static readonly ywnhwx dxkfpu = new ywnhwx(ywnjqk.llstbl("", 63208));
        public static readonly ywnhwx dxkfpv = new ywnhwx(ywnjqk.llstbl("", 57898));
        public static readonly ywnhwx dxkfpw = new ywnhwx(ywnjqk.llstbl("", 61196));
        public static readonly ywnhwx dxkfpx = new ywnhwx(ywnjqk.llstbl("", 63462));
        public static readonly ywnhwx dxkfpy = new ywnhwx(ywnjqk.llstbl("", 60377));
        public static readonly ywnhwx dxkfpz = new ywnhwx(ywnjqk.llstbl("", 58987));
        public static readonly ywnhwx dxkfqa = new ywnhwx(ywnjqk.llstbl("", 57978));
        public static readonly ywnhwx dxkfqb = new ywnhwx(ywnjqk.llstbl("", 58576));
        public static readonly ywnhwx dxkfqc = new ywnhwx(ywnjqk.llstbl("", 59526));
        public static readonly ywnhwx dxkfqd = new ywnhwx(ywnjqk.llstbl("", 57899));
        public static readonly ywnhwx dxkfqe = new ywnhwx(ywnjqk.llstbl("", 57782));
        public static readonly ywnhwx dxkfqf = new ywnhwx(ywnjqk.llstbl("", 62435));
        public static readonly ywnhwx dxkfqg = new ywnhwx(ywnjqk.llstbl("", 58541));
        public static readonly ywnhwx dxkfqh = new ywnhwx(ywnjqk.llstbl("", 62513));
        public static readonly ywnhwx dxkfqi = new ywnhwx(ywnjqk.llstbl("", 58968));
        public static readonly ywnhwx dxkfqj = new ywnhwx(ywnjqk.llstbl("", 59824));
        /// <summary>
        /// Shares its llstbl arguments with dxkflx. When the strings match, the pair is
        /// indistinguishable to CompareTo, Equals and GetHashCode, and only one of them can be the
        /// value stored under their common dxkgck key.
        /// </summary>
        public static readonly ywnhwx dxkfqk = new ywnhwx(ywnjqk.llstbl("", 60031));
        public static readonly ywnhwx dxkfql = new ywnhwx(ywnjqk.llstbl("", 63017));
        public static readonly ywnhwx dxkfqm = new ywnhwx(ywnjqk.llstbl("", 60636));
        public static readonly ywnhwx dxkfqn = new ywnhwx(ywnjqk.llstbl("", 63413));
        public static readonly ywnhwx dxkfqo = new ywnhwx(ywnjqk.llstbl("", 57716));
        public static readonly ywnhwx dxkfqp = new ywnhwx(ywnjqk.llstbl("", 60817));
        public static readonly ywnhwx dxkfqq = new ywnhwx(ywnjqk.llstbl("", 61141));
        public static readonly ywnhwx dxkfqr = new ywnhwx(ywnjqk.llstbl("", 59781));
        public static readonly ywnhwx dxkfqs = new ywnhwx(ywnjqk.llstbl("", 61323));
        public static readonly ywnhwx dxkfqt = new ywnhwx(ywnjqk.llstbl("", 58406));
        public static readonly ywnhwx dxkfqu = new ywnhwx(ywnjqk.llstbl("", 57906));
        public static readonly ywnhwx dxkfqv = new ywnhwx(ywnjqk.llstbl("", 62269));
        public static readonly ywnhwx dxkfqw = new ywnhwx(ywnjqk.llstbl("", 58923));
        public static readonly ywnhwx dxkfqx = new ywnhwx(ywnjqk.llstbl("", 63276));
        public static readonly ywnhwx dxkfqy = new ywnhwx(ywnjqk.llstbl("", 58364));
        public static readonly ywnhwx dxkfqz = new ywnhwx(ywnjqk.llstbl("", 60332));
        public static readonly ywnhwx dxkfra = new ywnhwx(ywnjqk.llstbl("", 61053));
        public static readonly ywnhwx dxkfrb = new ywnhwx(ywnjqk.llstbl("", 60673));
        public static readonly ywnhwx dxkfrc = new ywnhwx(ywnjqk.llstbl("", 58608));
        public static readonly ywnhwx dxkfrd = new ywnhwx(ywnjqk.llstbl("", 60959));
        public static readonly ywnhwx dxkfre = new ywnhwx(ywnjqk.llstbl("", 60596));
        public static readonly ywnhwx dxkfrf = new ywnhwx(ywnjqk.llstbl("", 59812));
        public static readonly ywnhwx dxkfrg = new ywnhwx(ywnjqk.llstbl("", 58534));
        public static readonly ywnhwx dxkfrh = new ywnhwx(ywnjqk.llstbl("", 61431));
        public static readonly ywnhwx dxkfri = new ywnhwx(ywnjqk.llstbl("", 63631));
        public static readonly ywnhwx dxkfrj = new ywnhwx(ywnjqk.llstbl("", 62750));
        public static readonly ywnhwx dxkfrk = new ywnhwx(ywnjqk.llstbl("", 60269));
        public static readonly ywnhwx dxkfgg = new ywnhwx(ywnjqk.llstbl("", 60230));
        public static readonly ywnhwx dxkfrl = new ywnhwx(ywnjqk.llstbl("", 62494));
        public static readonly ywnhwx dxkfrm = new ywnhwx(ywnjqk.llstbl("", 57454));
        public static readonly ywnhwx dxkfrn = new ywnhwx(ywnjqk.llstbl("", 62300));
        public static readonly ywnhwx dxkfro = new ywnhwx(ywnjqk.llstbl("", 60918));
        public static readonly ywnhwx dxkfrp = new ywnhwx(ywnjqk.llstbl("", 61027));
        public static readonly ywnhwx dxkfrq = new ywnhwx(ywnjqk.llstbl("", 58737));
        public static readonly ywnhwx dxkfrr = new ywnhwx(ywnjqk.llstbl("", 60553));
        public static readonly ywnhwx dxkfrs = new ywnhwx(ywnjqk.llstbl("", 59747));
        public static readonly ywnhwx dxkfex = new ywnhwx(ywnjqk.llstbl("", 62646));
        public static readonly ywnhwx dxkfrt = new ywnhwx(ywnjqk.llstbl("", 59307));
        public static readonly ywnhwx dxkfru = new ywnhwx(ywnjqk.llstbl("", 63171));
        public static readonly ywnhwx dxkfrv = new ywnhwx(ywnjqk.llstbl("", 61378));
        public static readonly ywnhwx dxkfrw = new ywnhwx(ywnjqk.llstbl("", 58391));
        public static readonly ywnhwx dxkfrx = new ywnhwx(ywnjqk.llstbl("", 62148));
        public static readonly ywnhwx dxkfry = new ywnhwx(ywnjqk.llstbl("", 62904));
        public static readonly ywnhwx dxkfrz = new ywnhwx(ywnjqk.llstbl("", 61005));
        public static readonly ywnhwx dxkfsa = new ywnhwx(ywnjqk.llstbl("", 58789));
        public static readonly ywnhwx dxkfsb = new ywnhwx(ywnjqk.llstbl("", 63563));
        public static readonly ywnhwx dxkfsc = new ywnhwx(ywnjqk.llstbl("", 59330));
        public static readonly ywnhwx dxkfsd = new ywnhwx(ywnjqk.llstbl("", 57564));
        public static readonly ywnhwx dxkfse = new ywnhwx(ywnjqk.llstbl("", 62340));
        public static readonly ywnhwx dxkfsf = new ywnhwx(ywnjqk.llstbl("", 62574));
        public static readonly ywnhwx dxkfsg = new ywnhwx(ywnjqk.llstbl("", 58593));
        public static readonly ywnhwx dxkfsh = new ywnhwx(ywnjqk.llstbl("", 58925));
        public static readonly ywnhwx dxkfsi = new ywnhwx(ywnjqk.llstbl("", 58672));
        public static readonly ywnhwx dxkfsj = new ywnhwx(ywnjqk.llstbl("", 59783));
        public static readonly ywnhwx dxkfsk = new ywnhwx(ywnjqk.llstbl("", 60020));
        public static readonly ywnhwx dxkfsl = new ywnhwx(ywnjqk.llstbl("", 57430));
        public static readonly ywnhwx dxkfsm = new ywnhwx(ywnjqk.llstbl("", 57904));
        public static readonly ywnhwx dxkfsn = new ywnhwx(ywnjqk.llstbl("", 58569));
        public static readonly ywnhwx dxkfso = new ywnhwx(ywnjqk.llstbl("", 57789));
        public static readonly ywnhwx dxkfsp = new ywnhwx(ywnjqk.llstbl("", 59556));
        public static readonly ywnhwx dxkfsq = new ywnhwx(ywnjqk.llstbl("", 57525));
        public static readonly ywnhwx dxkfsr = new ywnhwx(ywnjqk.llstbl("", 61264));
        public static readonly ywnhwx dxkfss = new ywnhwx(ywnjqk.llstbl("", 61081));
        public static readonly ywnhwx dxkfst = new ywnhwx(ywnjqk.llstbl("", 62760));
        public static readonly ywnhwx dxkfsu = new ywnhwx(ywnjqk.llstbl("", 60162));
        public static readonly ywnhwx dxkfsv = new ywnhwx(ywnjqk.llstbl("", 61879));
        public static readonly ywnhwx dxkfsw = new ywnhwx(ywnjqk.llstbl("", 59673));
        public static readonly ywnhwx dxkfsx = new ywnhwx(ywnjqk.llstbl("", 58944));
        public static readonly ywnhwx dxkfsy = new ywnhwx(ywnjqk.llstbl("", 57869));
        public static readonly ywnhwx dxkfsz = new ywnhwx(ywnjqk.llstbl("", 61092));
        public static readonly ywnhwx dxkfta = new ywnhwx(ywnjqk.llstbl("", 59204));
        public static readonly ywnhwx dxkftb = new ywnhwx(ywnjqk.llstbl("", 62591));
        public static readonly ywnhwx dxkftc = new ywnhwx(ywnjqk.llstbl("", 57604));
        public static readonly ywnhwx dxkftd = new ywnhwx(ywnjqk.llstbl("", 63526));
        public static readonly ywnhwx dxkfte = new ywnhwx(ywnjqk.llstbl("", 58434));
        public static readonly ywnhwx dxkftf = new ywnhwx(ywnjqk.llstbl("", 58492));
        public static readonly ywnhwx dxkftg = new ywnhwx(ywnjqk.llstbl("", 58094));
        public static readonly ywnhwx dxkfth = new ywnhwx(ywnjqk.llstbl("", 61000));
        public static readonly ywnhwx dxkfti = new ywnhwx(ywnjqk.llstbl("", 58585));
        public static readonly ywnhwx dxkftj = new ywnhwx(ywnjqk.llstbl("", 62098));
        public static readonly ywnhwx dxkftk = new ywnhwx(ywnjqk.llstbl("", 63298));
        public static readonly ywnhwx dxkftl = new ywnhwx(ywnjqk.llstbl("", 61204));
        public static readonly ywnhwx dxkftm = new ywnhwx(ywnjqk.llstbl("", 61034));
        public static readonly ywnhwx dxkftn = new ywnhwx(ywnjqk.llstbl("", 57861));
        public static readonly ywnhwx dxkfto = new ywnhwx(ywnjqk.llstbl("", 62057));
        public static readonly ywnhwx dxkftp = new ywnhwx(ywnjqk.llstbl("", 58779));
        public static readonly ywnhwx dxkftq = new ywnhwx(ywnjqk.llstbl("", 62602));
        public static readonly ywnhwx dxkftr = new ywnhwx(ywnjqk.llstbl("", 58198));
        /// <summary>
        /// Uses the same llstbl arguments as dxkfta. Reading either field still returns its own
        /// object, but equal text makes them Equal, and the dxkgck entry for that key holds just
        /// one of the two.
        /// </summary>
        public static readonly ywnhwx dxkfts = new ywnhwx(ywnjqk.llstbl("", 59204));
        public static readonly ywnhwx dxkftt = new ywnhwx(ywnjqk.llstbl("", 60610));
        public static readonly ywnhwx dxkftu = new ywnhwx(ywnjqk.llstbl("", 61976));
        public static readonly ywnhwx dxkftv = new ywnhwx(ywnjqk.llstbl("", 59254));
        public static readonly ywnhwx dxkftw = new ywnhwx(ywnjqk.llstbl("", 57915));
        public static readonly ywnhwx dxkftx = new ywnhwx(ywnjqk.llstbl("", 62276));
        public static readonly ywnhwx dxkfty = new ywnhwx(ywnjqk.llstbl("", 62766));
        /// <summary>
        /// Same llstbl arguments as dxkfla. The Hashtable indexer replaces an existing value
        /// instead of throwing on a repeated key, so a second field with equal text does not break
        /// type initialization.
        /// </summary>
        public static readonly ywnhwx dxkftz = new ywnhwx(ywnjqk.llstbl("", 62176));
        public static readonly ywnhwx dxkfua = new ywnhwx(ywnjqk.llstbl("", 58062));
        public static readonly ywnhwx dxkfub = new ywnhwx(ywnjqk.llstbl("", 60238));
        public static readonly ywnhwx dxkfuc = new ywnhwx(ywnjqk.llstbl("", 57511));
        public static readonly ywnhwx dxkfud = new ywnhwx(ywnjqk.llstbl("", 58500));
        public static readonly ywnhwx dxkfue = new ywnhwx(ywnjqk.llstbl("", 59409));
        public static readonly ywnhwx dxkfuf = new ywnhwx(ywnjqk.llstbl("", 60791));
        public static readonly ywnhwx dxkfug = new ywnhwx(ywnjqk.llstbl("", 58172));
        public static readonly ywnhwx dxkfuh = new ywnhwx(ywnjqk.llstbl("", 60508));
        public static readonly ywnhwx dxkfui = new ywnhwx(ywnjqk.llstbl("", 62193));
        public static readonly ywnhwx dxkfuj = new ywnhwx(ywnjqk.llstbl("", 62040));
        public static readonly ywnhwx dxkfuk = new ywnhwx(ywnjqk.llstbl("", 58512));
        public static readonly ywnhwx dxkful = new ywnhwx(ywnjqk.llstbl("", 59733));
        public static readonly ywnhwx dxkfum = new ywnhwx(ywnjqk.llstbl("", 61393));
        public static readonly ywnhwx dxkfun = new ywnhwx(ywnjqk.llstbl("", 59689));
        public static readonly ywnhwx dxkfuo = new ywnhwx(ywnjqk.llstbl("", 61075));
        public static readonly ywnhwx dxkfup = new ywnhwx(ywnjqk.llstbl("", 63562));
        public static readonly ywnhwx dxkfuq = new ywnhwx(ywnjqk.llstbl("", 59318));
        public static readonly ywnhwx dxkfur = new ywnhwx(ywnjqk.llstbl("", 59582));
        public static readonly ywnhwx dxkfus = new ywnhwx(ywnjqk.llstbl("", 60054));
        public static readonly ywnhwx dxkfut = new ywnhwx(ywnjqk.llstbl("", 60582));
        public static readonly ywnhwx dxkfuu = new ywnhwx(ywnjqk.llstbl("", 57528));
        public static readonly ywnhwx dxkfuv = new ywnhwx(ywnjqk.llstbl("", 59796));
        public static readonly ywnhwx dxkfuw = new ywnhwx(ywnjqk.llstbl("", 61203));
        public static readonly ywnhwx dxkfux = new ywnhwx(ywnjqk.llstbl("", 59210));
        public static readonly ywnhwx dxkfuy = new ywnhwx(ywnjqk.llstbl("", 60085));
        public static readonly ywnhwx dxkfuz = new ywnhwx(ywnjqk.llstbl("", 59647));
        public static readonly ywnhwx dxkfva = new ywnhwx(ywnjqk.llstbl("", 59968));
        public static readonly ywnhwx dxkfvb = new ywnhwx(ywnjqk.llstbl("", 61776));
        public static readonly ywnhwx dxkfvc = new ywnhwx(ywnjqk.llstbl("", 58075));
        public static readonly ywnhwx dxkfvd = new ywnhwx(ywnjqk.llstbl("", 60066));
        public static readonly ywnhwx dxkfve = new ywnhwx(ywnjqk.llstbl("", 58387));
        public static readonly ywnhwx dxkfvf = new ywnhwx(ywnjqk.llstbl("", 60602));
        /// <summary>
        /// Built from the same llstbl arguments as dxkflf. With equal strings, whichever of the two
        /// the reflection loop reaches last is the one dxkgck returns.
        /// </summary>
        public static readonly ywnhwx dxkfvg = new ywnhwx(ywnjqk.llstbl("", 63125));
        public static readonly ywnhwx dxkfvh = new ywnhwx(ywnjqk.llstbl("", 63211));
        public static readonly ywnhwx dxkfvi = new ywnhwx(ywnjqk.llstbl("", 61442));
        public static readonly ywnhwx dxkfvj = new ywnhwx(ywnjqk.llstbl("", 58835));
        public static readonly ywnhwx dxkfvk = new ywnhwx(ywnjqk.llstbl("", 58924));
        public static readonly ywnhwx dxkfvl = new ywnhwx(ywnjqk.llstbl("", 58798));
        /// <summary>
        /// Same llstbl arguments as dxkfrr. For equal text the two fields are separate objects with
        /// equal bytes, so reference checks tell them apart but Equals does not.
        /// </summary>
        public static readonly ywnhwx dxkfvm = new ywnhwx(ywnjqk.llstbl("", 60553));
        public static readonly ywnhwx dxkfvn = new ywnhwx(ywnjqk.llstbl("", 60457));
        public static readonly ywnhwx dxkfvo = new ywnhwx(ywnjqk.llstbl("", 58160));
        public static readonly ywnhwx dxkfvp = new ywnhwx(ywnjqk.llstbl("", 58724));
        public static readonly ywnhwx dxkfvq = new ywnhwx(ywnjqk.llstbl("", 61557));
        public static readonly ywnhwx dxkfia = new ywnhwx(ywnjqk.llstbl("", 63275));
        public static readonly ywnhwx dxkfvr = new ywnhwx(ywnjqk.llstbl("", 61850));
        public static readonly ywnhwx dxkfvs = new ywnhwx(ywnjqk.llstbl("", 59234));
        public static readonly ywnhwx dxkfvt = new ywnhwx(ywnjqk.llstbl("", 59598));
        public static readonly ywnhwx dxkfvu = new ywnhwx(ywnjqk.llstbl("", 58711));
        public static readonly ywnhwx dxkfvv = new ywnhwx(ywnjqk.llstbl("", 58825));
        public static readonly ywnhwx dxkfvw = new ywnhwx(ywnjqk.llstbl("", 62936));
        public static readonly ywnhwx dxkfvx = new ywnhwx(ywnjqk.llstbl("", 63235));
        public static readonly ywnhwx dxkfvy = new ywnhwx(ywnjqk.llstbl("", 61328));
        public static readonly ywnhwx dxkfvz = new ywnhwx(ywnjqk.llstbl("", 57846));
        public static readonly ywnhwx dxkfwa = new ywnhwx(ywnjqk.llstbl("", 58382));
        public static readonly ywnhwx dxkfwb = new ywnhwx(ywnjqk.llstbl("", 62916));
        public static readonly ywnhwx dxkfwc = new ywnhwx(ywnjqk.llstbl("", 57989));
        public static readonly ywnhwx dxkfwd = new ywnhwx(ywnjqk.llstbl("", 58614));
        public static readonly ywnhwx dxkfwe = new ywnhwx(ywnjqk.llstbl("", 63205));
        public static readonly ywnhwx dxkfwf = new ywnhwx(ywnjqk.llstbl("", 60430));
        public static readonly ywnhwx dxkfwg = new ywnhwx(ywnjqk.llstbl("", 58639));
        public static readonly ywnhwx dxkfwh = new ywnhwx(ywnjqk.llstbl("", 63024));
        public static readonly ywnhwx dxkfwi = new ywnhwx(ywnjqk.llstbl("", 61951));
        public static readonly ywnhwx dxkfwj = new ywnhwx(ywnjqk.llstbl("", 58994));
        public static readonly ywnhwx dxkfwk = new ywnhwx(ywnjqk.llstbl("", 60255));
        public static readonly ywnhwx dxkfwl = new ywnhwx(ywnjqk.llstbl("", 61408));
        public static readonly ywnhwx dxkfwm = new ywnhwx(ywnjqk.llstbl("", 57919));
        public static readonly ywnhwx dxkfwn = new ywnhwx(ywnjqk.llstbl("", 57769));
        public static readonly ywnhwx dxkfwo = new ywnhwx(ywnjqk.llstbl("", 60847));
        public static readonly ywnhwx dxkfwp = new ywnhwx(ywnjqk.llstbl("", 61290));
        public static readonly ywnhwx dxkfwq = new ywnhwx(ywnjqk.llstbl("", 61174));
        public static readonly ywnhwx dxkfwr = new ywnhwx(ywnjqk.llstbl("", 62374));
        public static readonly ywnhwx dxkfws = new ywnhwx(ywnjqk.llstbl("", 57795));
        public static readonly ywnhwx dxkfwt = new ywnhwx(ywnjqk.llstbl("", 59671));
        public static readonly ywnhwx dxkfwu = new ywnhwx(ywnjqk.llstbl("", 61996));
        public static readonly ywnhwx dxkfwv = new ywnhwx(ywnjqk.llstbl("", 63639));
        public static readonly ywnhwx dxkfww = new ywnhwx(ywnjqk.llstbl("", 63098));
        public static readonly ywnhwx dxkfwx = new ywnhwx(ywnjqk.llstbl("", 61162));
        public static readonly ywnhwx dxkfwy = new ywnhwx(ywnjqk.llstbl("", 59255));
        public static readonly ywnhwx dxkfwz = new ywnhwx(ywnjqk.llstbl("", 62111));
        /// <summary>
        /// Shares its llstbl arguments with dxkfpv. Equal text gives equal dxkghs bytes, so these
        /// two sort together and one dxkgck key covers both.
        /// </summary>
        public static readonly ywnhwx dxkfxa = new ywnhwx(ywnjqk.llstbl("", 57898));
        public static readonly ywnhwx dxkfxb = new ywnhwx(ywnjqk.llstbl("", 58335));
        public static readonly ywnhwx dxkfxc = new ywnhwx(ywnjqk.llstbl("", 59557));
        public static readonly ywnhwx dxkfxd = new ywnhwx(ywnjqk.llstbl("", 58268));
        public static readonly ywnhwx dxkfxe = new ywnhwx(ywnjqk.llstbl("", 60474));
        public static readonly ywnhwx dxkfxf = new ywnhwx(ywnjqk.llstbl("", 61112));
        public static readonly ywnhwx dxkfxg = new ywnhwx(ywnjqk.llstbl("", 58725));
        public static readonly ywnhwx dxkfxh = new ywnhwx(ywnjqk.llstbl("", 63419));
        public static readonly ywnhwx dxkfxi = new ywnhwx(ywnjqk.llstbl("", 59078));
        public static readonly ywnhwx dxkfxj = new ywnhwx(ywnjqk.llstbl("", 61363));
        public static readonly ywnhwx dxkfxk = new ywnhwx(ywnjqk.llstbl("", 58420));
        public static readonly ywnhwx dxkfxl = new ywnhwx(ywnjqk.llstbl("", 61940));
        public static readonly ywnhwx dxkfxm = new ywnhwx(ywnjqk.llstbl("", 58776));
        public static readonly ywnhwx dxkfxn = new ywnhwx(ywnjqk.llstbl("", 61875));
        public static readonly ywnhwx dxkfxo = new ywnhwx(ywnjqk.llstbl("", 61546));
        public static readonly ywnhwx dxkfxp = new ywnhwx(ywnjqk.llstbl("", 59555));
        public static readonly ywnhwx dxkfxq = new ywnhwx(ywnjqk.llstbl("", 60804));
        public static readonly ywnhwx dxkfxr = new ywnhwx(ywnjqk.llstbl("", 58353));
        public static readonly ywnhwx dxkfxs = new ywnhwx(ywnjqk.llstbl("", 60826));
        public static readonly ywnhwx dxkfxt = new ywnhwx(ywnjqk.llstbl("", 58841));
        public static readonly ywnhwx dxkfxu = new ywnhwx(ywnjqk.llstbl("", 58428));
        public static readonly ywnhwx dxkfxv = new ywnhwx(ywnjqk.llstbl("", 63532));
        public static readonly ywnhwx dxkfgh = new ywnhwx(ywnjqk.llstbl("", 60075));
        public static readonly ywnhwx dxkfxw = new ywnhwx(ywnjqk.llstbl("", 61508));
        public static readonly ywnhwx dxkfxx = new ywnhwx(ywnjqk.llstbl("", 60387));
        public static readonly ywnhwx dxkfxy = new ywnhwx(ywnjqk.llstbl("", 62287));
        public static readonly ywnhwx dxkfxz = new ywnhwx(ywnjqk.llstbl("", 58714));
        public static readonly ywnhwx dxkfya = new ywnhwx(ywnjqk.llstbl("", 62348));
        public static readonly ywnhwx dxkfgi = new ywnhwx(ywnjqk.llstbl("", 58496));
        public static readonly ywnhwx dxkfyb = new ywnhwx(ywnjqk.llstbl("", 62228));
        public static readonly ywnhwx dxkfyc = new ywnhwx(ywnjqk.llstbl("", 60367));
        public static readonly ywnhwx dxkfyd = new ywnhwx(ywnjqk.llstbl("", 62437));
        public static readonly ywnhwx dxkfgj = new ywnhwx(ywnjqk.llstbl("", 60538));
        public static readonly ywnhwx dxkfye = new ywnhwx(ywnjqk.llstbl("", 59800));
        public static readonly ywnhwx dxkfyf = new ywnhwx(ywnjqk.llstbl("", 58017));
        public static readonly ywnhwx dxkfyg = new ywnhwx(ywnjqk.llstbl("", 63229));
        public static readonly ywnhwx dxkfyh = new ywnhwx(ywnjqk.llstbl("", 63296));
        public static readonly ywnhwx dxkfyi = new ywnhwx(ywnjqk.llstbl("", 60555));
        public static readonly ywnhwx dxkfyj = new ywnhwx(ywnjqk.llstbl("", 60809));
        public static readonly ywnhwx dxkfyk = new ywnhwx(ywnjqk.llstbl("", 59466));
        public static readonly ywnhwx dxkfyl = new ywnhwx(ywnjqk.llstbl("", 63159));
        public static readonly ywnhwx dxkfym = new ywnhwx(ywnjqk.llstbl("", 60794));
        public static readonly ywnhwx dxkfyn = new ywnhwx(ywnjqk.llstbl("", 59457));
        public static readonly ywnhwx dxkfyo = new ywnhwx(ywnjqk.llstbl("", 58181));
        public static readonly ywnhwx dxkfyp = new ywnhwx(ywnjqk.llstbl("", 60126));
        public static readonly ywnhwx dxkfyq = new ywnhwx(ywnjqk.llstbl("", 62465));
        public static readonly ywnhwx dxkfyr = new ywnhwx(ywnjqk.llstbl("", 60229));
        public static readonly ywnhwx dxkfys = new ywnhwx(ywnjqk.llstbl("", 61178));
        public static readonly ywnhwx dxkfyt = new ywnhwx(ywnjqk.llstbl("", 61424));
        public static readonly ywnhwx dxkfyu = new ywnhwx(ywnjqk.llstbl("", 58535));
        public static readonly ywnhwx dxkfyv = new ywnhwx(ywnjqk.llstbl("", 61552));
        /// <summary>
        /// Same llstbl arguments as dxkfwx. A lookup through dxkgck for that key can return either
        /// object, depending on the order reflection listed the fields.
        /// </summary>
        public static readonly ywnhwx dxkfyw = new ywnhwx(ywnjqk.llstbl("", 61162));
        public static readonly ywnhwx dxkfyx = new ywnhwx(ywnjqk.llstbl("", 58242));
        public static readonly ywnhwx dxkfyy = new ywnhwx(ywnjqk.llstbl("", 58067));
        public static readonly ywnhwx dxkfyz = new ywnhwx(ywnjqk.llstbl("", 61323));
        public static readonly ywnhwx dxkfza = new ywnhwx(ywnjqk.llstbl("", 58791));
        public static readonly ywnhwx dxkfzb = new ywnhwx(ywnjqk.llstbl("", 61780));
        public static readonly ywnhwx dxkfzc = new ywnhwx(ywnjqk.llstbl("", 61707));
        public static readonly ywnhwx dxkfzd = new ywnhwx(ywnjqk.llstbl("", 60865));
        public static readonly ywnhwx dxkfze = new ywnhwx(ywnjqk.llstbl("", 58182));
        public static readonly ywnhwx dxkfzf = new ywnhwx(ywnjqk.llstbl("", 61795));
        public static readonly ywnhwx dxkfzg = new ywnhwx(ywnjqk.llstbl("", 59872));
        public static readonly ywnhwx dxkfzh = new ywnhwx(ywnjqk.llstbl("", 62838));
        public static readonly ywnhwx dxkfzi = new ywnhwx(ywnjqk.llstbl("", 57984));
        public static readonly ywnhwx dxkfzj = new ywnhwx(ywnjqk.llstbl("", 58656));
        public static readonly ywnhwx dxkfzk = new ywnhwx(ywnjqk.llstbl("", 63665));
        public static readonly ywnhwx dxkfzl = new ywnhwx(ywnjqk.llstbl("", 57369));
        public static readonly ywnhwx dxkfzm = new ywnhwx(ywnjqk.llstbl("", 60697));
        public static readonly ywnhwx dxkfzn = new ywnhwx(ywnjqk.llstbl("", 58024));
        public static readonly ywnhwx dxkfzo = new ywnhwx(ywnjqk.llstbl("", 58414));
        public static readonly ywnhwx dxkfzp = new ywnhwx(ywnjqk.llstbl("", 60660));
        public static readonly ywnhwx dxkfzq = new ywnhwx(ywnjqk.llstbl("", 60953));
        public static readonly ywnhwx dxkfzr = new ywnhwx(ywnjqk.llstbl("", 60332));
        public static readonly ywnhwx dxkfzs = new ywnhwx(ywnjqk.llstbl("", 59326));
        public static readonly ywnhwx dxkfzt = new ywnhwx(ywnjqk.llstbl("", 61253));
        public static readonly ywnhwx dxkfzu = new ywnhwx(ywnjqk.llstbl("", 58270));
        public static readonly ywnhwx dxkfzv = new ywnhwx(ywnjqk.llstbl("", 58347));
        public static readonly ywnhwx dxkfzw = new ywnhwx(ywnjqk.llstbl("", 63465));
        public static readonly ywnhwx dxkfzx = new ywnhwx(ywnjqk.llstbl("", 60619));
        public static readonly ywnhwx dxkfzy = new ywnhwx(ywnjqk.llstbl("", 57601));
        public static readonly ywnhwx dxkfzz = new ywnhwx(ywnjqk.llstbl("", 61703));
        public static readonly ywnhwx dxkgaa = new ywnhwx(ywnjqk.llstbl("", 58761));
        public static readonly ywnhwx dxkgab = new ywnhwx(ywnjqk.llstbl("", 61003));
        public static readonly ywnhwx dxkgac = new ywnhwx(ywnjqk.llstbl("", 59781));
        public static readonly ywnhwx dxkgad = new ywnhwx(ywnjqk.llstbl("", 61839));
        public static readonly ywnhwx dxkfey = new ywnhwx(ywnjqk.llstbl("", 63031));
        public static readonly ywnhwx dxkgae = new ywnhwx(ywnjqk.llstbl("", 62501));
        public static readonly ywnhwx dxkgaf = new ywnhwx(ywnjqk.llstbl("", 57575));
        public static readonly ywnhwx dxkgag = new ywnhwx(ywnjqk.llstbl("", 60439));
        public static readonly ywnhwx dxkgah = new ywnhwx(ywnjqk.llstbl("", 62359));
        public static readonly ywnhwx dxkgai = new ywnhwx(ywnjqk.llstbl("", 57716));
        public static readonly ywnhwx dxkgaj = new ywnhwx(ywnjqk.llstbl("", 60563));
        public static readonly ywnhwx dxkgak = new ywnhwx(ywnjqk.llstbl("", 60557));
        public static readonly ywnhwx dxkgal = new ywnhwx(ywnjqk.llstbl("", 61253));
        public static readonly ywnhwx dxkgam = new ywnhwx(ywnjqk.llstbl("", 57412));
        public static readonly ywnhwx dxkgan = new ywnhwx(ywnjqk.llstbl("", 60693));
        public static readonly ywnhwx dxkgao = new ywnhwx(ywnjqk.llstbl("", 59862));
        public static readonly ywnhwx dxkgap = new ywnhwx(ywnjqk.llstbl("", 61781));
        public static readonly ywnhwx dxkgaq = new ywnhwx(ywnjqk.llstbl("", 62602));
        public static readonly ywnhwx dxkgar = new ywnhwx(ywnjqk.llstbl("", 58100));
        public static readonly ywnhwx dxkgas = new ywnhwx(ywnjqk.llstbl("", 57829));
        public static readonly ywnhwx dxkgat = new ywnhwx(ywnjqk.llstbl("", 62084));
        public static readonly ywnhwx dxkgau = new ywnhwx(ywnjqk.llstbl("", 58839));
        public static readonly ywnhwx dxkgav = new ywnhwx(ywnjqk.llstbl("", 61886));
        public static readonly ywnhwx dxkgaw = new ywnhwx(ywnjqk.llstbl("", 59954));
        public static readonly ywnhwx dxkgax = new ywnhwx(ywnjqk.llstbl("", 60854));
        public static readonly ywnhwx dxkgay = new ywnhwx(ywnjqk.llstbl("", 59164));
        public static readonly ywnhwx dxkgaz = new ywnhwx(ywnjqk.llstbl("", 61099));
        public static readonly ywnhwx dxkgba = new ywnhwx(ywnjqk.llstbl("", 60033));
        public static readonly ywnhwx dxkgbb = new ywnhwx(ywnjqk.llstbl("", 57752));
        public static readonly ywnhwx dxkgbc = new ywnhwx(ywnjqk.llstbl("", 60706));
        public static readonly ywnhwx dxkgbd = new ywnhwx(ywnjqk.llstbl("", 58808));
        public static readonly ywnhwx dxkgbe = new ywnhwx(ywnjqk.llstbl("", 63592));
        public static readonly ywnhwx dxkgbf = new ywnhwx(ywnjqk.llstbl("", 59913));
        public static readonly ywnhwx dxkgbg = new ywnhwx(ywnjqk.llstbl("", 58791));
        public static readonly ywnhwx dxkgbh = new ywnhwx(ywnjqk.llstbl("", 60032));
        public static readonly ywnhwx dxkgbi = new ywnhwx(ywnjqk.llstbl("", 61501));
        public static readonly ywnhwx dxkgbj = new ywnhwx(ywnjqk.llstbl("", 57738));
        public static readonly ywnhwx dxkgbk = new ywnhwx(ywnjqk.llstbl("", 58403));
        public static readonly ywnhwx dxkgbl = new ywnhwx(ywnjqk.llstbl("", 58000));
        public static readonly ywnhwx dxkgbm = new ywnhwx(ywnjqk.llstbl("", 61503));
        public static readonly ywnhwx dxkgbn = new ywnhwx(ywnjqk.llstbl("", 62496));
        public static readonly ywnhwx dxkgbo = new ywnhwx(ywnjqk.llstbl("", 59519));
        public static readonly ywnhwx dxkgbp = new ywnhwx(ywnjqk.llstbl("", 60680));
        public static readonly ywnhwx dxkgbq = new ywnhwx(ywnjqk.llstbl("", 63408));
        public static readonly ywnhwx dxkgbr = new ywnhwx(ywnjqk.llstbl("", 59559));
        public static readonly ywnhwx dxkgbs = new ywnhwx(ywnjqk.llstbl("", 58762));
        public static readonly ywnhwx dxkgbt = new ywnhwx(ywnjqk.llstbl("", 60159));
        public static readonly ywnhwx dxkgbu = new ywnhwx(ywnjqk.llstbl("", 59997));
        public static readonly ywnhwx dxkgbv = new ywnhwx(ywnjqk.llstbl("", 63293));
        public static readonly ywnhwx dxkgbw = new ywnhwx(ywnjqk.llstbl("", 62072));
        public static readonly ywnhwx dxkgbx = new ywnhwx(ywnjqk.llstbl("", 57841));
        public static readonly ywnhwx dxkgby = new ywnhwx(ywnjqk.llstbl("", 62625));
        public static readonly ywnhwx dxkgbz = new ywnhwx(ywnjqk.llstbl("", 60559));
        public static readonly ywnhwx dxkgca = new ywnhwx(ywnjqk.llstbl("", 62529));
        public static readonly ywnhwx dxkgcb = new ywnhwx(ywnjqk.llstbl("", 63461));
        public static readonly ywnhwx dxkgcc = new ywnhwx(ywnjqk.llstbl("", 60822));
        public static readonly ywnhwx dxkgcd = new ywnhwx(ywnjqk.llstbl("", 58907));
        public static readonly ywnhwx dxkgce = new ywnhwx(ywnjqk.llstbl("", 60062));
        public static readonly ywnhwx dxkgcf = new ywnhwx(ywnjqk.llstbl("", 60273));
        public static readonly ywnhwx dxkgcg = new ywnhwx(ywnjqk.llstbl("", 63121));
        public static readonly ywnhwx dxkgch = new ywnhwx(ywnjqk.llstbl("", 57905));
        public static readonly ywnhwx dxkgci = new ywnhwx(ywnjqk.llstbl("", 62294));
        public static readonly ywnhwx dxkgcj = new ywnhwx(ywnjqk.llstbl("", 57508));

        /// <summary>
        /// Lookup table filled only by the static constructor and keyed by hglmud applied to each
        /// instance's ToString text. It has no initializer, so it stays null while the field
        /// initializers run and is set only when the static constructor body starts. It is public
        /// and not readonly, so code outside this class may replace or change it. Its own type is
        /// Hashtable, so the reflection loop leaves it out.
        /// </summary>
        public static Hashtable dxkgck;

        /// <summary>
        /// These entries come after the table field but are still ordinary static initializers.
        /// Their place in the file has no effect on registration, because the table is filled only
        /// after every initializer, above and below, has finished.
        /// </summary>
        public static readonly ywnhwx dxkgcl = new ywnhwx(ywnjqk.llstbl("", 59823));
        public static readonly ywnhwx dxkgcm = new ywnhwx(ywnjqk.llstbl("", 62798));
        public static readonly ywnhwx dxkgcn = new ywnhwx(ywnjqk.llstbl("", 62490));
        public static readonly ywnhwx dxkgco = new ywnhwx(ywnjqk.llstbl("", 63730));
        public static readonly ywnhwx dxkgcp = new ywnhwx(ywnjqk.llstbl("", 58753));
        public static readonly ywnhwx dxkgcq = new ywnhwx(ywnjqk.llstbl("", 58226));
        public static readonly ywnhwx dxkgcr = new ywnhwx(ywnjqk.llstbl("", 60451));
        public static readonly ywnhwx dxkgcs = new ywnhwx(ywnjqk.llstbl("", 62634));
        public static readonly ywnhwx dxkgct = new ywnhwx(ywnjqk.llstbl("", 63567));
        public static readonly ywnhwx dxkgcu = new ywnhwx(ywnjqk.llstbl("", 60422));
        /// <summary>
        /// Same llstbl arguments as dxkgco a few lines above. If the strings match, the two are
        /// Equal and only one of them remains in dxkgck under their shared key.
        /// </summary>
        public static readonly ywnhwx dxkgcv = new ywnhwx(ywnjqk.llstbl("", 63730));
        public static readonly ywnhwx dxkgcw = new ywnhwx(ywnjqk.llstbl("", 60055));
        public static readonly ywnhwx dxkgcx = new ywnhwx(ywnjqk.llstbl("", 59240));
        public static readonly ywnhwx dxkgcy = new ywnhwx(ywnjqk.llstbl("", 59349));
        public static readonly ywnhwx dxkgcz = new ywnhwx(ywnjqk.llstbl("", 58798));
        public static readonly ywnhwx dxkgda = new ywnhwx(ywnjqk.llstbl("", 57704));
        public static readonly ywnhwx dxkgdb = new ywnhwx(ywnjqk.llstbl("", 58671));
        public static readonly ywnhwx dxkgdc = new ywnhwx(ywnjqk.llstbl("", 59585));
        public static readonly ywnhwx dxkgdd = new ywnhwx(ywnjqk.llstbl("", 62709));
        public static readonly ywnhwx dxkgde = new ywnhwx(ywnjqk.llstbl("", 63530));
        public static readonly ywnhwx dxkgdf = new ywnhwx(ywnjqk.llstbl("", 62542));
        public static readonly ywnhwx dxkgdg = new ywnhwx(ywnjqk.llstbl("", 58306));
        public static readonly ywnhwx dxkgdh = new ywnhwx(ywnjqk.llstbl("", 58057));
        public static readonly ywnhwx dxkgdi = new ywnhwx(ywnjqk.llstbl("", 61943));
        public static readonly ywnhwx dxkgdj = new ywnhwx(ywnjqk.llstbl("", 63358));
        public static readonly ywnhwx dxkgdk = new ywnhwx(ywnjqk.llstbl("", 63199));
        public static readonly ywnhwx dxkgdl = new ywnhwx(ywnjqk.llstbl("", 58672));
        public static readonly ywnhwx dxkgdm = new ywnhwx(ywnjqk.llstbl("", 62744));
        public static readonly ywnhwx dxkgdn = new ywnhwx(ywnjqk.llstbl("", 59633));
        public static readonly ywnhwx dxkgdo = new ywnhwx(ywnjqk.llstbl("", 57439));
        public static readonly ywnhwx dxkgdp = new ywnhwx(ywnjqk.llstbl("", 57644));
        public static readonly ywnhwx dxkgdq = new ywnhwx(ywnjqk.llstbl("", 61534));
        public static readonly ywnhwx dxkgdr = new ywnhwx(ywnjqk.llstbl("", 62152));
        public static readonly ywnhwx dxkgds = new ywnhwx(ywnjqk.llstbl("", 61415));
        public static readonly ywnhwx dxkgdt = new ywnhwx(ywnjqk.llstbl("", 61348));
        public static readonly ywnhwx dxkgdu = new ywnhwx(ywnjqk.llstbl("", 62605));
        public static readonly ywnhwx dxkgdv = new ywnhwx(ywnjqk.llstbl("", 60280));
        public static readonly ywnhwx dxkgdw = new ywnhwx(ywnjqk.llstbl("", 59590));
        public static readonly ywnhwx dxkgdx = new ywnhwx(ywnjqk.llstbl("", 58109));
        public static readonly ywnhwx dxkgdy = new ywnhwx(ywnjqk.llstbl("", 58321));
        public static readonly ywnhwx dxkgdz = new ywnhwx(ywnjqk.llstbl("", 62306));
        public static readonly ywnhwx dxkgea = new ywnhwx(ywnjqk.llstbl("", 59258));
        public static readonly ywnhwx dxkgeb = new ywnhwx(ywnjqk.llstbl("", 62182));
        public static readonly ywnhwx dxkgec = new ywnhwx(ywnjqk.llstbl("", 63740));
        public static readonly ywnhwx dxkged = new ywnhwx(ywnjqk.llstbl("", 61752));
        public static readonly ywnhwx dxkgee = new ywnhwx(ywnjqk.llstbl("", 57583));
        public static readonly ywnhwx dxkgef = new ywnhwx(ywnjqk.llstbl("", 58062));
        public static readonly ywnhwx dxkgeg = new ywnhwx(ywnjqk.llstbl("", 59302));
        public static readonly ywnhwx dxkgeh = new ywnhwx(ywnjqk.llstbl("", 57507));
        public static readonly ywnhwx dxkgei = new ywnhwx(ywnjqk.llstbl("", 58184));
        public static readonly ywnhwx dxkgej = new ywnhwx(ywnjqk.llstbl("", 59391));
        public static readonly ywnhwx dxkgek = new ywnhwx(ywnjqk.llstbl("", 61830));
        public static readonly ywnhwx dxkgel = new ywnhwx(ywnjqk.llstbl("", 63574));
        public static readonly ywnhwx dxkgem = new ywnhwx(ywnjqk.llstbl("", 60188));
        public static readonly ywnhwx dxkgen = new ywnhwx(ywnjqk.llstbl("", 62938));
        public static readonly ywnhwx dxkgeo = new ywnhwx(ywnjqk.llstbl("", 58178));
        public static readonly ywnhwx dxkgep = new ywnhwx(ywnjqk.llstbl("", 57881));
        public static readonly ywnhwx dxkgeq = new ywnhwx(ywnjqk.llstbl("", 57393));
        public static readonly ywnhwx dxkger = new ywnhwx(ywnjqk.llstbl("", 61382));
        public static readonly ywnhwx dxkges = new ywnhwx(ywnjqk.llstbl("", 61298));
        public static readonly ywnhwx dxkget = new ywnhwx(ywnjqk.llstbl("", 61981));
        public static readonly ywnhwx dxkgeu = new ywnhwx(ywnjqk.llstbl("", 59710));
        public static readonly ywnhwx dxkgev = new ywnhwx(ywnjqk.llstbl("", 57353));
        public static readonly ywnhwx dxkgew = new ywnhwx(ywnjqk.llstbl("", 58525));
        public static readonly ywnhwx dxkgex = new ywnhwx(ywnjqk.llstbl("", 60998));
        public static readonly ywnhwx dxkgey = new ywnhwx(ywnjqk.llstbl("", 60210));
        public static readonly ywnhwx dxkgez = new ywnhwx(ywnjqk.llstbl("", 57913));
        public static readonly ywnhwx dxkgfa = new ywnhwx(ywnjqk.llstbl("", 62858));
        public static readonly ywnhwx dxkgfb = new ywnhwx(ywnjqk.llstbl("", 62484));
        public static readonly ywnhwx dxkgfc = new ywnhwx(ywnjqk.llstbl("", 57778));
        public static readonly ywnhwx dxkgfd = new ywnhwx(ywnjqk.llstbl("", 63387));
        public static readonly ywnhwx dxkgfe = new ywnhwx(ywnjqk.llstbl("", 58824));
        public static readonly ywnhwx dxkgff = new ywnhwx(ywnjqk.llstbl("", 57646));
        public static readonly ywnhwx dxkgfg = new ywnhwx(ywnjqk.llstbl("", 63717));
        public static readonly ywnhwx dxkgfh = new ywnhwx(ywnjqk.llstbl("", 61284));
        public static readonly ywnhwx dxkgfi = new ywnhwx(ywnjqk.llstbl("", 59788));
        public static readonly ywnhwx dxkgfj = new ywnhwx(ywnjqk.llstbl("", 62548));
        public static readonly ywnhwx dxkgfk = new ywnhwx(ywnjqk.llstbl("", 63610));
        public static readonly ywnhwx dxkgfl = new ywnhwx(ywnjqk.llstbl("", 60395));
        public static readonly ywnhwx dxkgfm = new ywnhwx(ywnjqk.llstbl("", 63550));
        public static readonly ywnhwx dxkgfn = new ywnhwx(ywnjqk.llstbl("", 63185));
        public static readonly ywnhwx dxkgfo = new ywnhwx(ywnjqk.llstbl("", 59762));
        public static readonly ywnhwx dxkgfp = new ywnhwx(ywnjqk.llstbl("", 59992));
        public static readonly ywnhwx dxkgfq = new ywnhwx(ywnjqk.llstbl("", 62932));
        public static readonly ywnhwx dxkgfr = new ywnhwx(ywnjqk.llstbl("", 61734));
        public static readonly ywnhwx dxkgfs = new ywnhwx(ywnjqk.llstbl("", 61601));
        public static readonly ywnhwx dxkgft = new ywnhwx(ywnjqk.llstbl("", 60698));
        public static readonly ywnhwx dxkgfu = new ywnhwx(ywnjqk.llstbl("", 60076));
        public static readonly ywnhwx dxkgfv = new ywnhwx(ywnjqk.llstbl("", 59624));
        public static readonly ywnhwx dxkgfw = new ywnhwx(ywnjqk.llstbl("", 58205));
        public static readonly ywnhwx dxkgfx = new ywnhwx(ywnjqk.llstbl("", 58584));
        public static readonly ywnhwx dxkgfy = new ywnhwx(ywnjqk.llstbl("", 61255));
        public static readonly ywnhwx dxkgfz = new ywnhwx(ywnjqk.llstbl("", 58350));
        public static readonly ywnhwx dxkgga = new ywnhwx(ywnjqk.llstbl("", 61678));
        public static readonly ywnhwx dxkggb = new ywnhwx(ywnjqk.llstbl("", 62287));
        public static readonly ywnhwx dxkggc = new ywnhwx(ywnjqk.llstbl("", 59696));
        public static readonly ywnhwx dxkggd = new ywnhwx(ywnjqk.llstbl("", 57941));
        public static readonly ywnhwx dxkgge = new ywnhwx(ywnjqk.llstbl("", 61379));
        public static readonly ywnhwx dxkggf = new ywnhwx(ywnjqk.llstbl("", 59133));
        public static readonly ywnhwx dxkggg = new ywnhwx(ywnjqk.llstbl("", 63447));
        public static readonly ywnhwx dxkggh = new ywnhwx(ywnjqk.llstbl("", 63596));
        public static readonly ywnhwx dxkggi = new ywnhwx(ywnjqk.llstbl("", 63333));
        public static readonly ywnhwx dxkggj = new ywnhwx(ywnjqk.llstbl("", 60531));
        public static readonly ywnhwx dxkggk = new ywnhwx(ywnjqk.llstbl("", 61922));
        public static readonly ywnhwx dxkggl = new ywnhwx(ywnjqk.llstbl("", 57744));
        public static readonly ywnhwx dxkggm = new ywnhwx(ywnjqk.llstbl("", 60638));
        public static readonly ywnhwx dxkggn = new ywnhwx(ywnjqk.llstbl("", 57387));
        public static readonly ywnhwx dxkggo = new ywnhwx(ywnjqk.llstbl("", 63396));
        public static readonly ywnhwx dxkggp = new ywnhwx(ywnjqk.llstbl("", 58172));
        public static readonly ywnhwx dxkggq = new ywnhwx(ywnjqk.llstbl("", 61139));
        public static readonly ywnhwx dxkggr = new ywnhwx(ywnjqk.llstbl("", 62148));
        public static readonly ywnhwx dxkggs = new ywnhwx(ywnjqk.llstbl("", 60098));
        public static readonly ywnhwx dxkggt = new ywnhwx(ywnjqk.llstbl("", 58454));
        public static readonly ywnhwx dxkggu = new ywnhwx(ywnjqk.llstbl("", 62767));
        public static readonly ywnhwx dxkggv = new ywnhwx(ywnjqk.llstbl("", 59902));
        public static readonly ywnhwx dxkggw = new ywnhwx(ywnjqk.llstbl("", 62656));
        public static readonly ywnhwx dxkggx = new ywnhwx(ywnjqk.llstbl("", 60010));
        public static readonly ywnhwx dxkggy = new ywnhwx(ywnjqk.llstbl("", 57854));
        public static readonly ywnhwx dxkggz = new ywnhwx(ywnjqk.llstbl("", 63296));
        public static readonly ywnhwx dxkgha = new ywnhwx(ywnjqk.llstbl("", 60009));
        public static readonly ywnhwx dxkghb = new ywnhwx(ywnjqk.llstbl("", 63088));
        public static readonly ywnhwx dxkghc = new ywnhwx(ywnjqk.llstbl("", 61390));
        public static readonly ywnhwx dxkghd = new ywnhwx(ywnjqk.llstbl("", 57661));
        public static readonly ywnhwx dxkghe = new ywnhwx(ywnjqk.llstbl("", 62372));

        /// <summary>
        /// Runs once, after every static field initializer, so each public static ywnhwx field
        /// already holds its instance when the loop reads it. Public plus Static without
        /// FlattenHierarchy returns only the public static fields declared on this class, including
        /// dxkgck itself. The type test below keeps just the fields declared as ywnhwx.
        /// </summary>
        static ywnhwx()
        {
            Type type = typeof(ywnhwx);
            FieldInfo[] fields = type.GetFields(
                BindingFlags.Public | BindingFlags.Static);
            // The capacity comes from the full field count, which includes the Hashtable field, so
            // it is at least the number of entries stored and the table should not need to grow
            // while it is filled.
            dxkgck = new Hashtable(fields.Length);
            // One try covers the whole loop, not each entry. If GetValue, ToString, hglmud or the
            // indexer throws, for example the indexer rejecting a null key, the remaining fields
            // are skipped without notice. dxkgck then keeps only the entries stored before the
            // failure, and type initialization still succeeds.
            try
            {
                for (int j = 0; j < fields.Length; ++j)
                {
                    FieldInfo field = fields[j];
                    // Requires an exact type match. Because the class is sealed no field can hold
                    // a subclass, and fields of any other type, such as dxkgck, are passed over.
                    if (field.FieldType == type)
                    {
                        // GetValue(null) is the reflection form for reading a static field. The
                        // cast cannot fail, because the field's declared type was just checked.
                        ywnhwx name
                            = (ywnhwx) field.GetValue(null);
                        // The indexer setter adds the key, or replaces the existing value if an
                        // equal key is already present, without throwing as Hashtable.Add would.
                        // When two instances give the same hglmud result, one entry is left. Which
                        // instance survives follows the order GetFields returns, and reflection
                        // does not promise declaration order.
                        dxkgck[hglmud(name.ToString())]
                            = name;
                    }
                }
            }
            catch (Exception)
            {
                // ignore
            }
        }

        /// <summary>
        /// Constructor used by every static field. It passes true, so the length limit is always
        /// checked on this path.
        /// </summary>
        public ywnhwx(string name) : this(name, true)
        {
        }

        /// <summary>
        /// Builds an instance from a byte array by passing llstbb(2) and the array to the base
        /// constructor. This constructor applies no length limit, does not call hglmue and does not
        /// assign dxkghs itself.
        /// </summary>
        public ywnhwx(byte[] bytes)
            : base(ywnjqh.llstbb(2), bytes)
        {
        }

        /// <summary>
        /// Passes llstbb(2) to the base constructor, rejects long names only when checkLength is
        /// true, and then stores the hglmue result in dxkghs. Passing false skips only the limit;
        /// the conversion with hglmue always runs.
        /// </summary>
        public ywnhwx(string name, bool checkLength)
            : base(ywnjqh.llstbb(2))
        {
            // Reading Length dereferences name, so a null name throws NullReferenceException here,
            // before the length check or hglmue, whatever checkLength is.
            int length = name.Length;
            if (checkLength)
            {
                // The limit is compared with the number of characters in name, not with the length
                // of the array hglmue later returns. The test is strictly greater-than: a name
                // exactly as long as the llstbb(200) result passes, and one character more throws.
                if (length > ywnjqh.llstbb(200))
                {
                    // The message format string comes from llstbl and receives the name as
                    // argument 0 and its length as argument 1. Nothing is stored before the throw,
                    // so no half-built instance results.
                    throw new System.ArgumentException(
                        string.Format(ywnjqk.llstbl("", 58687), name, length));
                }
            }

            // dxkghs is the only state that CompareTo, Equals and GetHashCode read, so the bytes
            // hglmue returns for name decide how this instance sorts, compares and hashes.
            dxkghs = hglmue(name);
        }

        /// <summary>
        /// Orders two instances by their dxkghs bytes: the first differing byte decides, and if
        /// none differs the shorter array comes first. C# bytes are unsigned, so 0x80 sorts after
        /// 0x7F. The result is one of -1, the llstbb(1) result or the llstbb(0) result, never a
        /// byte difference.
        /// </summary>
        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for an argument of any other type. A null
            // argument passes the cast and then throws NullReferenceException when other.dxkghs is
            // read.
            ywnhwx other = (ywnhwx) obj;
            byte[] left = dxkghs;
            byte[] right = other.dxkghs;
            // Only the common prefix is walked. If either array is empty the loop body never runs,
            // and the length tests below decide.
            int count = System.Math.Min(left.Length, right.Length);
            // Example: for left {0x41, 0x42} and right {0x41, 0x43}, index 0 matches and at index
            // 1 0x42 < 0x43, so -1 is returned without looking at the lengths.
            for (int i = ywnjqh.llstbb(0); i < count; i++)
            {
                if (left[i] > right[i])
                    return ywnjqh.llstbb(1);
                if (left[i] < right[i])
                    return -1;
            }

            // Reached only when one array is a prefix of the other. Example: {0x41} against {0x41,
            // 0x42} has no differing byte in the one-byte common prefix, so the shorter left side
            // sorts first and -1 is returned. Arrays of equal length with equal bytes, including
            // two empty arrays, fall through to the final return.
            if (left.Length < right.Length)
                return -1;
            if (left.Length > right.Length)
                return ywnjqh.llstbb(1);
            return ywnjqh.llstbb(0);
        }

        /// <summary>
        /// Equality means CompareTo reports a match, so two distinct instances with identical
        /// dxkghs bytes are equal. GetHashCode below reads the same bytes, which keeps the two
        /// methods consistent for Hashtable and dictionary use.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Returns at once when obj is this same instance, without walking the bytes.
            if (this == obj)
            {
                return ywnjqh.llstbb(1) != ywnjqh.llstbb(0);
            }
            // The is test is false for null and for every other type, so from here CompareTo only
            // receives arguments its cast accepts and cannot hit its null or cast exceptions.
            if (obj is ywnhwx)
            {
                return CompareTo(obj) == ywnjqh.llstbb(0);
            }
            // Result for null or an object of another type: the != of two separate llstbb(0)
            // calls.
            return ywnjqh.llstbb(0) != ywnjqh.llstbb(0);
        }

        /// <summary>
        /// Polynomial hash over every byte of dxkghs. It starts from the llstbb(0) result and, for
        /// each byte, multiplies the running value by the llstbb(89) result and adds the byte
        /// masked with the llstbb(28) result. Writing K, M and H0 for those three results, the
        /// two-byte array {b0, b1} gives K*(K*H0 + (b0 &amp; M)) + (b1 &amp; M).
        /// </summary>
        public override int GetHashCode()
        {
            int hash = ywnjqh.llstbb(0);
            int index = ywnjqh.llstbb(0);
            // Only the bytes that CompareTo reads feed the hash, each passed through the same
            // mask, so instances that compare Equal always hash alike. Arrays that differ only in
            // bits the mask clears collide, and hashed collections still tell them apart through
            // Equals. For an empty array the loop does not run, and the starting value is
            // returned.
            int length = dxkghs.Length;
            // index moves forward in step with i, so dxkghs[index++] reads the same element
            // dxkghs[i] would.
            for (int i = ywnjqh.llstbb(0); i < length; ++i)
            {
                // In the default unchecked context this int arithmetic wraps on overflow, so long
                // arrays keep mixing into the hash instead of throwing. Inside a checked context
                // the same line would raise OverflowException.
                hash = ywnjqh.llstbb(89) * hash
                        + (dxkghs[index++] & ywnjqh.llstbb(28));
            }

            return hash;
        }
    }
}
