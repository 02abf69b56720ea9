/*
 * Supplies 137 XML names for LINQ to XML, each built once from an integer key passed to
 * EncodedStrings.Decode. The static constructor fills every field the first time the class is
 * touched, so code elsewhere can read XmlNames.NameN as an element or attribute name without
 * setting anything up. No other state is kept, and no call order is required because the runtime
 * triggers the constructor itself.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Being static, the class cannot be instantiated and acts only as a holder of shared names; being
/// internal, it is visible only inside its own assembly.
/// </summary>
internal static class XmlNames {
  /// <summary>
  /// Every NameN field starts as null and receives its value in the static constructor below. The
  /// fields are not readonly, so other code in the assembly can reassign them, and any such change
  /// is seen by every later reader. Normal reads go through the type initializer first and so see
  /// the decoded value.
  /// </summary>
  public static XName Name1;

  public static XName Name2;

  public static XName Name3;

  public static XName Name4;

  public static XName Name5;

  public static XName Name6;

  public static XName Name7;

  public static XName Name8;

  public static XName Name9;

  public static XName Name10;

  public static XName Name11;

  public static XName Name12;

  public static XName Name13;

  public static XName Name14;

  public static XName Name15;

  public static XName Name16;

  public static XName Name17;

  public static XName Name18;

  public static XName Name19;

  public static XName Name20;

  public static XName Name21;

  public static XName Name22;

  public static XName Name23;

  public static XName Name24;

  public static XName Name25;

  public static XName Name26;

  public static XName Name27;

  public static XName Name28;

  public static XName Name29;

  public static XName Name30;

  public static XName Name31;

  public static XName Name32;

  public static XName Name33;

  public static XName Name34;

  public static XName Name35;

  public static XName Name36;

  public static XName Name37;

  public static XName Name38;

  public static XName Name39;

  public static XName Name40;

  public static XName Name41;

  public static XName Name42;

  public static XName Name43;

  public static XName Name44;

  public static XName Name45;

  public static XName Name46;

  public static XName Name47;

  public static XName Name48;

  public static XName Name49;

  public static XName Name50;

  public static XName Name51;

  public static XName Name52;

  public static XName Name53;

  public static XName Name54;

  public static XName Name55;

  public static XName Name56;

  public static XName Name57;

  public static XName Name58;

  public static XName Name59;

  public static XName Name60;

  public static XName Name61;

  public static XName Name62;

  public static XName Name63;

  public static XName Name64;

  public static XName Name65;

  /// <summary>
  /// The numbering of the fields is contiguous from Name1 to Name137, and each one is assigned
  /// exactly once in the constructor; a field added here without a matching assignment would stay
  /// null.
  /// </summary>
  public static XName Name66;

  public static XName Name67;

  public static XName Name68;

  public static XName Name69;

  public static XName Name70;

  public static XName Name71;

  public static XName Name72;

  public static XName Name73;

  public static XName Name74;

  public static XName Name75;

  public static XName Name76;

  public static XName Name77;

  public static XName Name78;

  public static XName Name79;

  public static XName Name80;

  public static XName Name81;

  public static XName Name82;

  public static XName Name83;

  public static XName Name84;

  public static XName Name85;

  public static XName Name86;

  public static XName Name87;

  public static XName Name88;

  public static XName Name89;

  public static XName Name90;

  public static XName Name91;

  public static XName Name92;

  public static XName Name93;

  public static XName Name94;

  public static XName Name95;

  public static XName Name96;

  public static XName Name97;

  public static XName Name98;

  public static XName Name99;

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
  /// Because this is an explicit static constructor, the runtime runs it exactly once, on the first
  /// access to any member of XmlNames, and blocks other threads until it finishes. If any Decode
  /// call throws, the runtime wraps the error in a TypeInitializationException, and every later
  /// access to XmlNames in the same application domain fails with that exception instead of
  /// retrying.
  /// </summary>
  static XmlNames() {
    // Each line passes one integer key to EncodedStrings.Decode and stores the result in the
    // matching field. The keys do not follow the field numbers, so a field's number says nothing
    // about its key. To change what a field holds, change its key; to add a name, add both a field
    // and an assignment here. If Decode yields a string, the implicit conversion to XName goes
    // through XName.Get, which parses an optional {namespace} prefix and returns one shared
    // instance per distinct expanded name, so equal names compare equal by reference.
    Name1 = EncodedStrings.Decode(652025);
    Name2 = EncodedStrings.Decode(651784);
    Name3 = EncodedStrings.Decode(651794);
    Name4 = EncodedStrings.Decode(651819);
    Name5 = EncodedStrings.Decode(651849);
    Name6 = EncodedStrings.Decode(651864);
    Name7 = EncodedStrings.Decode(651882);
    Name8 = EncodedStrings.Decode(652183);
    Name9 = EncodedStrings.Decode(652198);
    Name10 = EncodedStrings.Decode(652200);
    Name11 = EncodedStrings.Decode(652223);
    Name12 = EncodedStrings.Decode(652233);
    Name13 = EncodedStrings.Decode(652245);
    Name14 = EncodedStrings.Decode(652270);
    Name15 = EncodedStrings.Decode(652278);
    Name16 = EncodedStrings.Decode(652034);
    Name17 = EncodedStrings.Decode(652110);
    Name18 = EncodedStrings.Decode(652126);
    Name19 = EncodedStrings.Decode(652131);
    Name20 = EncodedStrings.Decode(652144);
    Name21 = EncodedStrings.Decode(651399);
    Name22 = EncodedStrings.Decode(651423);
    Name23 = EncodedStrings.Decode(651428);
    Name24 = EncodedStrings.Decode(651449);
    Name25 = EncodedStrings.Decode(651464);
    Name26 = EncodedStrings.Decode(651480);
    Name27 = EncodedStrings.Decode(651501);
    Name28 = EncodedStrings.Decode(651268);
    Name29 = EncodedStrings.Decode(651284);
    Name30 = EncodedStrings.Decode(651288);
    Name31 = EncodedStrings.Decode(651312);
    Name32 = EncodedStrings.Decode(651336);
    Name33 = EncodedStrings.Decode(651349);
    Name34 = EncodedStrings.Decode(651364);
    Name35 = EncodedStrings.Decode(651384);
    Name36 = EncodedStrings.Decode(651657);
    Name37 = EncodedStrings.Decode(651669);
    Name38 = EncodedStrings.Decode(651693);
    Name39 = EncodedStrings.Decode(651706);
    Name40 = EncodedStrings.Decode(651721);
    Name41 = EncodedStrings.Decode(651751);
    Name42 = EncodedStrings.Decode(651774);
    Name43 = EncodedStrings.Decode(651539);
    Name44 = EncodedStrings.Decode(651570);
    Name45 = EncodedStrings.Decode(651598);
    Name46 = EncodedStrings.Decode(651617);
    Name47 = EncodedStrings.Decode(651644);
    // No assignment reads another field, so the lines are independent. Reordering them changes
    // nothing but the order of the Decode calls, which matters only if one of those calls throws
    // and stops the constructor partway through.
    Name48 = EncodedStrings.Decode(593542);
    Name49 = EncodedStrings.Decode(593548);
    Name50 = EncodedStrings.Decode(593552);
    Name51 = EncodedStrings.Decode(593578);
    Name52 = EncodedStrings.Decode(593602);
    Name53 = EncodedStrings.Decode(593618);
    Name54 = EncodedStrings.Decode(593636);
    Name55 = EncodedStrings.Decode(593662);
    Name56 = EncodedStrings.Decode(593428);
    Name57 = EncodedStrings.Decode(593454);
    Name58 = EncodedStrings.Decode(593473);
    Name59 = EncodedStrings.Decode(593510);
    Name60 = EncodedStrings.Decode(593802);
    Name61 = EncodedStrings.Decode(593819);
    Name62 = EncodedStrings.Decode(593842);
    Name63 = EncodedStrings.Decode(593860);
    Name64 = EncodedStrings.Decode(593872);
    Name65 = EncodedStrings.Decode(593886);
    Name66 = EncodedStrings.Decode(593915);
    Name67 = EncodedStrings.Decode(593693);
    Name68 = EncodedStrings.Decode(593731);
    Name69 = EncodedStrings.Decode(593743);
    Name70 = EncodedStrings.Decode(593750);
    Name71 = EncodedStrings.Decode(593758);
    Name72 = EncodedStrings.Decode(593766);
    Name73 = EncodedStrings.Decode(593772);
    Name74 = EncodedStrings.Decode(593784);
    Name75 = EncodedStrings.Decode(593032);
    Name76 = EncodedStrings.Decode(593044);
    Name77 = EncodedStrings.Decode(593075);
    Name78 = EncodedStrings.Decode(593107);
    Name79 = EncodedStrings.Decode(592903);
    Name80 = EncodedStrings.Decode(592946);
    Name81 = EncodedStrings.Decode(592967);
    Name82 = EncodedStrings.Decode(593001);
    Name83 = EncodedStrings.Decode(593295);
    Name84 = EncodedStrings.Decode(593379);
    Name85 = EncodedStrings.Decode(593193);
    Name86 = EncodedStrings.Decode(593229);
    Name87 = EncodedStrings.Decode(593256);
    Name88 = EncodedStrings.Decode(592523);
    Name89 = EncodedStrings.Decode(592550);
    Name90 = EncodedStrings.Decode(592574);
    Name91 = EncodedStrings.Decode(592615);
    Name92 = EncodedStrings.Decode(592402);
    Name93 = EncodedStrings.Decode(592436);
    Name94 = EncodedStrings.Decode(592460);
    Name95 = EncodedStrings.Decode(592483);
    Name96 = EncodedStrings.Decode(592508);
    Name97 = EncodedStrings.Decode(592786);
    Name98 = EncodedStrings.Decode(592816);
    Name99 = EncodedStrings.Decode(592848);
    // Two fields given the same key would hold the same XName value, and with atomized names the
    // very same object, so a comparison between them would not tell them apart.
    Name100 = EncodedStrings.Decode(591611);
    Name101 = EncodedStrings.Decode(591440);
    Name102 = EncodedStrings.Decode(591458);
    Name103 = EncodedStrings.Decode(591689);
    Name104 = EncodedStrings.Decode(591729);
    Name105 = EncodedStrings.Decode(590991);
    Name106 = EncodedStrings.Decode(591018);
    Name107 = EncodedStrings.Decode(591047);
    Name108 = EncodedStrings.Decode(591078);
    Name109 = EncodedStrings.Decode(590848);
    Name110 = EncodedStrings.Decode(590867);
    Name111 = EncodedStrings.Decode(590877);
    Name112 = EncodedStrings.Decode(590896);
    Name113 = EncodedStrings.Decode(590911);
    Name114 = EncodedStrings.Decode(590927);
    Name115 = EncodedStrings.Decode(590951);
    Name116 = EncodedStrings.Decode(591239);
    Name117 = EncodedStrings.Decode(591257);
    Name118 = EncodedStrings.Decode(591272);
    Name119 = EncodedStrings.Decode(591297);
    Name120 = EncodedStrings.Decode(591317);
    Name121 = EncodedStrings.Decode(591332);
    Name122 = EncodedStrings.Decode(591346);
    Name123 = EncodedStrings.Decode(591358);
    Name124 = EncodedStrings.Decode(591128);
    Name125 = EncodedStrings.Decode(591151);
    Name126 = EncodedStrings.Decode(591181);
    Name127 = EncodedStrings.Decode(591226);
    Name128 = EncodedStrings.Decode(590474);
    Name129 = EncodedStrings.Decode(590514);
    Name130 = EncodedStrings.Decode(590524);
    Name131 = EncodedStrings.Decode(590542);
    Name132 = EncodedStrings.Decode(590557);
    Name133 = EncodedStrings.Decode(590582);
    Name134 = EncodedStrings.Decode(590336);
    Name135 = EncodedStrings.Decode(590353);
    Name136 = EncodedStrings.Decode(590373);
    // This is the last assignment. When it returns, the constructor ends and all 137 fields keep
    // their values for the life of the application domain unless other code overwrites them.
    Name137 = EncodedStrings.Decode(590392);
  }
}
