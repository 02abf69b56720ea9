/*
 * Holds 137 LINQ to XML names as static fields of one internal class and fills them all in a
 * single static constructor. Each field gets the result of ffqpte.aciswh called with an integer.
 * Callers need no set-up call, because the runtime runs that constructor once, before the first
 * field is read. Being internal, the fields are reachable only from code in this assembly.
 */
namespace Iron.Pdf.Extensions;

using System.Xml.Linq;

/// <summary>
/// The class is static, so it has no instances. Because it declares an explicit static constructor,
/// initialization happens exactly at the first access to any of its fields, not at some earlier
/// point the runtime might choose.
/// </summary>
internal static class DocumentXNames {
    /// <summary>
    /// Every field is null until the static constructor assigns it, and reading any field triggers
    /// that constructor first. None of the fields is readonly, so an assignment from elsewhere in
    /// the assembly would change the value for every later reader.
    /// </summary>
    public static XName Name001;

    /// <summary>
    /// LINQ to XML atomizes XName values, so equal expanded names share one instance. That makes
    /// comparing two of these names with == a cheap reference check.
    /// </summary>
    public static XName Name002;

    public static XName Name003;

    public static XName Name004;

    public static XName Name005;

    public static XName Name006;

    public static XName Name007;

    public static XName Name008;

    public static XName Name009;

    public static XName Name010;

    public static XName Name011;

    public static XName Name012;

    public static XName Name013;

    public static XName Name014;

    public static XName Name015;

    public static XName Name016;

    public static XName Name017;

    public static XName Name018;

    public static XName Name019;

    public static XName Name020;

    public static XName Name021;

    public static XName Name022;

    public static XName Name023;

    public static XName Name024;

    public static XName Name025;

    public static XName Name026;

    public static XName Name027;

    public static XName Name028;

    public static XName Name029;

    public static XName Name030;

    public static XName Name031;

    public static XName Name032;

    public static XName Name033;

    public static XName Name034;

    public static XName Name035;

    public static XName Name036;

    public static XName Name037;

    public static XName Name038;

    public static XName Name039;

    public static XName Name040;

    public static XName Name041;

    public static XName Name042;

    public static XName Name043;

    public static XName Name044;

    public static XName Name045;

    public static XName Name046;

    public static XName Name047;

    public static XName Name048;

    public static XName Name049;

    public static XName Name050;

    public static XName Name051;

    public static XName Name052;

    public static XName Name053;

    public static XName Name054;

    public static XName Name055;

    public static XName Name056;

    public static XName Name057;

    public static XName Name058;

    public static XName Name059;

    public static XName Name060;

    public static XName Name061;

    public static XName Name062;

    public static XName Name063;

    public static XName Name064;

    public static XName Name065;

    public static XName Name066;

    public static XName Name067;

    public static XName Name068;

    public static XName Name069;

    public static XName Name070;

    public static XName Name071;

    public static XName Name072;

    public static XName Name073;

    public static XName Name074;

    public static XName Name075;

    public static XName Name076;

    public static XName Name077;

    public static XName Name078;

    public static XName Name079;

    public static XName Name080;

    public static XName Name081;

    public static XName Name082;

    public static XName Name083;

    public static XName Name084;

    public static XName Name085;

    public static XName Name086;

    public static XName Name087;

    public static XName Name088;

    public static XName Name089;

    public static XName Name090;

    public static XName Name091;

    public static XName Name092;

    public static XName Name093;

    public static XName Name094;

    public static XName Name095;

    public static XName Name096;

    public static XName Name097;

    public static XName Name098;

    public static XName Name099;

    public static XName Name100;

    public static XName Name101;

    public static XName Name102;

    public static XName Name103;

    public static XName Name104;

    public static XName Name105;

    public static XName Name106;

    public static XName Name107;

    public static XName Name108;

    public static XName Name109;

    public static XName Name110;

    public static XName Name111;

    public static XName Name112;

    public static XName Name113;

    public static XName Name114;

    public static XName Name115;

    public static XName Name116;

    public static XName Name117;

    public static XName Name118;

    public static XName Name119;

    public static XName Name120;

    public static XName Name121;

    public static XName Name122;

    public static XName Name123;

    public static XName Name124;

    public static XName Name125;

    public static XName Name126;

    public static XName Name127;

    public static XName Name128;

    public static XName Name129;

