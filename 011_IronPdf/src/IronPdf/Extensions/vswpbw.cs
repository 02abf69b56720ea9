/*
 * Keeps a drawing state and a string-formatting helper. vswpbw holds a current color, three
 * selected objects (vswpbr, vswpbt, vswpbv), a Point, origin, divisor and scale values, an
 * ArrayList object table and a Stack of saved vswpbw states. ajpxhm moves a table entry into the
 * state and forwards its settings to a vswovm canvas. ajpxhk pops saved states and copies the last
 * one back in through hcyxol. ajpxho, ajpxhp and ajpxhn map values through the origin, divisor and
 * scale fields. vswpbx builds a string table once and uses it in rghubw to escape text; it also
 * formats colors and maps style numbers to strings.
 */
using igaszu = System.Drawing;
using igasza = System.Collections;
namespace IronPdf.Extensions {
  /// <summary>
  /// A state is either built by the parameterless constructor or copied from another one with
  /// vswpbw(source). Either way the copy takes the source's Stack instance, so pushes and pops
  /// through one state are seen by the other.
  /// </summary>
  internal sealed class vswpbw {
    public static int mbcvoi;
    public static int mbcvoj;
    public static int mbcvok;
    public static int mbcvol;
    public static int mbcvom;
    public static int mbcvon;
    public static int mbcvoo;
    public static int mbcvop;
    public static int mbcvoq;
    public static int mbcvor;
    public static int mbcvos;
    public static int mbcvot;
    /// <summary>
    /// Current color, read and written through hcyxoa. ajpxhm sends it to the canvas when a
    /// selected vswpbr has the style that matches vswqqf.ymnhmm(6).
    /// </summary>
    public vswomr mbcvou = vswomr.dhutpx;
    /// <summary>
    /// Selected objects. ajpxhm replaces them from the object table according to each entry's
    /// gtdvvk kind, and hcyxob, hcyxoc and hcyxod expose them read-only.
    /// </summary>
    public vswpbr mbcvov;
    public vswpbt mbcvow;
    public vswpbv mbcvox;
    public igaszu::Point mbcvoy;
    public vswomr mbcvoz = vswomr.dhutpm;
    /// <summary>
    /// Divisors for x and y. mbcvpa divides in ajpxho and in the width that ajpxhm sends; mbcvpb
    /// divides in ajpxhp. Because the dividend is already a float, a zero divisor yields infinity
    /// or NaN instead of throwing.
    /// </summary>
    public int mbcvpa;
    public int mbcvpb;
    /// <summary>
    /// This flag changes only through hcyxoi and hcyxoj, which call the canvas only when the flag
    /// actually flips. hcyxok reports it, and hcyxol may copy it from another state.
    /// </summary>
    public int mbcvpc = vswqqf.ymnhmm(1);
    /// <summary>
    /// Object table. ajpxhj frees an entry by setting it to null, and ajpxhh refills null slots
    /// before it appends, so the index of a live entry never shifts.
    /// </summary>
    public igasza::ArrayList mbcvpd;
    /// <summary>
    /// Origins for x and y. ajpxho and ajpxhp subtract them before dividing and scaling.
    /// </summary>
    public int mbcvpe;
    public int mbcvpf;
    /// <summary>
    /// Saved states, popped as vswpbw by ajpxhk. Its depth also sets how many rgfdua calls ajpxhi
    /// makes.
    /// </summary>
    public igasza::Stack mbcvpg;
    /// <summary>
    /// Scale factors for x and y. They multiply in ajpxho and ajpxhp, and their comparison with
    /// vswqqf.ymnhmo(1) decides the sign handling in ajpxhn.
    /// </summary>
    public float mbcvph;
    public float mbcvpi;
    public int mbcvpj;
    /// <summary>
    /// These initializers read the static mbcvoj and mbcvoi at construction time. Changing those
    /// statics later affects only states created afterwards.
    /// </summary>
    public int mbcvpk = mbcvoj;
    public int mbcvpl = mbcvoi;
    /// <summary>
    /// Creates the saved-state stack first. It then runs a step loop whose cases create the vswpbt,
    /// Point, vswpbr, vswpbv and ArrayList instances. The loop is endless except for the return in
    /// the step-215 case, so construction finishes only when that case is reached.
    /// </summary>
    public vswpbw() {
      {
        mbcvpg = new igasza::Stack();
      }
      int step = 0;
      int branch = 0;
      int code = 0;
      int state = 0;
      // Each pass XORs step, branch or code with a value from vswqqf.ymnhmm or another helper and
      // picks the next state from the result. Which field is set next therefore depends on the
      // values those helpers return.
      while (true) {
        switch (state) {
          case 0:
            step = vswqqf.ymnhmm(83);
            branch = 29;
            state = 1;
            break;
          case 1:
            branch ^= vswqqf.ymnhmm(355);
            state = 4;
            break;
          case 2:
            step ^= vswqqf.ymnhmm(344);
            state = 5;
            break;
          case 3:
            code ^= vswqqf.ymnhmm(345);
            switch (code) {
              case -202:
                switch (branch) {
                  case 205:
                    state = 6;
                    break;
                  case 206:
                    state = 7;
                    break;
                  case 207:
                    state = 0;
                    break;
                  case 208:
                    state = 2;
                    break;
                  default:
                    code = vswlvz.qmhpqr(109);
                    state = 3;
                    break;
                }
                break;
              case -201:
                state = 5;
                break;
              case -200:
                code = -22;
                state = 3;
                break;
              case -199:
                state = 1;
                break;
              default:
                state = 4;
                break;
            }
            break;
          case 4:
            code = vswnqy.ldxurm(89);
            state = 3;
            break;
          case 5:
            branch = vswqqf.ymnhmm(0);
            code = -21;
            state = 3;
            break;
          // Only this state writes fields. Each case sets at most one field, gives step a new
          // value and goes back through state 2 to be re-dispatched.
          case 6:
            switch (step) {
              case 209:
                mbcvow = new vswpbt();
                step = 24;
                state = 2;
                break;
              case 210:
                mbcvoy = new igaszu::Point(vswqqf.ymnhmm(0), vswqqf.ymnhmm(0));
                step = 26;
                state = 2;
                break;
              case 211:
                mbcvov = new vswpbr();
                step = 30;
                state = 2;
                break;
              case 212:
                step = 27;
                state = 2;
                break;
              case 213:
                mbcvox = new vswpbv();
                step = 28;
                state = 2;
                break;
              case 214:
                mbcvpd = new igasza::ArrayList();
                step = vswqqf.ymnhmm(87);
                state = 2;
                break;
              case 215:
                return;
              default:
                branch = 2;
                state = 1;
                break;
            }
            break;
          case 7:
            branch = vswqqf.ymnhmm(7);
            state = 1;
            break;
        }
      }
    }
    /// <summary>
    /// Nothing runs here except the hcyxol setter. mbcvpg therefore starts null and is replaced by
    /// the source's own Stack, not by a new one. A null source throws NullReferenceException inside
    /// the setter.
    /// </summary>
    public vswpbw(vswpbw source) {
      hcyxol = source;
    }
    /// <summary>
    /// Scans the table and stores item in the first null slot it finds, or appends item when no
    /// slot is free. The same item passed twice is stored twice.
    /// </summary>
    public void ajpxhh(vswpbu item) {
      int index = vswqqf.ymnhmm(0);
      while (index < mbcvpd.Count) {
        if (mbcvpd[index] == null) {
          mbcvpd[index] = item;
          return;
        }
        index += vswqqf.ymnhmm(1);
      }
      mbcvpd.Add(item);
    }
    /// <summary>
    /// Counts down from mbcvpg.Count and calls canvas.rgfdua on each pass. It never pops, so the
    /// saved states remain; an empty stack makes no call.
    /// </summary>
    public void ajpxhi(vswovm canvas) {
      for (int remaining = mbcvpg.Count; remaining > vswqqf.ymnhmm(0); remaining -= vswqqf.ymnhmm(1))
        canvas.rgfdua();
    }
    /// <summary>
    /// Sets the slot to null instead of removing it, so later indices keep their meaning. ajpxhm
    /// then ignores this index and ajpxhh may reuse it. An index outside the list throws
    /// ArgumentOutOfRangeException from ArrayList.
    /// </summary>
    public void ajpxhj(int index) {
      mbcvpd[index] = null;
    }
    /// <summary>
    /// Decides how many saved states to pop. In the first branch, Count − level counts the entries
    /// above depth level, so five saved states with level 2 give three pops. In the other branch,
    /// −level is capped at Count, so level −7 with five states pops all five.
    /// </summary>
    public void ajpxhk(int level, vswovm canvas) {
      int count = level >= vswqqf.ymnhmm(0) ? System.Math.Max(mbcvpg.Count - level, vswqqf.ymnhmm(0)) : System.Math.Min(-level, mbcvpg.Count);
      if (count == 0)
        return;
      vswpbw saved = null;
      // Every pop is matched by one canvas.rgfdua call. Only the last popped state is kept.
      for (; count != 0; count -= vswqqf.ymnhmm(1)) {
        canvas.rgfdua();
        saved = (vswpbw)mbcvpg.Pop();
      }
      // Copies the deepest popped state into this one through the hcyxol setter; the states popped
      // before it are dropped.
      hcyxol = saved;
    }
    /// <summary>
    /// Moves the table entry at index into the state according to its gtdvvk kind. One kind
    /// replaces mbcvox and goes on to the step loop below. Another replaces mbcvov and may send a
    /// color, and a third replaces mbcvow. A null slot or any other kind changes nothing. If the
    /// kind does not match the entry's real type, the cast throws InvalidCastException.
    /// </summary>
    public void ajpxhm(int index, vswovm canvas) {
      int style = default;
      vswomr color = default;
      vswpbu item = (vswpbu)mbcvpd[index];
      if (item == null)
        return;
      switch (item.gtdvvk - vswqqf.ymnhmm(1)) {
        case 0:
          mbcvox = (vswpbv)item;
          break;
        case 1:
          mbcvov = (vswpbr)item;
          style = mbcvov.cngomz;
          // A vswpbr style of 0 sends the object's own color cngomx. The style that matches
          // vswqqf.ymnhmm(6) sends the state's color mbcvou instead. Any other style only changes
          // the selection.
          if (style == 0) {
            canvas.rgfdwe(mbcvov.cngomx);
            return;
          }
          if (style == vswqqf.ymnhmm(6))
            canvas.rgfdwe(mbcvou);
          return;
        case 2:
          mbcvow = (vswpbt)item;
          return;
        default:
          return;
      }
      // Only vswpbv selections reach this loop. It reads the new object's pcrdbm into style and
      // pcrdbk into color. It returns early for the style that matches vswqqf.ymnhmm(29);
      // otherwise it passes a width, the color and a style call to the canvas.
      int step = 0;
      int branch = 0;
      int code = 0;
      int state = 8;
      while (true) {
        switch (state) {
          case 5:
            step ^= vswqqf.ymnhmm(349);
            state = 7;
            break;
          case 6:
            branch ^= vswqqf.ymnhmm(296);
            switch (branch) {
              case 204:
                state = 8;
                break;
              case 205:
                switch (step) {
                  case 202:
                    state = 9;
                    break;
                  case 203:
                    step = 24;
                    state = 5;
                    break;
                  case 204:
                    style = mbcvox.pcrdbm;
                    step = 25;
                    state = 5;
                    break;
                  case 205:
                    color = mbcvox.pcrdbk;
                    step = vswqqf.ymnhmm(87);
                    state = 5;
                    break;
                  case 206:
                    state = 15;
                    break;
                  default:
                    branch = vswqqf.ymnhmm(17);
                    state = 6;
                    break;
                }
                break;
              case 206:
                branch = 8;
                state = 6;
                break;
              case 207:
                state = 5;
                break;
              default:
                state = 7;
                break;
            }
            break;
          case 7:
            branch = vswqqf.ymnhmm(4);
            state = 6;
            break;
          case 8:
            step = vswqqf.ymnhmm(89);
            branch = 9;
            state = 6;
            break;
          case 9:
            if (style == vswqqf.ymnhmm(29))
              return;
            step = 30;
            state = 5;
            break;
          case 14:
            code ^= vswqqf.ymnhmm(434);
            switch (code) {
              case -198:
                // The width scales pcrdbl by mbcvph / mbcvpa, the same x ratio ajpxho uses, and
                // drops the sign. For example, pcrdbl 10 with mbcvph 72 and mbcvpa 720 gives 1. A
                // negative mbcvph still yields a positive width.
                canvas.rgfdup(System.Math.Abs((mbcvox.pcrdbl * mbcvph) / mbcvpa));
                code = -14;
                break;
              case -197:
                // Style minus vswqqf.ymnhmm(1) selects one of four canvas calls: two with numeric
                // arguments and two with fixed strings. Each of them ends the method; any other
                // style moves on to the next code.
                switch (style - vswqqf.ymnhmm(1)) {
                  case 0:
                    canvas.rgfdun(vswqqf.ymnhmo(190), vswqqf.ymnhmo(124), vswqqf.ymnhmo(1));
                    return;
                  case 1:
                    canvas.rgfdul(vswqqf.ymnhmo(123), vswqqf.ymnhmo(1));
                    return;
                  case 2:
                    canvas.rgfduq(vswqqi.ymnhmw("", 57707));
                    return;
                  case 3:
                    canvas.rgfduq(vswqqi.ymnhmw("", 57447));
                    return;
                }
                code = -9;
                break;
              case -196:
                canvas.rgfdwg(color);
                code = -13;
                break;
              case -195:
                code = -12;
                break;
              case -194:
                // This path sends one numeric value through rgfduk and ends the method.
                canvas.rgfduk(vswqqf.ymnhmo(1));
                return;
              default:
                state = 15;
                break;
            }
            break;
          case 15:
            code = vswnjt.erbdvs(70);
            state = 14;
            break;
        }
      }
    }
    /// <summary>
    /// Negates length when the y scale mbcvpi is below vswqqf.ymnhmo(1). Then, when the x scale
    /// mbcvph is below that same threshold, subtracts the result from vswqqf.ymnhmp(88). For
    /// example, length 5 with only mbcvpi below the threshold returns −5. The double intermediate
    /// is narrowed back to float.
    /// </summary>
    public float ajpxhn(float length) {
      float value = mbcvpi < vswqqf.ymnhmo(1) ? -length : length;
      double result = mbcvph < vswqqf.ymnhmo(1) ? vswqqf.ymnhmp(88) - value : value;
      return (float)result;
    }
    /// <summary>
    /// Subtracts the x origin, multiplies by the x scale and divides by the x divisor. For example,
    /// x 150 with mbcvpe 50, mbcvph 72 and mbcvpa 100 gives 100 × 72 / 100 = 72.
    /// </summary>
    public float ajpxho(int x) {
      return ((float)x - (float)mbcvpe) * mbcvph / mbcvpa;
    }
    /// <summary>
    /// Divides the offset from the y origin by mbcvpb, subtracts that from vswqqf.ymnhmo(16) and
    /// multiplies by the y scale. For example, y 30 with mbcvpf 10 and mbcvpb 40 gives an offset of
    /// 0.5, so the result is (that constant − 0.5) × mbcvpi.
    /// </summary>
    public float ajpxhp(int y) {
      return (vswqqf.ymnhmo(16) - ((float)y - (float)mbcvpf) / mbcvpb) * mbcvpi;
    }
    public int hcyxnz { get {
        return mbcvpk;
      }
      set {
        mbcvpk = value;
      }
    }
    public vswomr hcyxoa { get {
        return mbcvou;
      }
      set {
        mbcvou = value;
      }
    }
    public vswpbr hcyxob { get {
        return mbcvov;
      }
    }
    public vswpbt hcyxoc { get {
        return mbcvow;
      }
    }
    public vswpbv hcyxod { get {
        return mbcvox;
      }
    }
    public igaszu::Point hcyxoe { get {
        return mbcvoy;
      }
      set {
        mbcvoy = value;
      }
    }
    public vswomr hcyxof { get {
        return mbcvoz;
      }
      set {
        mbcvoz = value;
      }
    }
    /// <summary>
    /// Write-only. The value feeds ajpxho and the width computed in ajpxhm.
    /// </summary>
    public int hcyxog { set {
        mbcvpa = value;
      }
    }
    public int hcyxoh { set {
        mbcvpb = value;
      }
    }
    /// <summary>
    /// The assigned canvas is not stored. When mbcvpc is 0, the flag becomes vswqqf.ymnhmm(1) and
    /// that same value is passed to rgfduo on the canvas; when the flag is already set, nothing is
    /// sent.
    /// </summary>
    public vswovm hcyxoi { set {
        if (mbcvpc == 0) {
          mbcvpc = vswqqf.ymnhmm(1);
          value.rgfduo(vswqqf.ymnhmm(1));
        }
      }
    }
    /// <summary>
    /// The reverse of hcyxoi: it calls rgfduo only when the flag is set, so repeated assignments
    /// never repeat a canvas call.
    /// </summary>
    public vswovm hcyxoj { set {
        if (mbcvpc != 0) {
          mbcvpc = vswqqf.ymnhmm(0);
          value.rgfduo(vswqqf.ymnhmm(0));
        }
      }
    }
    /// <summary>
    /// True when mbcvpc equals vswqqf.ymnhmm(0), the value hcyxoj stores.
    /// </summary>
    public bool hcyxok { get {
        return mbcvpc == vswqqf.ymnhmm(0);
      }
    }
    /// <summary>
    /// Turns this state into a copy of value. The stack reference is taken first and
    /// unconditionally; the step loop then copies the other fields one plain assignment at a time.
    /// Selected objects and the object table therefore end up shared with value, not cloned. The
    /// loop's only exit is the return in the step-220 case.
    /// </summary>
    public vswpbw hcyxol { set {
        mbcvpg = value.mbcvpg;
        int step = 0;
        int branch = 0;
        int code = 0;
        int state = 10;
        while (true) {
          switch (state) {
            case 0:
              step ^= vswqqf.ymnhmm(337);
              state = 5;
              break;
            case 1:
              branch ^= vswqqf.ymnhmm(341);
              state = 4;
              break;
            case 2:
              code ^= vswqqf.ymnhmm(337);
              switch (code + 210) {
                case 0:
                  state = 5;
                  break;
                case 1:
                  state = 7;
                  break;
                case 2:
                  code = -4;
                  state = 2;
                  break;
                case 3:
                  state = 1;
                  break;
                default:
                  state = 4;
                  break;
              }
              break;
            case 4:
              code = vswnjt.erbdvs(75);
              state = 2;
              break;
            case 5:
              branch = vswqnz.fdexvz(101);
              code = -3;
              state = 2;
              break;
            case 7:
              switch (branch) {
                case -197:
                  state = 0;
                  switch (step) {
                    case 202:
                      mbcvpc = value.mbcvpc;
                      step = 0;
                      break;
                    case 203:
                      mbcvpi = value.mbcvpi;
                      step = 16;
                      break;
                    case 204:
                      mbcvpe = value.mbcvpe;
                      step = 28;
                      break;
                    case 205:
                      mbcvou = value.mbcvou;
                      step = 21;
                      break;
                    case 206:
                      mbcvov = value.mbcvov;
                      step = 26;
                      break;
                    case 207:
                      mbcvox = value.mbcvox;
                      step = 2;
                      break;
                    case 208:
                      mbcvpf = value.mbcvpf;
                      step = 20;
                      break;
                    case 209:
                      mbcvpd = value.mbcvpd;
                      step = 23;
                      break;
                    case 210:
                      mbcvpk = value.mbcvpk;
                      step = 22;
                      break;
                    case 211:
                      step = 31;
                      break;
                    case 212:
                      mbcvpj = value.mbcvpj;
                      step = 6;
                      break;
                    case 213:
                      mbcvpb = value.mbcvpb;
                      step = 27;
                      break;
                    case 214:
                      mbcvow = value.mbcvow;
                      step = 1;
                      break;
                    case 215:
                      mbcvph = value.mbcvph;
                      step = 7;
                      break;
                    case 216:
                      mbcvpa = value.mbcvpa;
                      step = 25;
                      break;
                    case 217:
                      mbcvoz = value.mbcvoz;
                      step = 30;
                      break;
                    case 218:
                      mbcvpl = value.mbcvpl;
                      step = 24;
                      break;
                    case 219:
                      mbcvoy = value.mbcvoy;
                      step = 3;
                      break;
                    case 220:
                      return;
                    default:
                      branch = vswlvw.mfxues(80);
                      state = 1;
                      break;
                  }
                  break;
                case -196:
                  branch = -24;
                  state = 1;
                  break;
                case -195:
                  state = 10;
                  break;
                case -194:
                  state = 0;
                  break;
                default:
                  code = -30;
                  state = 2;
                  break;
              }
              break;
            case 10:
              step = vswqqf.ymnhmm(87);
              branch = -22;
              state = 1;
              break;
          }
        }
      }
    }
    /// <summary>
    /// Write-only origins for ajpxho and ajpxhp.
    /// </summary>
    public int hcyxom { set {
        mbcvpe = value;
      }
    }
    public int hcyxon { set {
        mbcvpf = value;
      }
    }
    public int hcyxoo { get {
        return mbcvpl;
      }
      set {
        mbcvpl = value;
      }
    }
    /// <summary>
    /// Write-only scale factors. Their comparison with vswqqf.ymnhmo(1) drives ajpxhn.
    /// </summary>
    public float hcyxop { set {
        mbcvph = value;
      }
    }
    public float hcyxoq { set {
        mbcvpi = value;
      }
    }
    public int hcyxor { get {
        return mbcvpj;
      }
      set {
        mbcvpj = value;
      }
    }
  }
  /// <summary>
  /// Formatting helpers backed by a string table that is filled once, when the type is first used.
  /// </summary>
  internal static class vswpbx {
    private static readonly string[] qxxaog;
    /// <summary>
    /// Fills the table in index ranges, either by formatting the index into a format string or, for
    /// one range, by using the character with that code. It then overwrites single slots here and
    /// in the step loop below.
    /// </summary>
    static vswpbx() {
      int tail = default;
      qxxaog = new string[vswqqf.ymnhmm(19)];
      for (int index = vswqqf.ymnhmm(0); index < vswqqf.ymnhmm(17); index += vswqqf.ymnhmm(1)) {
        qxxaog[index] = string.Format(vswqqi.ymnhmw("", 58837), index);
      }
      for (int index = vswqqf.ymnhmm(17); index < vswqqf.ymnhmm(38); index += vswqqf.ymnhmm(1)) {
        qxxaog[index] = string.Format(vswqqi.ymnhmw("", 57497), index);
      }
      for (int index = vswqqf.ymnhmm(38); index < vswqqf.ymnhmm(41); index += vswqqf.ymnhmm(1)) {
        qxxaog[index] = ((char)index).ToString();
      }
      qxxaog[vswqqf.ymnhmm(34)] = vswqqi.ymnhmw("", 60981);
      int step = vswqqf.ymnhmm(86);
      int branch = 6;
      int code = 0;
      int state = 5;
      while (state != -1) {
        switch (state) {
          case 4:
            step ^= vswqqf.ymnhmm(355);
            state = 8;
            break;
          case 5:
            branch ^= vswqqf.ymnhmm(344);
            state = 7;
            break;
          case 6:
            code ^= vswqqf.ymnhmm(345);
            switch (code) {
              case -209:
                switch (branch) {
                  case 198:
                    state = 9;
                    break;
                  case 199:
                    branch = 8;
                    state = 5;
                    break;
                  case 200:
                    step = vswqqf.ymnhmm(86);
                    branch = 6;
                    state = 5;
                    break;
                  case 201:
                    state = 4;
                    break;
                  default:
                    code = -30;
                    state = 6;
                    break;
                }
                break;
              case -208:
                state = 8;
                break;
              case -207:
                code = -29;
                state = 6;
                break;
              case -206:
                state = 5;
                break;
              default:
                state = 7;
                break;
            }
            break;
          case 7:
            code = vswqnz.fdexvz(92);
            state = 6;
            break;
          case 8:
            branch = vswqqf.ymnhmm(34);
            code = vswnqy.ldxurm(88);
            state = 6;
            break;
          case 9:
            switch (step) {
              case 205:
                qxxaog[vswqqf.ymnhmm(93)] = vswqqi.ymnhmw("", 60669);
                step = 30;
                state = 4;
                break;
              case 206:
                step = 3;
                state = 4;
                break;
              case 207:
                qxxaog[vswqqf.ymnhmm(43)] = vswqqi.ymnhmw("", 59214);
                step = 0;
                state = 4;
                break;
              case 208:
                qxxaog[vswqqf.ymnhmm(109)] = vswqqi.ymnhmw("", 63664);
                step = 31;
                state = 4;
                break;
              case 209:
                qxxaog[vswqqf.ymnhmm(17)] = vswqqi.ymnhmw("", 63341);
                step = 2;
                state = 4;
                break;
              case 210:
                tail = vswqqf.ymnhmm(41);
                step = 25;
                state = 4;
                break;
              case 211:
                qxxaog[vswqqf.ymnhmm(65)] = vswqqi.ymnhmw("", 61549);
                step = vswqqf.ymnhmm(87);
                state = 4;
                break;
              case 212:
                state = -1;
                break;
              default:
                branch = vswqqf.ymnhmm(35);
                state = 5;
                break;
            }
            break;
        }
      }
      // Formats every slot from tail up to the table length, overwriting whatever was stored there
      // earlier. tail is set in the step loop.
      while (tail < vswqqf.ymnhmm(19)) {
        qxxaog[tail] = string.Format(vswqqi.ymnhmw("", 57844), tail);
        tail += vswqqf.ymnhmm(1);
      }
    }
    /// <summary>
    /// Escapes text one character at a time. The preceding step loop only creates builder and sets
    /// index. A null text throws NullReferenceException at text.Length.
    /// </summary>
    public static string rghubw(string text) {
      System.Text.StringBuilder builder = null;
      int index = default;
      int length = text.Length;
      int step = vswlvz.qmhpqr(122);
      int branch = 13;
      int code = 0;
      int state = 1;
      while (state != -1) {
        switch (state) {
          case 0:
            step ^= vswqqf.ymnhmm(297);
            state = 5;
            break;
          case 1:
            branch ^= vswqqf.ymnhmm(308);
            state = 4;
            break;
          case 2:
            code ^= vswqqf.ymnhmm(351);
            switch (code + 203) {
              case 0:
                state = 5;
                break;
              case 1:
                state = 7;
                break;
              case 2:
                state = 8;
                break;
              case 3:
                state = 1;
                break;
              default:
                state = 4;
                break;
            }
            break;
          case 4:
            code = vswqnz.fdexvz(92);
            state = 2;
            break;
          case 5:
            branch = vswqqf.ymnhmm(6);
            code = -14;
            state = 2;
            break;
          case 7:
            code = vswnqy.ldxurm(87);
            state = 2;
            break;
          case 8:
            switch (branch) {
              case 197:
                step = vswlvz.qmhpqr(122);
                branch = 13;
                state = 1;
                break;
              case 198:
                branch = 3;
                state = 1;
                break;
              case 199:
                switch (step) {
                  case -212:
                    step = -21;
                    state = 0;
                    break;
                  case -211:
                    builder = new System.Text.StringBuilder();
                    step = -23;
                    state = 0;
                    break;
                  case -210:
                    index = vswqqf.ymnhmm(0);
                    step = -24;
                    state = 0;
                    break;
                  case -209:
                    state = -1;
                    break;
                  default:
                    branch = 0;
                    state = 1;
                    break;
                }
                break;
              case 200:
                state = 0;
                break;
              default:
                code = -1;
                state = 2;
                break;
            }
            break;
        }
      }
      while (index < length) {
        char ch = text[index];
        // A character whose code is below the table size vswqqf.ymnhmm(19) is replaced by its
        // table entry, and the bound keeps the lookup inside the table. Any other character
        // becomes a fixed prefix, its numeric code and a closing character.
        if (ch < vswqqf.ymnhmm(19))
          builder.Append(qxxaog[ch]);
        else
          builder.Append(vswqqi.ymnhmw("", 62677)).Append((int)ch).Append((char)vswqqf.ymnhmm(64));
        index += vswqqf.ymnhmm(1);
      }
      return builder.ToString();
    }
    /// <summary>
    /// Starts from a fixed prefix and appends gdljoj, gdljoi and gdljoh in that order, each written
    /// in the radix vswqqf.ymnhmm(37).
    /// </summary>
    public static string rghubx(vswomr color) {
      System.Text.StringBuilder a = new System.Text.StringBuilder(vswqqi.ymnhmw("", 62034));
      // A non-negative component below the radix has one digit, so one padding character keeps
      // every component at least two characters long.
      if (color.gdljoj < vswqqf.ymnhmm(37))
        a.Append((char)vswqqf.ymnhmm(98));
      // Convert.ToString accepts only radix 2, 8, 10 or 16 and throws ArgumentException for any
      // other.
      a.Append(System.Convert.ToString(color.gdljoj, vswqqf.ymnhmm(37)));
      if (color.gdljoi < vswqqf.ymnhmm(37))
        a.Append((char)vswqqf.ymnhmm(98));
      a.Append(System.Convert.ToString(color.gdljoi, vswqqf.ymnhmm(37)));
      if (color.gdljoh < vswqqf.ymnhmm(37))
        a.Append((char)vswqqf.ymnhmm(98));
      a.Append(System.Convert.ToString(color.gdljoh, vswqqf.ymnhmm(37)));
      return a.ToString();
    }
    /// <summary>
    /// Maps style numbers 0 to 8 to fixed strings, with 3 and 8 sharing one. Any other number,
    /// including a negative one, returns string.Empty.
    /// </summary>
    public static string rghuby(int style) {
      switch (style) {
        case 0:
          return vswqqi.ymnhmw("", 63117);
        case 1:
          return vswqqi.ymnhmw("", 63127);
        case 2:
          return vswqqi.ymnhmw("", 59972);
        case 3:
        case 8:
          return vswqqi.ymnhmw("", 62232);
        case 4:
          return vswqqi.ymnhmw("", 61792);
        case 5:
          return vswqqi.ymnhmw("", 63042);
        case 6:
          return vswqqi.ymnhmw("", 60746);
        case 7:
          return vswqqi.ymnhmw("", 60691);
      }
      return string.Empty;
    }
  }
}
