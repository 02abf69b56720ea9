/*
 * Holds a flat list of named integer constants and no logic. The values run from small numbers up
 * to 0xffff, and most larger codes are followed by a short run of small values counted from 0 or
 * 1. Nothing in the class links one constant to another, so any grouping comes only from
 * declaration order and blank lines.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// As const members of an internal class, each value is copied into the using code at compile
    /// time, so changing one takes effect in every caller in this assembly only when it is rebuilt.
    /// </summary>
    internal class dttjys
    {
    /// <summary>
    /// The small values after this code are 1, 2 and 4, all powers of two, so any mix of them
    /// combined with bitwise OR gives a distinct result; the 1, 2, 3 run after the next code lacks
    /// that property.
    /// </summary>
    public const int hrdwim = 0xfe; //254

    public const int hrdwin = 1;
    public const int hrdwio = 2;
    public const int hrdwip = 4;

    /// <summary>
    /// Small values repeat across groups (1 appears many times), so a bare small number cannot be
    /// mapped back to a single constant name.
    /// </summary>
    public const int hrdwiq = 0xff; //255

    public const int hrdwir = 1;
    public const int hrdwis = 2;
    public const int hrdwit = 3;

    /// <summary>
    /// Four consecutive codes, 0x100 to 0x103; the gaps between groups are irregular (0x103 jumps
    /// to 0x106), so no code can be computed from its neighbours.
    /// </summary>
    public const int hrdwiu = 0x100; //256
    public const int hrdwiv = 0x101; //257
    public const int hrdwiw = 0x102; //258
    public const int hrdwix = 0x103; //259

    /// <summary>
    /// This run counts 1 to 7 with no zero, and the 0x7ffe and 0x80xx values that follow sit in the
    /// same block, so small and large values are mixed within one stretch of declarations.
    /// </summary>
    public const int hrdwiy = 1;
    public const int hrdwiz = 2;
    public const int hrdwja = 3;
    public const int hrdwjb = 4;
    public const int hrdwjc = 5;
    public const int hrdwjd = 6;
    public const int hrdwje = 7;
    public const int hrdwjf = 0x7ffe; //32766
    public const int hrdwjg = 0x8003; //32771
    public const int hrdwjh = 0x8005; //32773
    public const int hrdwji = 0x8029; //32809
    public const int hrdwjj = 0x807f; //32895
    public const int hrdwjk = 0x8080; //32896
    public const int hrdwjl = 0x8081; //32897
    public const int hrdwjm = 0x8082; //32898
    public const int hrdwjn = 0x808c; //32908
    public const int hrdwjo = 0x808d; //32909
    public const int hrdwjp = 0x80b2; //32946
    /// <summary>
    /// hrdwjq keeps the small value 8 although it sits among 0x80xx codes; position in the list
    /// says nothing about magnitude.
    /// </summary>
    public const int hrdwjq = 8;
    public const int hrdwjr = 0x80b3; //32947
    /// <summary>
    /// hrdwjs, hrdwjt and hrdwju are 0x8765, 0x8774 and 0x8775, while hrdwqd further down holds
    /// 0x8773, the value just below hrdwjt.
    /// </summary>
    public const int hrdwjs = 0x8765; //34661
    public const int hrdwjt = 0x8774; //34676
    public const int hrdwju = 0x8775; //34677

    public const int hrdwjv = 0x106; //262

    /// <summary>
    /// This run starts at 0 rather than 1 and goes from 6 straight to 8.
    /// </summary>
    public const int hrdwjw = 0;
    public const int hrdwjx = 1;
    public const int hrdwjy = 2;
    public const int hrdwjz = 3;
    public const int hrdwka = 4;
    public const int hrdwkb = 5;
    public const int hrdwkc = 6;
    public const int hrdwkd = 8;

    /// <summary>
    /// Two adjacent 0x804x codes placed between the 0x106 and 0x107 groups, out of numeric order
    /// with their neighbours.
    /// </summary>
    public const int hrdwke = 0x804c; //32844
    public const int hrdwkf = 0x804d; //32845

    public const int hrdwkg = 0x107; //263

    public const int hrdwkh = 1;
    public const int hrdwki = 2;
    public const int hrdwkj = 3;

    public const int hrdwkk = 0x108; //264
    public const int hrdwkl = 0x109; //265

    public const int hrdwkm = 0x10a; //266

    public const int hrdwkn = 1;
    public const int hrdwko = 2;

    public const int hrdwkp = 0x10d; //269
    public const int hrdwkq = 0x10e; //270
    public const int hrdwkr = 0x10f; //271
    public const int hrdwks = 0x110; //272
    public const int hrdwkt = 0x111; //273
    public const int hrdwku = 0x112; //274

    public const int hrdwkv = 1;
    public const int hrdwkw = 2;
    public const int hrdwkx = 3;
    public const int hrdwky = 4;
    public const int hrdwkz = 5;
    public const int hrdwla = 6;
    public const int hrdwlb = 7;
    public const int hrdwlc = 8;

    public const int hrdwld = 0x115; //277
    public const int hrdwle = 0x116; //278
    public const int hrdwlf = 0x117; //279
    public const int hrdwlg = 0x118; //280
    public const int hrdwlh = 0x119; //281
    public const int hrdwli = 0x11a; //282
    public const int hrdwlj = 0x11b; //283
    public const int hrdwlk = 0x11c; //284

    public const int hrdwll = 1;
    public const int hrdwlm = 2;

    public const int hrdwln = 0x11d; //285
    public const int hrdwlo = 0x11e; //286
    public const int hrdwlp = 0x11f; //287
    public const int hrdwlq = 0x120; //288
    public const int hrdwlr = 0x121; //289
    public const int hrdwls = 0x122; //290

    public const int hrdwlt = 1;
    public const int hrdwlu = 2;
    public const int hrdwlv = 3;
    public const int hrdwlw = 4;
    public const int hrdwlx = 5;

    /// <summary>
    /// hrdwly and hrdwlz are adjacent codes, followed by another power-of-two run of 1, 2 and 4.
    /// </summary>
    public const int hrdwly = 0x123; //291
    public const int hrdwlz = 0x124; //292
    public const int hrdwma = 1;
    public const int hrdwmb = 2;
    public const int hrdwmc = 4;

    public const int hrdwmd = 0x125; //293
    /// <summary>
    /// hrdwme holds the small value 2 between two larger codes, 0x125 and 0x128.
    /// </summary>
    public const int hrdwme = 2;
    public const int hrdwmf = 0x128; //296

    public const int hrdwmg = 1;
    public const int hrdwmh = 2;
    public const int hrdwmi = 3;

    public const int hrdwmj = 0x129; //297
    public const int hrdwmk = 0x12c; //300

    public const int hrdwml = 1;
    public const int hrdwmm = 2;
    public const int hrdwmn = 3;
    public const int hrdwmo = 4;
    public const int hrdwmp = 5;

    public const int hrdwmq = 0x12d; //301
    public const int hrdwmr = 0x131; //305

    public const int hrdwms = 0x132; //306

    public const int hrdwmt = 0x13b; //315
    public const int hrdwmu = 0x13c; //316
    public const int hrdwmv = 0x13d; //317
    public const int hrdwmw = 0x13e; //318
    public const int hrdwmx = 0x13f; //319
    public const int hrdwmy = 0x140; //320
    public const int hrdwmz = 0x141; //321
    public const int hrdwna = 0x142; //322
    public const int hrdwnb = 0x143; //323
    public const int hrdwnc = 0x144; //324
    public const int hrdwnd = 0x145; //325
    public const int hrdwne = 0x146; //326
    public const int hrdwnf = 0x147; //327
    /// <summary>
    /// hrdwng is 0 and closes the block of thirteen consecutive codes from 0x13b to 0x147.
    /// </summary>
    public const int hrdwng = 0;

    public const int hrdwnh = 1;
    public const int hrdwni = 2;
    public const int hrdwnj = 0x148; //328

    public const int hrdwnk = 0x14a; //330
    public const int hrdwnl = 0x14c; //332

    public const int hrdwnm = 1;

    public const int hrdwnn = 0x14d; //333
    public const int hrdwno = 0x14e; //334

    public const int hrdwnp = 0x150; //336
    public const int hrdwnq = 0x151; //337

    public const int hrdwnr = 0x152; //338
    /// <summary>
    /// hrdwns, hrdwnt and hrdwnu run 0, 1, 2 across blank lines; hrdwnv then returns to the larger
    /// codes with 0x153, followed by 1 to 6.
    /// </summary>
    public const int hrdwns = 0;

    public const int hrdwnt = 1;

    public const int hrdwnu = 2;
    public const int hrdwnv = 0x153; //339
    public const int hrdwnw = 1;
    public const int hrdwnx = 2;
    public const int hrdwny = 3;
    public const int hrdwnz = 4;

    public const int hrdwoa = 5;

    public const int hrdwob = 6;

    public const int hrdwoc = 0x154; //340
    public const int hrdwod = 0x155; //341

    public const int hrdwoe = 0x15b; //347

    /// <summary>
    /// The codes jump from 0x15b to 0x200 here; hrdwoh holds 14, a lone small value inside this
    /// block.
    /// </summary>
    public const int hrdwof = 0x200; //512
    public const int hrdwog = 1;

    public const int hrdwoh = 14;
    public const int hrdwoi = 0x201; //513
    public const int hrdwoj = 0x202; //514
    public const int hrdwok = 0x203; //515
    public const int hrdwol = 0x205; //517
    public const int hrdwom = 0x206; //518
    public const int hrdwon = 0x207; //519
    public const int hrdwoo = 0x208; //520

    public const int hrdwop = 0x209; //521
    public const int hrdwoq = 0x211; //529
    public const int hrdwor = 0x212; //530
    public const int hrdwos = 0x213; //531
    public const int hrdwot = 1;
    public const int hrdwou = 2;

    public const int hrdwov = 0x214; //532
    /// <summary>
    /// From here to the end every code lies between 0x80b9 and 0xffff.
    /// </summary>
    public const int hrdwow = 0x80b9; //32953
    public const int hrdwox = 0x80ba; //32954
    public const int hrdwoy = 0x80bb; //32955

    public const int hrdwoz = 0x80bc; //32956

    public const int hrdwpa = 0x80e3; //32995
    public const int hrdwpb = 0x80e4; //32996
    public const int hrdwpc = 0x80e5; //32997
    public const int hrdwpd = 0x80e6; //32998
    public const int hrdwpe = 0x8214; //33300
    public const int hrdwpf = 0x8215; //33301

    public const int hrdwpg = 0x8216; //33302
    public const int hrdwph = 0x8217; //33303
    public const int hrdwpi = 0x8218; //33304
    public const int hrdwpj = 0x8219; //33305
    public const int hrdwpk = 0x821A; //33306
    public const int hrdwpl = 0x827D; //33405
    public const int hrdwpm = 0x8298; //33432
    public const int hrdwpn = 0x83BB; //33723
    public const int hrdwpo = 0x84E0; //34016
    public const int hrdwpp = 0x84E1; //34017
    public const int hrdwpq = 0x84E2; //34018
    public const int hrdwpr = 0x84E3; //34019
    public const int hrdwps = 0x84E4; //34020
    public const int hrdwpt = 0x84E5; //34021
    public const int hrdwpu = 0x84E6; //34022
    public const int hrdwpv = 0x84E7; //34023
    public const int hrdwpw = 0x84E8; //34024
    public const int hrdwpx = 0x84E9; //34025
    public const int hrdwpy = 0x84EA; //34026

    public const int hrdwpz = 0x84EB; //34027
    public const int hrdwqa = 0x84EC; //34028
    public const int hrdwqb = 0x84ED; //34029
    /// <summary>
    /// The order is not numeric here: 0x85B8, 0x8773 and 0x8649 follow one another, and 0x923F
    /// comes before 0x8871.
    /// </summary>
    public const int hrdwqc = 0x85B8; //34232
    public const int hrdwqd = 0x8773; //34675
    public const int hrdwqe = 0x8649; //34377
    public const int hrdwqf = 0x87BE; //34750
    public const int hrdwqg = 0x885C; //34908
    public const int hrdwqh = 0x885D; //34909
    public const int hrdwqi = 0x885E; //34910
    public const int hrdwqj = 0x923F; //37439
    public const int hrdwqk = 0x8871; //34929
    /// <summary>
    /// hrdwql is 0xffff, the largest value and the top of the unsigned 16-bit range; every constant
    /// in the class fits within that range.
    /// </summary>
    public const int hrdwql = 0xffff; //65535

}
}