    public static XName Name130;

    public static XName Name131;

    public static XName Name132;

    public static XName Name133;

    public static XName Name134;

    public static XName Name135;

    public static XName Name136;

    public static XName Name137;

    /// <summary>
    /// Runs once per application domain, and the runtime makes any other threads that touch the
    /// type wait until it finishes. If any of the 137 calls throws, the type stays uninitialized.
    /// Every later access to any field then throws TypeInitializationException, not just access to
    /// the field whose call failed.
    /// </summary>
    static DocumentXNames() {
        // 5978 + 642748 is a constant expression equal to 648726, so this call receives a plain
        // integer just like the lines below.
        Name001 = ffqpte.aciswh(5978 + 642748);
        // Each field holds whatever ffqpte.aciswh returns for its number. Editing a number here
        // changes the name seen by every reader of that field.
        Name002 = ffqpte.aciswh(648750);
        Name003 = ffqpte.aciswh(648744);
        Name004 = ffqpte.aciswh(648737);
        Name005 = ffqpte.aciswh(648759);
        Name006 = ffqpte.aciswh(648774);
        Name007 = ffqpte.aciswh(648792);
        Name008 = ffqpte.aciswh(648803);
        Name009 = ffqpte.aciswh(648818);
        Name010 = ffqpte.aciswh(648844);
        Name011 = ffqpte.aciswh(648834);
        Name012 = ffqpte.aciswh(648852);
        Name013 = ffqpte.aciswh(648872);
        Name014 = ffqpte.aciswh(648888);
        Name015 = ffqpte.aciswh(648909);
        Name016 = ffqpte.aciswh(648922);
        Name017 = ffqpte.aciswh(648932);
        Name018 = ffqpte.aciswh(648971);
        Name019 = ffqpte.aciswh(648961);
        Name020 = ffqpte.aciswh(648984);
        Name021 = ffqpte.aciswh(648976);
        Name022 = ffqpte.aciswh(648997);
        Name023 = ffqpte.aciswh(649012);
        Name024 = ffqpte.aciswh(649028);
        Name025 = ffqpte.aciswh(649040);
        Name026 = ffqpte.aciswh(649056);
        Name027 = ffqpte.aciswh(649076);
        Name028 = ffqpte.aciswh(649097);
        Name029 = ffqpte.aciswh(649113);
        Name030 = ffqpte.aciswh(649134);
        Name031 = ffqpte.aciswh(649142);
        Name032 = ffqpte.aciswh(649160);
        Name033 = ffqpte.aciswh(649181);
        Name034 = ffqpte.aciswh(649196);
        Name035 = ffqpte.aciswh(649214);
        // Arguments do not follow field order. Name035 gets 649214, and Name036 then starts a
        // lower run at 648200 that continues to Name069 at 648692.
        Name036 = ffqpte.aciswh(648200);
        Name037 = ffqpte.aciswh(648215);
        Name038 = ffqpte.aciswh(648230);
        Name039 = ffqpte.aciswh(648255);
        Name040 = ffqpte.aciswh(648266);
        Name041 = ffqpte.aciswh(648283);
        Name042 = ffqpte.aciswh(648300);
        // Small reversals also occur inside a run: here 648300 is followed by 648290. Each field
        // is tied to its own argument, not to its position in the list.
        Name043 = ffqpte.aciswh(648290);
        Name044 = ffqpte.aciswh(648304);
        Name045 = ffqpte.aciswh(648351);
        Name046 = ffqpte.aciswh(648336);
        Name047 = ffqpte.aciswh(648357);
        Name048 = ffqpte.aciswh(648383);
        Name049 = ffqpte.aciswh(648399);
        Name050 = ffqpte.aciswh(648386);
        Name051 = ffqpte.aciswh(648430);
        Name052 = ffqpte.aciswh(648444);
        Name053 = ffqpte.aciswh(648466);
        Name054 = ffqpte.aciswh(648485);
        Name055 = ffqpte.aciswh(648506);
        Name056 = ffqpte.aciswh(648526);
        Name057 = ffqpte.aciswh(648519);
        Name058 = ffqpte.aciswh(648512);
        Name059 = ffqpte.aciswh(648531);
        Name060 = ffqpte.aciswh(648549);
        Name061 = ffqpte.aciswh(648562);
        Name062 = ffqpte.aciswh(648578);
        Name063 = ffqpte.aciswh(648600);
        Name064 = ffqpte.aciswh(648599);
        Name065 = ffqpte.aciswh(648614);
        Name066 = ffqpte.aciswh(648631);
        Name067 = ffqpte.aciswh(648665);
        Name068 = ffqpte.aciswh(648672);
        Name069 = ffqpte.aciswh(648692);
        // From here the arguments jump to 649743 and climb unevenly up to 650232 at Name099.
        // Name071 already steps back down to 649735.
        Name070 = ffqpte.aciswh(649743);
        Name071 = ffqpte.aciswh(649735);
        Name072 = ffqpte.aciswh(649759);
        Name073 = ffqpte.aciswh(649749);
        Name074 = ffqpte.aciswh(649769);
        Name075 = ffqpte.aciswh(649806);
        Name076 = ffqpte.aciswh(649820);
        Name077 = ffqpte.aciswh(649828);
        Name078 = ffqpte.aciswh(649840);
        Name079 = ffqpte.aciswh(649879);
        Name080 = ffqpte.aciswh(649928);
        Name081 = ffqpte.aciswh(649945);
        Name082 = ffqpte.aciswh(650009);
        Name083 = ffqpte.aciswh(650023);
        Name084 = ffqpte.aciswh(650036);
        Name085 = ffqpte.aciswh(650033);
        Name086 = ffqpte.aciswh(650052);
        Name087 = ffqpte.aciswh(650074);
        Name088 = ffqpte.aciswh(650092);
        Name089 = ffqpte.aciswh(650108);
        Name090 = ffqpte.aciswh(650105);
        Name091 = ffqpte.aciswh(650117);
        Name092 = ffqpte.aciswh(650157);
        Name093 = ffqpte.aciswh(650172);
        Name094 = ffqpte.aciswh(650169);
        Name095 = ffqpte.aciswh(650163);
        Name096 = ffqpte.aciswh(650179);
        Name097 = ffqpte.aciswh(650204);
        Name098 = ffqpte.aciswh(650223);
        Name099 = ffqpte.aciswh(650232);
        // Name100 begins another run at 649219, just above Name035's 649214. This run ends at
        // 649674 with Name137.
        Name100 = ffqpte.aciswh(649219);
        Name101 = ffqpte.aciswh(649237);
        Name102 = ffqpte.aciswh(649279);
        Name103 = ffqpte.aciswh(649267);
        Name104 = ffqpte.aciswh(649288);
        Name105 = ffqpte.aciswh(649303);
        Name106 = ffqpte.aciswh(649314);
        Name107 = ffqpte.aciswh(649357);
        Name108 = ffqpte.aciswh(649364);
        Name109 = ffqpte.aciswh(649407);
        Name110 = ffqpte.aciswh(649401);
        Name111 = ffqpte.aciswh(649392);
        Name112 = ffqpte.aciswh(649412);
        Name113 = ffqpte.aciswh(649409);
        Name114 = ffqpte.aciswh(649430);
        Name115 = ffqpte.aciswh(649448);
        Name116 = ffqpte.aciswh(649458);
        Name117 = ffqpte.aciswh(649479);
        Name118 = ffqpte.aciswh(649473);
        Name119 = ffqpte.aciswh(649488);
        Name120 = ffqpte.aciswh(649508);
        Name121 = ffqpte.aciswh(649534);
        Name122 = ffqpte.aciswh(649524);
        Name123 = ffqpte.aciswh(649520);
        Name124 = ffqpte.aciswh(649549);
        Name125 = ffqpte.aciswh(649541);
        Name126 = ffqpte.aciswh(649583);
        Name127 = ffqpte.aciswh(649576);
        Name128 = ffqpte.aciswh(649572);
        Name129 = ffqpte.aciswh(649568);
        Name130 = ffqpte.aciswh(649594);
        Name131 = ffqpte.aciswh(649614);
        Name132 = ffqpte.aciswh(649608);
        Name133 = ffqpte.aciswh(649627);
        Name134 = ffqpte.aciswh(649647);
        Name135 = ffqpte.aciswh(649635);
        Name136 = ffqpte.aciswh(649659);
        // This is the last assignment. Once it returns, the constructor is complete and all 137
        // fields hold their values for every reader.
        Name137 = ffqpte.aciswh(649674);
    }
}
