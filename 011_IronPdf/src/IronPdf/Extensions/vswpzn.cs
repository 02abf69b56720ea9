/*
 * Provides a long run of static properties, each building a new vswqaq from one vswpzq member and
 * a boolean flag. Every getter uses the same flag expression, vswqqf.ymnhmm(1) == 1, so the
 * properties differ only in the string they pass. Nothing is cached: each read calls vswqqf.ymnhmm
 * and the vswqaq constructor again. The class holds no state of its own and needs no call order,
 * beyond vswpzq and vswqqf being usable when a property is read.
 */
namespace IronPdf.Extensions
{
  internal
#nullable disable
  static class vswpzn
  {
    /// <summary>
    /// The (string)(object) pair casts vswpzq.wljxyh to object and then down to string. That
    /// compiles whatever the member's declared type is, but at run time it throws
    /// InvalidCastException unless the value is a string or null. A null reaches the vswqaq
    /// constructor unchanged.
    /// </summary>
    public static vswqaq cqwrso => new vswqaq((string) (object) vswpzq.wljxyh, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// An expression-bodied getter runs its whole expression on every read, so two reads of cqwrsp
    /// give two distinct vswqaq objects, and a reference comparison between them is false.
    /// </summary>
    public static vswqaq cqwrsp => new vswqaq((string) (object) vswpzq.wljxyi, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// The second argument is true only when vswqqf.ymnhmm(1) returns exactly 1; a return of 0, 2
    /// or -1 gives false. The result is not stored, so a later read calls ymnhmm again and builds
    /// its flag afresh.
    /// </summary>
    public static vswqaq cqwrsq => new vswqaq((string) (object) vswpzq.wljxyj, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrsr => new vswqaq((string) (object) vswpzq.wljxyk, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrss => new vswqaq((string) (object) vswpzq.wljxyl, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// C# evaluates constructor arguments left to right, so vswpzq.wljxym is read and cast before
    /// ymnhmm runs. If the cast throws, ymnhmm is not called for that read and no vswqaq is
    /// created.
    /// </summary>
    public static vswqaq cqwrst => new vswqaq((string) (object) vswpzq.wljxym, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrsu => new vswqaq((string) (object) vswpzq.wljxyn, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrsv => new vswqaq((string) (object) vswpzq.wljxyo, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrsw => new vswqaq((string) (object) vswpzq.wljxyp, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrsx => new vswqaq((string) (object) vswpzq.wljxyq, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// No try or catch surrounds any getter. An exception from vswpzq, vswqqf.ymnhmm or the vswqaq
    /// constructor goes straight to whoever read the property, for example cqwrsy.
    /// </summary>
    public static vswqaq cqwrsy => new vswqaq((string) (object) vswpzq.wljxyr, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrsz => new vswqaq((string) (object) vswpzq.wljxys, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrta => new vswqaq((string) (object) vswpzq.wljxyt, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtb => new vswqaq((string) (object) vswpzq.wljxyu, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtc => new vswqaq((string) (object) vswpzq.wljxyv, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtd => new vswqaq((string) (object) vswpzq.wljxyw, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrte => new vswqaq((string) (object) vswpzq.wljxyx, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// The class declares no fields and no static constructor, so nothing here runs when the type
    /// is first touched. A bad value behind vswpzq.wljxyy surfaces only on the first read of
    /// cqwrtf, not earlier.
    /// </summary>
    public static vswqaq cqwrtf => new vswqaq((string) (object) vswpzq.wljxyy, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtg => new vswqaq((string) (object) vswpzq.wljxyz, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrth => new vswqaq((string) (object) vswpzq.wljxza, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrti => new vswqaq((string) (object) vswpzq.wljxzb, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtj => new vswqaq((string) (object) vswpzq.wljxzc, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtk => new vswqaq((string) (object) vswpzq.wljxzd, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtl => new vswqaq((string) (object) vswpzq.wljxze, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtm => new vswqaq((string) (object) vswpzq.wljxzf, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtn => new vswqaq((string) (object) vswpzq.wljxzg, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrto => new vswqaq((string) (object) vswpzq.wljxzh, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// Property names and vswpzq member names advance in step, one letter at a time, and each
    /// vswpzq member feeds exactly one property: cqwrtp takes wljxzi and cqwrtq takes wljxzj.
    /// Keeping that pairing one-to-one stops two properties from quietly yielding the same string.
    /// </summary>
    public static vswqaq cqwrtp => new vswqaq((string) (object) vswpzq.wljxzi, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtq => new vswqaq((string) (object) vswpzq.wljxzj, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtr => new vswqaq((string) (object) vswpzq.wljxzk, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrts => new vswqaq((string) (object) vswpzq.wljxzl, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtt => new vswqaq((string) (object) vswpzq.wljxzm, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtu => new vswqaq((string) (object) vswpzq.wljxzn, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtv => new vswqaq((string) (object) vswpzq.wljxzo, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtw => new vswqaq((string) (object) vswpzq.wljxzp, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrtx => new vswqaq((string) (object) vswpzq.wljxzq, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrty => new vswqaq((string) (object) vswpzq.wljxzr, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// Every property here passes the same flag expression, so the vswqaq objects built in this
    /// class differ only in their string argument. Giving one property a different flag means
    /// editing that getter alone, since nothing shared feeds the flag.
    /// </summary>
    public static vswqaq cqwrtz => new vswqaq((string) (object) vswpzq.wljxzs, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrua => new vswqaq((string) (object) vswpzq.wljxzt, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrub => new vswqaq((string) (object) vswpzq.wljxzu, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruc => new vswqaq((string) (object) vswpzq.wljxzv, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrud => new vswqaq((string) (object) vswpzq.wljxzw, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrue => new vswqaq((string) (object) vswpzq.wljxzx, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruf => new vswqaq((string) (object) vswpzq.wljxzy, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrug => new vswqaq((string) (object) vswpzq.wljxzz, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// The step from wljxzz to wljyaa is a carry in the name sequence, not a gap: cqwrug reads
    /// wljxzz and cqwruh reads wljyaa, the next member in order.
    /// </summary>
    public static vswqaq cqwruh => new vswqaq((string) (object) vswpzq.wljyaa, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrui => new vswqaq((string) (object) vswpzq.wljyab, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruj => new vswqaq((string) (object) vswpzq.wljyac, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruk => new vswqaq((string) (object) vswpzq.wljyad, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrul => new vswqaq((string) (object) vswpzq.wljyae, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrum => new vswqaq((string) (object) vswpzq.wljyaf, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrun => new vswqaq((string) (object) vswpzq.wljyag, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruo => new vswqaq((string) (object) vswpzq.wljyah, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrup => new vswqaq((string) (object) vswpzq.wljyai, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruq => new vswqaq((string) (object) vswpzq.wljyaj, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrur => new vswqaq((string) (object) vswpzq.wljyak, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrus => new vswqaq((string) (object) vswpzq.wljyal, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// Being static, the property needs no vswpzn instance and keeps no per-caller state.
    /// Concurrent readers each get their own vswqaq, and any shared state lies in vswpzq, vswqqf or
    /// vswqaq rather than in this class.
    /// </summary>
    public static vswqaq cqwrut => new vswqaq((string) (object) vswpzq.wljyam, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruu => new vswqaq((string) (object) vswpzq.wljyan, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruv => new vswqaq((string) (object) vswpzq.wljyao, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruw => new vswqaq((string) (object) vswpzq.wljyap, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrux => new vswqaq((string) (object) vswpzq.wljyaq, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruy => new vswqaq((string) (object) vswpzq.wljyar, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwruz => new vswqaq((string) (object) vswpzq.wljyas, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrva => new vswqaq((string) (object) vswpzq.wljyat, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvb => new vswqaq((string) (object) vswpzq.wljyau, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvc => new vswqaq((string) (object) vswpzq.wljyav, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvd => new vswqaq((string) (object) vswpzq.wljyaw, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrve => new vswqaq((string) (object) vswpzq.wljyax, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvf => new vswqaq((string) (object) vswpzq.wljyay, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvg => new vswqaq((string) (object) vswpzq.wljyaz, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// A caller that reads cqwrvh twice, for example once to check a value and once to use it,
    /// calls vswqqf.ymnhmm and the vswqaq constructor twice. A caller needing one consistent object
    /// should read the property once and keep the result.
    /// </summary>
    public static vswqaq cqwrvh => new vswqaq((string) (object) vswpzq.wljyba, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvi => new vswqaq((string) (object) vswpzq.wljybb, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvj => new vswqaq((string) (object) vswpzq.wljybc, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvk => new vswqaq((string) (object) vswpzq.wljybd, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvl => new vswqaq((string) (object) vswpzq.wljybe, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvm => new vswqaq((string) (object) vswpzq.wljybf, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvn => new vswqaq((string) (object) vswpzq.wljybg, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvo => new vswqaq((string) (object) vswpzq.wljybh, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvp => new vswqaq((string) (object) vswpzq.wljybi, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvq => new vswqaq((string) (object) vswpzq.wljybj, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvr => new vswqaq((string) (object) vswpzq.wljybk, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvs => new vswqaq((string) (object) vswpzq.wljybl, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvt => new vswqaq((string) (object) vswpzq.wljybm, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvu => new vswqaq((string) (object) vswpzq.wljybn, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvv => new vswqaq((string) (object) vswpzq.wljybo, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// The literal 1 appears twice in each getter, with two roles: it is the argument handed to
    /// ymnhmm and the value its result is compared with. Changing one does not change the other.
    /// </summary>
    public static vswqaq cqwrvw => new vswqaq((string) (object) vswpzq.wljybp, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvx => new vswqaq((string) (object) vswpzq.wljybq, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvy => new vswqaq((string) (object) vswpzq.wljybr, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrvz => new vswqaq((string) (object) vswpzq.wljybs, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwa => new vswqaq((string) (object) vswpzq.wljybt, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwb => new vswqaq((string) (object) vswpzq.wljybu, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwc => new vswqaq((string) (object) vswpzq.wljybv, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwd => new vswqaq((string) (object) vswpzq.wljybw, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwe => new vswqaq((string) (object) vswpzq.wljybx, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwf => new vswqaq((string) (object) vswpzq.wljyby, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwg => new vswqaq((string) (object) vswpzq.wljybz, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwh => new vswqaq((string) (object) vswpzq.wljyca, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwi => new vswqaq((string) (object) vswpzq.wljycb, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwj => new vswqaq((string) (object) vswpzq.wljycc, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwk => new vswqaq((string) (object) vswpzq.wljycd, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// If a vswpzq member's declared type is already string, the cast through object only restates
    /// that type and cannot fail.
    /// </summary>
    public static vswqaq cqwrwl => new vswqaq((string) (object) vswpzq.wljyce, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwm => new vswqaq((string) (object) vswpzq.wljycf, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwn => new vswqaq((string) (object) vswpzq.wljycg, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwo => new vswqaq((string) (object) vswpzq.wljych, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwp => new vswqaq((string) (object) vswpzq.wljyci, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwq => new vswqaq((string) (object) vswpzq.wljycj, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwr => new vswqaq((string) (object) vswpzq.wljyck, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrws => new vswqaq((string) (object) vswpzq.wljycl, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwt => new vswqaq((string) (object) vswpzq.wljycm, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwu => new vswqaq((string) (object) vswpzq.wljycn, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwv => new vswqaq((string) (object) vswpzq.wljyco, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrww => new vswqaq((string) (object) vswpzq.wljycp, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwx => new vswqaq((string) (object) vswpzq.wljycq, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwy => new vswqaq((string) (object) vswpzq.wljycr, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrwz => new vswqaq((string) (object) vswpzq.wljycs, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// The string passed into vswqaq is whatever vswpzq.wljyct yields at the moment of the read. If
    /// that member is computed rather than stored, its work is repeated on each access of cqwrxa as
    /// well.
    /// </summary>
    public static vswqaq cqwrxa => new vswqaq((string) (object) vswpzq.wljyct, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxb => new vswqaq((string) (object) vswpzq.wljycu, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxc => new vswqaq((string) (object) vswpzq.wljycv, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxd => new vswqaq((string) (object) vswpzq.wljycw, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxe => new vswqaq((string) (object) vswpzq.wljycx, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxf => new vswqaq((string) (object) vswpzq.wljycy, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxg => new vswqaq((string) (object) vswpzq.wljycz, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxh => new vswqaq((string) (object) vswpzq.wljyda, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxi => new vswqaq((string) (object) vswpzq.wljydb, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxj => new vswqaq((string) (object) vswpzq.wljydc, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxk => new vswqaq((string) (object) vswpzq.wljydd, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxl => new vswqaq((string) (object) vswpzq.wljyde, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxm => new vswqaq((string) (object) vswpzq.wljydf, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxn => new vswqaq((string) (object) vswpzq.wljydg, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// A value-typed vswpzq member would be boxed by the object cast and then rejected by the
    /// string cast with InvalidCastException. So every member used here must hold a string
    /// reference or be null.
    /// </summary>
    public static vswqaq cqwrxo => new vswqaq((string) (object) vswpzq.wljydh, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxp => new vswqaq((string) (object) vswpzq.wljydi, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxq => new vswqaq((string) (object) vswpzq.wljydj, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxr => new vswqaq((string) (object) vswpzq.wljydk, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxs => new vswqaq((string) (object) vswpzq.wljydl, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxt => new vswqaq((string) (object) vswpzq.wljydm, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxu => new vswqaq((string) (object) vswpzq.wljydn, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxv => new vswqaq((string) (object) vswpzq.wljydo, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxw => new vswqaq((string) (object) vswpzq.wljydp, vswqqf.ymnhmm(1) == 1);

    public static vswqaq cqwrxx => new vswqaq((string) (object) vswpzq.wljydq, vswqqf.ymnhmm(1) == 1);

    /// <summary>
    /// cqwrxy is the last property in the class. It takes wljydr, the final vswpzq member used
    /// here, and is built the same way as every getter above it.
    /// </summary>
    public static vswqaq cqwrxy => new vswqaq((string) (object) vswpzq.wljydr, vswqqf.ymnhmm(1) == 1);
  }
}
