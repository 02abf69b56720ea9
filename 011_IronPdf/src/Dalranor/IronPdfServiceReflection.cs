#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>Holder for reflection information generated from the service proto file</summary>
  internal static class IronPdfServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for the service proto file</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field as the static constructor left it. Because the class has an explicit
      // static constructor, the runtime finishes that constructor before this read completes, so a
      // caller never sees the field's initial null. If the constructor threw, every read here
      // throws TypeInitializationException instead, for the rest of the application domain's life.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor and never reassigned, so every caller shares one
    /// descriptor instance. The runtime locks type initialization, so two threads reading
    /// Descriptor for the first time at once get the same fully linked value, not a partly built
    /// one.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first access to a static member of this class. The three steps have to
    /// stay in this order: the descriptor bytes must exist and each import's descriptor must be
    /// built before FromGeneratedCode can link them. An exception escaping from decoding, from an
    /// import, or from linking is wrapped in TypeInitializationException and leaves the class
    /// unusable. A bad schema therefore shows up on first use of Descriptor, not at program start.
    /// </summary>
    static IronPdfServiceReflection() {
      // Joins the returned pieces, in exactly the listed order, into one Base64 text and decodes
      // it into the bytes of a serialized protobuf file descriptor. Each call's integer argument
      // picks the piece that call returns. Base64 maps every 4 characters to 3 bytes, so 8
      // characters give 6 bytes, and moving, adding or removing a piece shifts every byte after
      // it. A text whose length or characters are not valid Base64 makes FromBase64String throw
      // FormatException. A text that decodes but is not a valid descriptor fails later, inside
      // FromGeneratedCode.
      byte[] descriptorData = global::System.Convert.FromBase64String(string.Concat(
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(29204), global::Iron.Pdf.Extensions.nfqncr.bcdylb(29265), global::Iron.Pdf.Extensions.nfqncr.bcdylb(29330), global::Iron.Pdf.Extensions.nfqncr.bcdylb(29407), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28952), global::Iron.Pdf.Extensions.nfqncr.bcdylb(29029), global::Iron.Pdf.Extensions.nfqncr.bcdylb(29094), global::Iron.Pdf.Extensions.nfqncr.bcdylb(29155),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(28716), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28777), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28842), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28919), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32560), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32637), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32702), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32763),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(32708), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32374), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32408), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32459), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32113), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32167), global::Iron.Pdf.Extensions.nfqncr.bcdylb(32207), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31752),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(31813), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31990), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31528), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31599), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31653), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31718), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31267), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31322),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(31378), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31438), global::Iron.Pdf.Extensions.nfqncr.bcdylb(30981), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31158), global::Iron.Pdf.Extensions.nfqncr.bcdylb(31200), global::Iron.Pdf.Extensions.nfqncr.bcdylb(30748), global::Iron.Pdf.Extensions.nfqncr.bcdylb(30804), global::Iron.Pdf.Extensions.nfqncr.bcdylb(30968),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(26416), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26468), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26510), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26571), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26132), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26177), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26242), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26319),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(25864), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25941), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26006), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26067), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25628), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25689), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25754), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25831),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(25376), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25453), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25518), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25579), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25140), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25201), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25266), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25343),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(24873), global::Iron.Pdf.Extensions.nfqncr.bcdylb(24931), global::Iron.Pdf.Extensions.nfqncr.bcdylb(24997), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25053), global::Iron.Pdf.Extensions.nfqncr.bcdylb(24596), global::Iron.Pdf.Extensions.nfqncr.bcdylb(24657), global::Iron.Pdf.Extensions.nfqncr.bcdylb(24722), global::Iron.Pdf.Extensions.nfqncr.bcdylb(24799),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(28440), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28517), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28582), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28643), global::Iron.Pdf.Extensions.nfqncr.bcdylb(25453), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28191), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28248), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28325),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(28390), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27939), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28000), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28069), global::Iron.Pdf.Extensions.nfqncr.bcdylb(28134), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27683), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27756), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27817),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(27882), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27447), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27504), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27581), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27646), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27195), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27140), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27201),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(27266), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27343), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26888), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26965), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27030), global::Iron.Pdf.Extensions.nfqncr.bcdylb(27091), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26652), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26713),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(26780), global::Iron.Pdf.Extensions.nfqncr.bcdylb(26841), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104218), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104295), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104352), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104429), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103982), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104043),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(104116), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104177), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103730), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103807), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103864), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103813), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103427), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103500),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(103626), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103248), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103390), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103012), global::Iron.Pdf.Extensions.nfqncr.bcdylb(103138), global::Iron.Pdf.Extensions.nfqncr.bcdylb(102760), global::Iron.Pdf.Extensions.nfqncr.bcdylb(102902), global::Iron.Pdf.Extensions.nfqncr.bcdylb(102524),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(102650), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106240), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106382), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106443), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106004), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106207), global::Iron.Pdf.Extensions.nfqncr.bcdylb(105829), global::Iron.Pdf.Extensions.nfqncr.bcdylb(105955),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(105577), global::Iron.Pdf.Extensions.nfqncr.bcdylb(105719), global::Iron.Pdf.Extensions.nfqncr.bcdylb(105341), global::Iron.Pdf.Extensions.nfqncr.bcdylb(105467), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104961), global::Iron.Pdf.Extensions.nfqncr.bcdylb(105103), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104725), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104851),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(104473), global::Iron.Pdf.Extensions.nfqncr.bcdylb(104615), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100141), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100267), global::Iron.Pdf.Extensions.nfqncr.bcdylb(99889), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100031), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100037), global::Iron.Pdf.Extensions.nfqncr.bcdylb(99651),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(99785), global::Iron.Pdf.Extensions.nfqncr.bcdylb(99415), global::Iron.Pdf.Extensions.nfqncr.bcdylb(99549), global::Iron.Pdf.Extensions.nfqncr.bcdylb(99163), global::Iron.Pdf.Extensions.nfqncr.bcdylb(99297), global::Iron.Pdf.Extensions.nfqncr.bcdylb(98927), global::Iron.Pdf.Extensions.nfqncr.bcdylb(99061), global::Iron.Pdf.Extensions.nfqncr.bcdylb(98675),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(98809), global::Iron.Pdf.Extensions.nfqncr.bcdylb(98311), global::Iron.Pdf.Extensions.nfqncr.bcdylb(98445), global::Iron.Pdf.Extensions.nfqncr.bcdylb(102155), global::Iron.Pdf.Extensions.nfqncr.bcdylb(102289), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101919), global::Iron.Pdf.Extensions.nfqncr.bcdylb(102053), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101667),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(101801), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101431), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101565), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101179), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101185), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101327), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100949), global::Iron.Pdf.Extensions.nfqncr.bcdylb(101075),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(100697), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100839), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100461), global::Iron.Pdf.Extensions.nfqncr.bcdylb(100587), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112497), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112639), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112133), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112259),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(111881), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112023), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111645), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111771), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111393), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111535), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111157), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111215),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(111265), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111320), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110867), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110932), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110991), global::Iron.Pdf.Extensions.nfqncr.bcdylb(111041), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110599), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110782),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(110834), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114495), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114551), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114602), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114658), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114208), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114278), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114328),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(114398), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113943), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113995), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114050), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113725), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113790), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113846), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113899),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(113446), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113497), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113555), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113610), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113167), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113218), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113280), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113357),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(112910), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112971), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113044), global::Iron.Pdf.Extensions.nfqncr.bcdylb(113105), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112658), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112723), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112796), global::Iron.Pdf.Extensions.nfqncr.bcdylb(112857),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(108314), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108391), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108448), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108525), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108078), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108139), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108212), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108273),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(107828), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107883), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107950), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108011), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107572), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107627), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107700), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107755),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(107316), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107371), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107444), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107505), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107058), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107135), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107192), global::Iron.Pdf.Extensions.nfqncr.bcdylb(107141),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(107206), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106755), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106828), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106889), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106956), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106505), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106572), global::Iron.Pdf.Extensions.nfqncr.bcdylb(106633),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(106698), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110345), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110412), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110473), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110538), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110103), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110160), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110237),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(110302), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109851), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109924), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109985), global::Iron.Pdf.Extensions.nfqncr.bcdylb(110050), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109615), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109672), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109743),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(109794), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109345), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109410), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109487), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109109), global::Iron.Pdf.Extensions.nfqncr.bcdylb(109235), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108857), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108871),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(109005), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108619), global::Iron.Pdf.Extensions.nfqncr.bcdylb(108753), global::Iron.Pdf.Extensions.nfqncr.bcdylb(120671), global::Iron.Pdf.Extensions.nfqncr.bcdylb(120805), global::Iron.Pdf.Extensions.nfqncr.bcdylb(120419), global::Iron.Pdf.Extensions.nfqncr.bcdylb(120553), global::Iron.Pdf.Extensions.nfqncr.bcdylb(120183),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(120317), global::Iron.Pdf.Extensions.nfqncr.bcdylb(119931), global::Iron.Pdf.Extensions.nfqncr.bcdylb(119937), global::Iron.Pdf.Extensions.nfqncr.bcdylb(119567), global::Iron.Pdf.Extensions.nfqncr.bcdylb(119701), global::Iron.Pdf.Extensions.nfqncr.bcdylb(119315), global::Iron.Pdf.Extensions.nfqncr.bcdylb(119449), global::Iron.Pdf.Extensions.nfqncr.bcdylb(119079),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(119213), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118827), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118961), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122687), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122693), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122819), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122441), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122583),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(122205), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122331), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121953), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122095), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121601), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121668), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121854), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121394),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(121461), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121508), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121563), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121104), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121174), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121236), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121281), global::Iron.Pdf.Extensions.nfqncr.bcdylb(120954),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(120903), global::Iron.Pdf.Extensions.nfqncr.bcdylb(120960), global::Iron.Pdf.Extensions.nfqncr.bcdylb(121037), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116494), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116555), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116628), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116689), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116242),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(116305), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116370), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116447), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115986), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116063), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116114), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116191), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115736),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(115813), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115878), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115941), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115494), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115555), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115689), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115319), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115006),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(115012), global::Iron.Pdf.Extensions.nfqncr.bcdylb(115138), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114760), global::Iron.Pdf.Extensions.nfqncr.bcdylb(114902), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118681), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118736), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118394), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118445),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(118491), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118034), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118111), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118168), global::Iron.Pdf.Extensions.nfqncr.bcdylb(118245), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117798), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117859), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117993),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(117623), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117757), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117371), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117377), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117007), global::Iron.Pdf.Extensions.nfqncr.bcdylb(117141), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116755), global::Iron.Pdf.Extensions.nfqncr.bcdylb(116889),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(128807), global::Iron.Pdf.Extensions.nfqncr.bcdylb(128941), global::Iron.Pdf.Extensions.nfqncr.bcdylb(128555), global::Iron.Pdf.Extensions.nfqncr.bcdylb(128689), global::Iron.Pdf.Extensions.nfqncr.bcdylb(128319), global::Iron.Pdf.Extensions.nfqncr.bcdylb(128325), global::Iron.Pdf.Extensions.nfqncr.bcdylb(128451), global::Iron.Pdf.Extensions.nfqncr.bcdylb(128073),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(128215), global::Iron.Pdf.Extensions.nfqncr.bcdylb(127837), global::Iron.Pdf.Extensions.nfqncr.bcdylb(127963), global::Iron.Pdf.Extensions.nfqncr.bcdylb(127585), global::Iron.Pdf.Extensions.nfqncr.bcdylb(127727), global::Iron.Pdf.Extensions.nfqncr.bcdylb(127349), global::Iron.Pdf.Extensions.nfqncr.bcdylb(127475), global::Iron.Pdf.Extensions.nfqncr.bcdylb(127097),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(127111), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130829), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130955), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130577), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130723), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130768), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130315), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130375),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(130558), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130098), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130152), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130208), global::Iron.Pdf.Extensions.nfqncr.bcdylb(130270), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129808), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129876), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129928),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(129585), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129650), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129727), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129778), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129329), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129396), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129451), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129524),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(129067), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129134), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129197), global::Iron.Pdf.Extensions.nfqncr.bcdylb(129248), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124717), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124782), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124845), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124896),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(124455), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124506), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124583), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124640), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124205), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124270), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124331), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124404),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(123953), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124095), global::Iron.Pdf.Extensions.nfqncr.bcdylb(124101), global::Iron.Pdf.Extensions.nfqncr.bcdylb(123715), global::Iron.Pdf.Extensions.nfqncr.bcdylb(123849), global::Iron.Pdf.Extensions.nfqncr.bcdylb(123536), global::Iron.Pdf.Extensions.nfqncr.bcdylb(123227), global::Iron.Pdf.Extensions.nfqncr.bcdylb(122914),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(122973), global::Iron.Pdf.Extensions.nfqncr.bcdylb(123013), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126766), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126792), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126970), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126919), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126464), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126541),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(126606), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126667), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126228), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126289), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126431), global::Iron.Pdf.Extensions.nfqncr.bcdylb(126053), global::Iron.Pdf.Extensions.nfqncr.bcdylb(125740), global::Iron.Pdf.Extensions.nfqncr.bcdylb(125866),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(125565), global::Iron.Pdf.Extensions.nfqncr.bcdylb(125636), global::Iron.Pdf.Extensions.nfqncr.bcdylb(125327), global::Iron.Pdf.Extensions.nfqncr.bcdylb(125014), global::Iron.Pdf.Extensions.nfqncr.bcdylb(71449), global::Iron.Pdf.Extensions.nfqncr.bcdylb(71648), global::Iron.Pdf.Extensions.nfqncr.bcdylb(71339), global::Iron.Pdf.Extensions.nfqncr.bcdylb(71026),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(71160), global::Iron.Pdf.Extensions.nfqncr.bcdylb(70662), global::Iron.Pdf.Extensions.nfqncr.bcdylb(70857), global::Iron.Pdf.Extensions.nfqncr.bcdylb(70544), global::Iron.Pdf.Extensions.nfqncr.bcdylb(70235), global::Iron.Pdf.Extensions.nfqncr.bcdylb(69922), global::Iron.Pdf.Extensions.nfqncr.bcdylb(70133), global::Iron.Pdf.Extensions.nfqncr.bcdylb(69747),
        global::Iron.Pdf.Extensions.nfqncr.bcdylb(69881), global::Iron.Pdf.Extensions.nfqncr.bcdylb(73479), global::Iron.Pdf.Extensions.nfqncr.bcdylb(73613)
      ));
      // Holds the descriptors of the files this schema imports, 26 in all. Reading each Descriptor
      // property runs that class's own static constructor, so every import is fully linked before
      // this file is. Google.Protobuf compares this array with the import names recorded in the
      // decoded bytes, position by position, and throws if the count or any name differs. Adding,
      // removing or reordering an import in the schema therefore means making the same change
      // here. An import that fails to build throws at this point, before this file's bytes are
      // parsed.
      pbr::FileDescriptor[] dependencies = new pbr::FileDescriptor[] {
        global::Dalranor.PdfiumAttachmentReflection.Descriptor,
        global::Dalranor.PdfiumBackgroundForegroundReflection.Descriptor,
        global::Dalranor.BasicReflection.Descriptor,
        global::Dalranor.PdfiumCompressReflection.Descriptor,
        global::Dalranor.ChromeHeaderFooterReflection.Descriptor,
        global::Dalranor.ChromeStampReflection.Descriptor,
        global::Dalranor.ChromeImageReflection.Descriptor,
        global::Dalranor.SystemLicenseReflection.Descriptor,
        global::Dalranor.SystemLoggerReflection.Descriptor,
        global::Dalranor.PdfiumPdfDocumentReflection.Descriptor,
        global::Dalranor.PdfiumAnnotationReflection.Descriptor,
        global::Dalranor.PdfiumBookmarksReflection.Descriptor,
        global::Dalranor.PdfiumFormReflection.Descriptor,
        global::Dalranor.PdfiumHeaderFooterReflection.Descriptor,
        global::Dalranor.PdfiumMetadataReflection.Descriptor,
        global::Dalranor.PdfiumPageReflection.Descriptor,
        global::Dalranor.PdfiumSignatureReflection.Descriptor,
        global::Dalranor.ChromeRenderReflection.Descriptor,
        global::Dalranor.PdfiumSecurityReflection.Descriptor,
        global::Dalranor.PdfiumTextReflection.Descriptor,
        global::Dalranor.PdfiumImageReflection.Descriptor,
        global::Dalranor.PdfiumStampReflection.Descriptor,
        global::Dalranor.PdfiumFontReflection.Descriptor,
        global::Dalranor.QpdfReflection.Descriptor,
        global::Dalranor.CleanerReflection.Descriptor,
        global::Dalranor.PdfiumOcgReflection.Descriptor,
      };
      // Parses the bytes into a file descriptor, resolves every type name the schema uses against
      // its own definitions and the imports above, and returns the linked result. It throws if a
      // name cannot be resolved or the imports do not match. The three nulls passed to
      // GeneratedClrTypeInfo say there are no CLR enum types, no extensions and no message classes
      // to attach. No type in this file is bound to a CLR class or parser, so the descriptor
      // describes the schema but cannot create or parse message instances itself.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData, dependencies,
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}
#endregion Designer generated code
