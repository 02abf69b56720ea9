/*
 * Decides whether a product is licensed, finds its license key and runs the key through a fixed
 * sequence of checks. Key lookup goes through ogmqwp: an explicitly set key first, then a
 * per-product cache, then two .lic file names. ogmqwj runs the checks in order and caches a true
 * or false result per key and product pair. Three pieces of static state are shared by all
 * callers: the found-key cache, the result cache, and a flag recording that some validation has
 * passed. Changing the explicit key clears the result cache and the flag.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions{
internal static class pnknxp
{
/// <summary>
/// Maps a product's vltyre to the key text found for it. An empty string is stored when no key was
/// found, so later lookups return "" instead of searching the files again.
/// </summary>
private static readonly ConcurrentDictionary<string, string> rxapck = new ConcurrentDictionary<string, string>();
/// <summary>
/// Caches the result of ogmqwj for each (key, product) pair, whether it passed or failed.
/// </summary>
private static readonly ConcurrentDictionary<(string, pnknol), bool> rxapcl = new ConcurrentDictionary<(string, pnknol), bool>();
/// <summary>
/// Set to true once any key passes ogmqwj. After that, ogmqwi returns true for every product
/// without checking again.
/// </summary>
private static bool rxapcm = false;
private static readonly object rxapcn = new object();
private static string rxapco = null;
private static bool sye = false;
[EditorBrowsable(EditorBrowsableState.Never)]
public static bool advngf
{
get { return sye; }
set { sye = value; }
}
public static string advngg
{
get { return rxapco; }
// The caches are reset only when the value actually changes, so setting the same key again keeps
// the cached results.
set
{
if (rxapco != value)
{
rxapcm = false;
rxapco = value;
rxapcl.Clear();
}
}
}
/// <summary>
/// Returns true at once if an earlier validation has succeeded. Otherwise it looks up the key and
/// runs the full validation.
/// </summary>
public static bool ogmqwi(pnknol gtbloc)
{
if (advngf)
{
return false;
}
object syncRoot = rxapcn;
bool lockTaken = false;
try
{
Monitor.Enter(syncRoot, ref lockTaken);
if (rxapcm)
{
return true;
}
}
finally
{
if (lockTaken)
{
Monitor.Exit(syncRoot);
}
}
string dummy;
return ogmqwj(gtbloc, ogmqwp(gtbloc), out dummy);
}
/// <summary>
/// Runs the checks in a fixed order and stops at the first failure, leaving its message in gtbloe.
/// A null or empty key fails before the cache is consulted and its result is never cached. Every
/// other failure is cached as false, and success is cached as true.
/// </summary>
public static bool ogmqwj(pnknol gtbloc, string gtblod, out string gtbloe)
{
if (advngf)
{
gtbloe = "Skip validation in dev environment.";
return false;
}
if (ogmqxc(gtblod, gtbloc, out gtbloe))
{
return false;
}
if (rxapcl.TryGetValue((gtblod, gtbloc), out var value))
{
return value;
}
if (ogmqxd(gtbloc, out gtbloe))
{
rxapcl.AddOrUpdate((gtblod, gtbloc), false, (key, old) => false);
return false;
}
if (ogmqxg(gtblod, gtbloc, out gtbloe))
{
rxapcl.AddOrUpdate((gtblod, gtbloc), false, (key, old) => false);
return false;
}
if (ogmqxf(gtblod, out gtbloe))
{
rxapcl.AddOrUpdate((gtblod, gtbloc), false, (key, old) => false);
return false;
}
if (ogmqxi(gtblod, gtbloc, out gtbloe))
{
rxapcl.AddOrUpdate((gtblod, gtbloc), false, (key, old) => false);
return false;
}
if (ogmqxe(gtblod, gtbloc, out gtbloe))
{
rxapcl.AddOrUpdate((gtblod, gtbloc), false, (key, old) => false);
return false;
}
if (ogmqxh(gtblod, gtbloc, out gtbloe))
{
rxapcl.AddOrUpdate((gtblod, gtbloc), false, (key, old) => false);
return false;
}
rxapcm = true;
rxapcl.AddOrUpdate((gtblod, gtbloc), true, (key, old) => true);
return true;
}
/// <summary>
/// Tries the name as given, then in lowercase, then with each '.' replaced by '_'. The loop body
/// runs only once. Any exception is logged and the method returns null.
/// </summary>
public static string ogmqwk(string gtbloc, Assembly gtblod)
{
try
{
pnknon reader = new pnknon();
while (true)
{
string text = reader.ltygcg(gtbloc, gtblod);
if (!string.IsNullOrWhiteSpace(text))
{
return text;
}
text = reader.ltygcg(gtbloc.ToLowerInvariant(), gtblod);
if (!string.IsNullOrWhiteSpace(text))
{
return text;
}
return reader.ltygcg(gtbloc.Replace('.', '_'), gtblod);
}
}
catch (Exception ex)
{
IronSoftware.Logger.Log("Error GetLocalLicenseKey: ", ex, ConsoleColor.Yellow);
}
return null;
}
[Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
public static bool ogmqwl()
{
return ogmqwm();
}
public static bool ogmqwm()
{
if (!advngf)
{
return pnknyl.tsbyng();
}
return false;
}
/// <summary>
/// Throws when advngf is set, or when validation fails. A non-blank gtblod is used as the key;
/// otherwise the key is looked up. A null failure message becomes "" before it is thrown.
/// </summary>
public static void ogmqwn(pnknol gtbloc, string gtblod = null)
{
if (advngf)
{
throw new LicensingException(gtbloc);
}
string text = ((!string.IsNullOrWhiteSpace(gtblod)) ? gtblod : ogmqwp(gtbloc));
string gtbloe;
bool flag = ogmqwj(gtbloc, text, out gtbloe);
if (!flag)
{
string text2 = gtbloe;
if (text2 == null)
{
text2 = "";
}
throw new LicensingException(text2);
}
}
public static DateTime? ogmqwo(string gtbloc)
{
if (string.IsNullOrWhiteSpace(gtbloc))
{
return null;
}
try
{
return pnknyj.gcywdv(gtbloc);
}
catch
{
return null;
}
}
/// <summary>
/// For vltyre "X", the search order is the trimmed explicit key, then the cache, then "X.lic", then
/// "iron_X.lic". A key found in a file is written to advngg, and through that setter this clears
/// earlier validation results.
/// </summary>
public static string ogmqwp(pnknol gtbloc)
{
string licenseKey = ((advngg != null) ? advngg : "").Trim();
if (licenseKey != null && licenseKey != "")
{
IronSoftware.Logger.Log("Look up from the local license key");
return licenseKey;
}
// A cached "" is returned as is, so a product with no key gets "" rather than null after its first
// lookup.
if (rxapck.TryGetValue(gtbloc.vltyre, out var value))
{
return value;
}
string fileName = gtbloc.vltyre + ".lic";
licenseKey = ogmqwk(fileName, gtbloc.vltyrc);
if (licenseKey != null && licenseKey != "")
{
rxapck.AddOrUpdate(gtbloc.vltyre, licenseKey, (string _, string _) => licenseKey);
IronSoftware.Logger.Log("Look up from the user directory");
advngg = licenseKey;
return licenseKey;
}
fileName = "iron_" + gtbloc.vltyre + ".lic";
licenseKey = ogmqwk(fileName, gtbloc.vltyrc);
if (licenseKey != null && licenseKey != "")
{
rxapck.AddOrUpdate(gtbloc.vltyre, licenseKey, (string _, string _) => licenseKey);
advngg = licenseKey;
IronSoftware.Logger.Log("Look up from the current directory");
return licenseKey;
}
rxapck.TryAdd(gtbloc.vltyre, "");
return null;
}
/// <summary>
/// The first call for a product only records a date gtblod days from now and returns false. Later
/// calls compare calendar dates in UTC. If the stored date is 2 or fewer days away, or already
/// past, the method returns true; at 3 days away it returns false.
/// </summary>
public static bool ogmqwq(pnknol gtbloc, int gtblod)
{
string name = gtbloc.vltyre;
if (name == null)
{
name = "";
}
pnknxz record = pnknzl<pnknxz>.hbwhsv(name, pnknyc.ribwlu());
if (record == null)
{
record = new pnknxz();
record.istyuk = gtbloc.vltyre;
record.odgwlg = pnknyc.ribwlu();
record.odgwlh = DateTime.UtcNow.AddDays(gtblod);
record.hbwhsx();
return false;
}
DateTime? odgwlh = record.odgwlh;
if (!odgwlh.HasValue)
{
record.odgwlh = DateTime.UtcNow.AddDays(gtblod);
record.hbwhsx();
return false;
}
odgwlh = record.odgwlh;
TimeSpan t = odgwlh.Value.Date - DateTime.UtcNow.Date;
return t.TotalDays <= 2.0;
}
public static string ogmqwr(string gtbloc)
{
if (string.IsNullOrWhiteSpace(gtbloc))
{
return null;
}
try
{
return pnknyj.gcywds(gtbloc);
}
catch
{
return null;
}
}
/// <summary>
/// Runs four checks in order and returns false at the first one that fails. The last two checks get
/// fixed messages here.
/// </summary>
internal static bool ogmqws(string gtbloc, pnknol gtblod, out string gtbloe)
{
if (!ogmqww(gtbloc, gtblod, out gtbloe))
{
return false;
}
if (!ogmqwx(gtbloc, gtblod, out gtbloe))
{
return false;
}
if (!ogmqwy(gtbloc, gtblod))
{
gtbloe = "Ignored the check for invalid license key because the text contains \"LITE\"";
return false;
}
if (!ogmqwz(gtbloc, gtblod))
{
gtbloe = "Can't read license key metadata. Either it's invalid or license server is currently unavailable";
return false;
}
gtbloe = null;
return true;
}
/// <summary>
/// All four checker steps must pass. The last two steps wrap fixed text through khinew to build the
/// message.
/// </summary>
internal static bool ogmqwt(string gtbloc, pnknol gtblod, out string gtbloe)
{
pnknyj keyInfo = new pnknyj(gtbloc, gtblod);
pnknos checker = new pnknos(keyInfo);
if (!checker.hqxylc(gtblod, out gtbloe))
{
return false;
}
if (!checker.hqxyle(gtblod, out gtbloe))
{
return false;
}
if (!checker.hqxylg())
{
string text = "Check that the license key and email match your account. <br>This error may be the result of the license recently changing, <a href=\"" + "https://docs.example/troubleshooting/#licensed-but-watermarked" + "\"" + ">reissue your license</a> to make sure it is properly applied.";
gtbloe = pnknyd.khinew(gtblod, text);
return false;
}
if (!checker.hqxyli())
{
string message = "License key validation failed.";
gtbloe = pnknyd.khinew(gtblod, message);
return false;
}
gtbloe = null;
return true;
}
/// <summary>
/// The product is built from the text before the first '.'. For "abc.def" that is "abc"; a key with
/// no dot is used whole.
/// </summary>
internal static bool ogmqwu(string gtbloc)
{
if (gtbloc == null || gtbloc == "")
{
return false;
}
string payload = gtbloc.Split('.')[0];
pnknol product = new pnknyi(payload);
string message;
return ogmqwt(gtbloc, product, out message);
}
/// <summary>
/// On success the key info is built a second time to fill fxmucs with the result of gcywdw.
/// </summary>
internal static pnknyo ogmqwv(string gtbloc, pnknol gtblod, out string gtbloe)
{
if (!ogmqwt(gtbloc, gtblod, out gtbloe))
{
return new pnknyo
{
fxmucr = false,
fxmucq = gtbloe
};
}
pnknyj keyInfo = new pnknyj(gtbloc, gtblod);
return new pnknyo
{
fxmucr = true,
fxmucs = keyInfo.gcywdw()
};
}
internal static bool ogmqww(string gtbloc, pnknol gtblod, out string gtbloe)
{
pnknyj keyInfo = new pnknyj(gtbloc, gtblod);
pnknos checker = new pnknos(keyInfo);
if (!checker.hqxylb(gtblod, out gtbloe))
{
return false;
}
gtbloe = null;
return true;
}
internal static bool ogmqwx(string gtbloc, pnknol gtblod, out string gtbloe)
{
pnknyj keyInfo = new pnknyj(gtbloc, gtblod);
pnknos checker = new pnknos(keyInfo);
if (!checker.hqxyld(gtblod, out gtbloe))
{
return false;
}
gtbloe = null;
return true;
}
internal static bool ogmqwy(string gtbloc, pnknol gtblod)
{
pnknyj keyInfo = new pnknyj(gtbloc, gtblod);
pnknos checker = new pnknos(keyInfo);
return checker.hqxylf(gtblod.vltyrd, gtblod);
}
internal static bool ogmqwz(string gtbloc, pnknol gtblod)
{
pnknyj keyInfo = new pnknyj(gtbloc, gtblod);
pnknos checker = new pnknos(keyInfo);
return checker.hqxylh(gtblod.vltyrd, gtblod);
}
internal static void ogmqxa(string gtbloc, pnknol gtblod)
{
pnknxr.chefei(gtbloc, gtblod);
}
/// <summary>
/// Has the same body as ogmqxa.
/// </summary>
internal static void ogmqxb(string gtbloc, pnknol gtblod)
{
pnknxr.chefei(gtbloc, gtblod);
}
/// <summary>
/// Returns true to mean failure. Only null or "" is rejected; a whitespace-only key passes this
/// check.
/// </summary>
private static bool ogmqxc(string gtbloc, pnknol gtblod, out string gtbloe)
{
if (gtbloc == null || gtbloc == "")
{
gtbloe = pnknyd.khinev(gtblod);
return true;
}
gtbloe = null;
return false;
}
private static bool ogmqxd(pnknol gtbloc, out string gtblod)
{
return !pnknxs.ahqkig(gtbloc, out gtblod);
}
/// <summary>
/// Fails when ahqkih returns false or throws LicensingException. When no message was produced, a
/// default is built through ogmqxj.
/// </summary>
private static bool ogmqxe(string gtbloc, pnknol gtblod, out string gtbloe)
{
gtbloe = null;
try
{
if (!pnknxs.ahqkih(gtbloc, gtblod, out gtbloe))
{
if (string.IsNullOrEmpty(gtbloe))
{
gtbloe = ogmqxj(gtblod, "");
}
return true;
}
}
catch (LicensingException ex)
{
if (string.IsNullOrEmpty(gtbloe))
{
gtbloe = ogmqxj(gtblod, ex.Message);
}
return true;
}
return false;
}
/// <summary>
/// Fails only when gcywdt is true for the key and tsbynh is false.
/// </summary>
private static bool ogmqxf(string gtbloc, out string gtblod)
{
bool flag = pnknyl.tsbynh();
if (pnknyj.gcywdt(gtbloc) && !flag)
{
gtblod = pnknyd.khinfa(flag);
return true;
}
gtblod = null;
return false;
}
private static bool ogmqxg(string gtbloc, pnknol gtblod, out string gtbloe)
{
if (pnknxt.rpwphk(gtbloc, gtblod, out gtbloe))
{
return true;
}
return false;
}
private static bool ogmqxh(string gtbloc, pnknol gtblod, out string gtbloe)
{
gtbloe = null;
try
{
// The || short-circuits, so qfwthy runs only when bxgjyw succeeds.
if (!pnknot.bxgjyw(gtbloc, gtblod, out gtbloe) || !pnknwq.qfwthy(gtbloc, gtblod))
{
if (string.IsNullOrEmpty(gtbloe))
{
gtbloe = ogmqxj(gtblod, "");
}
return true;
}
}
catch (LicensingException ex)
{
if (string.IsNullOrEmpty(gtbloe))
{
gtbloe = ogmqxj(gtblod, ex.Message);
}
return true;
}
return false;
}
/// <summary>
/// xrywbn signals failure only by throwing LicensingException, and the exception's message becomes
/// the failure text.
/// </summary>
private static bool ogmqxi(string gtbloc, pnknol gtblod, out string gtbloe)
{
try
{
pnknqm.xrywbn(gtbloc, gtblod);
}
catch (LicensingException ex)
{
gtbloe = ex.Message;
return true;
}
gtbloe = null;
return false;
}
private static string ogmqxj(pnknol gtbloc, string gtblod = "")
{
// A detail of "bad" becomes the text encoding="bad". A blank detail passes empty text to khinew.
string text = (string.IsNullOrWhiteSpace(gtblod) ? "" : ("encoding=\"" + gtblod + "\""));
return pnknyd.khinew(gtbloc, text);
}
}
}
