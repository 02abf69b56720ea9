/*
 * Exposes a flat set of static read-only properties, each of which builds a fresh oqlhki from one
 * member of oqlhjg and a boolean flag. Every property follows the same recipe: read its own oqlhjg
 * member, then call oqlkwl.mkhgyn(1) and turn the numeric result into true when it is nonzero.
 * Nothing is stored between reads, so this class has no shared state and no call order to respect.
 * Whatever state exists lives in oqlhjg and oqlkwl. Each property reads a different oqlhjg member,
 * listed in the same order as the properties themselves.
 */
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Timers;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The class is static and has no fields, so it cannot be instantiated and keeps nothing across
    /// calls. Each getter is a single expression, so any concurrency concerns rest with oqlhjg,
    /// oqlkwl and the oqlhki constructor.
    /// </summary>
    internal static class oqlhjd
    {
        /// <summary>
        /// The getter runs on every read. C# evaluates constructor arguments left to right, so
        /// oqlhjg.enpngl is read first, then mkhgyn(1) is called and its result is compared with
        /// zero. For example, a return of 0 gives false, while 1 or -3 both give true, because the
        /// test is inequality with zero rather than equality with one.
        /// </summary>
        public static oqlhki svrmsl => new oqlhki(oqlhjg.enpngl, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// The flag is computed again here rather than shared with svrmsl. If mkhgyn(1) returns
        /// different values on successive calls, two properties read one after the other can carry
        /// different flags even though their mkhgyn arguments are identical.
        /// </summary>
        public static oqlhki svrmsm => new oqlhki(oqlhjg.enpngm, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsn => new oqlhki(oqlhjg.enpngn, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmso => new oqlhki(oqlhjg.enpngo, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsp => new oqlhki(oqlhjg.enpngp, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsq => new oqlhki(oqlhjg.enpngq, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsr => new oqlhki(oqlhjg.enpngr, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmss => new oqlhki(oqlhjg.enpngs, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmst => new oqlhki(oqlhjg.enpngt, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsu => new oqlhki(oqlhjg.enpngu, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsv => new oqlhki(oqlhjg.enpngv, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsw => new oqlhki(oqlhjg.enpngw, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsx => new oqlhki(oqlhjg.enpngx, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsy => new oqlhki(oqlhjg.enpngy, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmsz => new oqlhki(oqlhjg.enpngz, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// Reading this property twice yields two separately constructed oqlhki values. A caller
        /// that needs one object to compare or mutate must keep the first result instead of reading
        /// the property again.
        /// </summary>
        public static oqlhki svrmta => new oqlhki(oqlhjg.enpnha, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtb => new oqlhki(oqlhjg.enpnhb, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtc => new oqlhki(oqlhjg.enpnhc, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtd => new oqlhki(oqlhjg.enpnhd, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmte => new oqlhki(oqlhjg.enpnhe, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtf => new oqlhki(oqlhjg.enpnhf, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtg => new oqlhki(oqlhjg.enpnhg, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmth => new oqlhki(oqlhjg.enpnhh, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmti => new oqlhki(oqlhjg.enpnhi, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtj => new oqlhki(oqlhjg.enpnhj, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtk => new oqlhki(oqlhjg.enpnhk, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtl => new oqlhki(oqlhjg.enpnhl, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtm => new oqlhki(oqlhjg.enpnhm, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtn => new oqlhki(oqlhjg.enpnhn, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmto => new oqlhki(oqlhjg.enpnho, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtp => new oqlhki(oqlhjg.enpnhp, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtq => new oqlhki(oqlhjg.enpnhq, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtr => new oqlhki(oqlhjg.enpnhr, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmts => new oqlhki(oqlhjg.enpnhs, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtt => new oqlhki(oqlhjg.enpnht, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtu => new oqlhki(oqlhjg.enpnhu, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtv => new oqlhki(oqlhjg.enpnhv, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtw => new oqlhki(oqlhjg.enpnhw, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtx => new oqlhki(oqlhjg.enpnhx, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmty => new oqlhki(oqlhjg.enpnhy, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmtz => new oqlhki(oqlhjg.enpnhz, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// Like every entry, this one passes the member's value as it stands at the moment of the
        /// read. If oqlhjg.enpnia is a mutable static, later reads reflect whatever it holds then,
        /// not what it held when the class was first used.
        /// </summary>
        public static oqlhki svrmua => new oqlhki(oqlhjg.enpnia, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmub => new oqlhki(oqlhjg.enpnib, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuc => new oqlhki(oqlhjg.enpnic, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmud => new oqlhki(oqlhjg.enpnid, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmue => new oqlhki(oqlhjg.enpnie, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuf => new oqlhki(oqlhjg.enpnif, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmug => new oqlhki(oqlhjg.enpnig, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuh => new oqlhki(oqlhjg.enpnih, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmui => new oqlhki(oqlhjg.enpnii, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuj => new oqlhki(oqlhjg.enpnij, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuk => new oqlhki(oqlhjg.enpnik, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmul => new oqlhki(oqlhjg.enpnil, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmum => new oqlhki(oqlhjg.enpnim, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmun => new oqlhki(oqlhjg.enpnin, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuo => new oqlhki(oqlhjg.enpnio, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmup => new oqlhki(oqlhjg.enpnip, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuq => new oqlhki(oqlhjg.enpniq, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmur => new oqlhki(oqlhjg.enpnir, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmus => new oqlhki(oqlhjg.enpnis, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmut => new oqlhki(oqlhjg.enpnit, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuu => new oqlhki(oqlhjg.enpniu, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuv => new oqlhki(oqlhjg.enpniv, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuw => new oqlhki(oqlhjg.enpniw, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmux => new oqlhki(oqlhjg.enpnix, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuy => new oqlhki(oqlhjg.enpniy, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmuz => new oqlhki(oqlhjg.enpniz, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// The literal argument 1 is the same in all properties, so only the first constructor
        /// argument distinguishes one entry from another. The properties differ only in which
        /// oqlhjg member they wrap.
        /// </summary>
        public static oqlhki svrmva => new oqlhki(oqlhjg.enpnja, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvb => new oqlhki(oqlhjg.enpnjb, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvc => new oqlhki(oqlhjg.enpnjc, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvd => new oqlhki(oqlhjg.enpnjd, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmve => new oqlhki(oqlhjg.enpnje, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvf => new oqlhki(oqlhjg.enpnjf, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvg => new oqlhki(oqlhjg.enpnjg, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvh => new oqlhki(oqlhjg.enpnjh, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvi => new oqlhki(oqlhjg.enpnji, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvj => new oqlhki(oqlhjg.enpnjj, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvk => new oqlhki(oqlhjg.enpnjk, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvl => new oqlhki(oqlhjg.enpnjl, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvm => new oqlhki(oqlhjg.enpnjm, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvn => new oqlhki(oqlhjg.enpnjn, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvo => new oqlhki(oqlhjg.enpnjo, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvp => new oqlhki(oqlhjg.enpnjp, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvq => new oqlhki(oqlhjg.enpnjq, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvr => new oqlhki(oqlhjg.enpnjr, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvs => new oqlhki(oqlhjg.enpnjs, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvt => new oqlhki(oqlhjg.enpnjt, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvu => new oqlhki(oqlhjg.enpnju, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvv => new oqlhki(oqlhjg.enpnjv, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvw => new oqlhki(oqlhjg.enpnjw, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvx => new oqlhki(oqlhjg.enpnjx, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvy => new oqlhki(oqlhjg.enpnjy, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmvz => new oqlhki(oqlhjg.enpnjz, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// Nothing in this class catches exceptions. A failure inside mkhgyn or the oqlhki
        /// constructor propagates straight to the code that read the property, and that read
        /// produces no value.
        /// </summary>
        public static oqlhki svrmwa => new oqlhki(oqlhjg.enpnka, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwb => new oqlhki(oqlhjg.enpnkb, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwc => new oqlhki(oqlhjg.enpnkc, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwd => new oqlhki(oqlhjg.enpnkd, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwe => new oqlhki(oqlhjg.enpnke, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwf => new oqlhki(oqlhjg.enpnkf, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwg => new oqlhki(oqlhjg.enpnkg, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwh => new oqlhki(oqlhjg.enpnkh, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwi => new oqlhki(oqlhjg.enpnki, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwj => new oqlhki(oqlhjg.enpnkj, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// Each read costs one member access, one call to mkhgyn and one construction. In a loop
        /// that reads the same property repeatedly, moving the read out of the loop avoids
        /// repeating all three.
        /// </summary>
        public static oqlhki svrmwk => new oqlhki(oqlhjg.enpnkk, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwl => new oqlhki(oqlhjg.enpnkl, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwm => new oqlhki(oqlhjg.enpnkm, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwn => new oqlhki(oqlhjg.enpnkn, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwo => new oqlhki(oqlhjg.enpnko, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwp => new oqlhki(oqlhjg.enpnkp, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwq => new oqlhki(oqlhjg.enpnkq, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwr => new oqlhki(oqlhjg.enpnkr, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmws => new oqlhki(oqlhjg.enpnks, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwt => new oqlhki(oqlhjg.enpnkt, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwu => new oqlhki(oqlhjg.enpnku, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwv => new oqlhki(oqlhjg.enpnkv, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmww => new oqlhki(oqlhjg.enpnkw, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwx => new oqlhki(oqlhjg.enpnkx, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwy => new oqlhki(oqlhjg.enpnky, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmwz => new oqlhki(oqlhjg.enpnkz, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// No property reads the same oqlhjg member as another, so each property name maps
        /// one-to-one onto a distinct source member. Callers pick a source member by choosing the
        /// property, so that pairing must stay intact when entries are added or reordered.
        /// </summary>
        public static oqlhki svrmxa => new oqlhki(oqlhjg.enpnla, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxb => new oqlhki(oqlhjg.enpnlb, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxc => new oqlhki(oqlhjg.enpnlc, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxd => new oqlhki(oqlhjg.enpnld, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxe => new oqlhki(oqlhjg.enpnle, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxf => new oqlhki(oqlhjg.enpnlf, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxg => new oqlhki(oqlhjg.enpnlg, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxh => new oqlhki(oqlhjg.enpnlh, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxi => new oqlhki(oqlhjg.enpnli, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxj => new oqlhki(oqlhjg.enpnlj, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxk => new oqlhki(oqlhjg.enpnlk, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxl => new oqlhki(oqlhjg.enpnll, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxm => new oqlhki(oqlhjg.enpnlm, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxn => new oqlhki(oqlhjg.enpnln, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxo => new oqlhki(oqlhjg.enpnlo, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxp => new oqlhki(oqlhjg.enpnlp, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxq => new oqlhki(oqlhjg.enpnlq, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxr => new oqlhki(oqlhjg.enpnlr, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxs => new oqlhki(oqlhjg.enpnls, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxt => new oqlhki(oqlhjg.enpnlt, oqlkwl.mkhgyn(1) != 0);
        public static oqlhki svrmxu => new oqlhki(oqlhjg.enpnlu, oqlkwl.mkhgyn(1) != 0);
        /// <summary>
        /// This is the last entry of the sequence. A property appended after it would follow the
        /// same shape, naming its own oqlhjg member and repeating the mkhgyn(1) != 0 flag so that
        /// it behaves like the others.
        /// </summary>
        public static oqlhki svrmxv => new oqlhki(oqlhjg.enpnlv, oqlkwl.mkhgyn(1) != 0);
    }
}
