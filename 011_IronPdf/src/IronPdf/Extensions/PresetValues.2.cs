/*
 * Supplies 141 static presets, Preset001 through Preset141, and each one pairs a dquuwb member
 * with a boolean flag inside a new dquuxd. The members advance in name order, from yehvgf for
 * Preset001 to yehvlp for Preset141. Every preset takes its flag from dquyjj.rdaihh(1) compared
 * against zero. Nothing is cached: each property read constructs a fresh dquuxd and calls rdaihh
 * again, so the flag reflects whatever that call returns at the moment of the read.
 */
namespace IronPdf.Extensions
{
/// <summary>
/// Preset number n uses the n-th member of the sequence yehvgf, yehvgg, and so on up to yehvlp, so
/// the number in a name and its dquuwb member stay aligned; keep that alignment when adding or
/// renaming presets.
/// </summary>
internal static class PresetValues
{
  public static dquuxd Preset001
  {
    get
    {
      // First preset and start of the sequence at yehvgf; the != 0 comparison turns the int from
      // rdaihh into the bool argument, true for any non-zero result.
      return new dquuxd(dquuwb.yehvgf, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset002
  {
    get
    {
      return new dquuxd(dquuwb.yehvgg, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset003
  {
    get
    {
      return new dquuxd(dquuwb.yehvgh, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset004
  {
    get
    {
      return new dquuxd(dquuwb.yehvgi, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset005
  {
    get
    {
      return new dquuxd(dquuwb.yehvgj, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset006
  {
    get
    {
      return new dquuxd(dquuwb.yehvgk, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset007
  {
    get
    {
      return new dquuxd(dquuwb.yehvgl, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset008
  {
    get
    {
      return new dquuxd(dquuwb.yehvgm, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset009
  {
    get
    {
      return new dquuxd(dquuwb.yehvgn, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset010
  {
    get
    {
      // Worked mapping: the yehvg range starts at f, the 6th letter, so Preset010 uses letter 6 +
      // 10 - 1 = 15, which is o, giving yehvgo.
      return new dquuxd(dquuwb.yehvgo, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset011
  {
    get
    {
      return new dquuxd(dquuwb.yehvgp, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset012
  {
    get
    {
      return new dquuxd(dquuwb.yehvgq, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset013
  {
    get
    {
      return new dquuxd(dquuwb.yehvgr, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset014
  {
    get
    {
      return new dquuxd(dquuwb.yehvgs, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset015
  {
    get
    {
      return new dquuxd(dquuwb.yehvgt, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset016
  {
    get
    {
      return new dquuxd(dquuwb.yehvgu, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset017
  {
    get
    {
      return new dquuxd(dquuwb.yehvgv, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset018
  {
    get
    {
      return new dquuxd(dquuwb.yehvgw, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset019
  {
    get
    {
      return new dquuxd(dquuwb.yehvgx, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset020
  {
    get
    {
      return new dquuxd(dquuwb.yehvgy, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset021
  {
    get
    {
      return new dquuxd(dquuwb.yehvgz, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset022
  {
    get
    {
      // The sequence moves from the yehvg range into yehvh here; Preset001 to Preset021 covered
      // yehvgf to yehvgz, which is 21 members.
      return new dquuxd(dquuwb.yehvha, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset023
  {
    get
    {
      return new dquuxd(dquuwb.yehvhb, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset024
  {
    get
    {
      return new dquuxd(dquuwb.yehvhc, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset025
  {
    get
    {
      return new dquuxd(dquuwb.yehvhd, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset026
  {
    get
    {
      return new dquuxd(dquuwb.yehvhe, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset027
  {
    get
    {
      return new dquuxd(dquuwb.yehvhf, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset028
  {
    get
    {
      return new dquuxd(dquuwb.yehvhg, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset029
  {
    get
    {
      return new dquuxd(dquuwb.yehvhh, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset030
  {
    get
    {
      return new dquuxd(dquuwb.yehvhi, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset031
  {
    get
    {
      return new dquuxd(dquuwb.yehvhj, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset032
  {
    get
    {
      return new dquuxd(dquuwb.yehvhk, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset033
  {
    get
    {
      return new dquuxd(dquuwb.yehvhl, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset034
  {
    get
    {
      return new dquuxd(dquuwb.yehvhm, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset035
  {
    get
    {
      // Worked mapping: Preset035 is 35 - 22 + 1 = 14th in the yehvh range, and the 14th letter is
      // n, giving yehvhn.
      return new dquuxd(dquuwb.yehvhn, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset036
  {
    get
    {
      return new dquuxd(dquuwb.yehvho, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset037
  {
    get
    {
      return new dquuxd(dquuwb.yehvhp, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset038
  {
    get
    {
      return new dquuxd(dquuwb.yehvhq, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset039
  {
    get
    {
      return new dquuxd(dquuwb.yehvhr, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset040
  {
    get
    {
      return new dquuxd(dquuwb.yehvhs, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset041
  {
    get
    {
      return new dquuxd(dquuwb.yehvht, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset042
  {
    get
    {
      return new dquuxd(dquuwb.yehvhu, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset043
  {
    get
    {
      return new dquuxd(dquuwb.yehvhv, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset044
  {
    get
    {
      return new dquuxd(dquuwb.yehvhw, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset045
  {
    get
    {
      return new dquuxd(dquuwb.yehvhx, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset046
  {
    get
    {
      return new dquuxd(dquuwb.yehvhy, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset047
  {
    get
    {
      return new dquuxd(dquuwb.yehvhz, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset048
  {
    get
    {
      // Start of the yehvi range; Preset022 to Preset047 used the 26 members yehvha to yehvhz.
      return new dquuxd(dquuwb.yehvia, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset049
  {
    get
    {
      return new dquuxd(dquuwb.yehvib, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset050
  {
    get
    {
      return new dquuxd(dquuwb.yehvic, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset051
  {
    get
    {
      return new dquuxd(dquuwb.yehvid, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset052
  {
    get
    {
      return new dquuxd(dquuwb.yehvie, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset053
  {
    get
    {
      return new dquuxd(dquuwb.yehvif, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset054
  {
    get
    {
      return new dquuxd(dquuwb.yehvig, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset055
  {
    get
    {
      return new dquuxd(dquuwb.yehvih, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset056
  {
    get
    {
      return new dquuxd(dquuwb.yehvii, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset057
  {
    get
    {
      return new dquuxd(dquuwb.yehvij, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset058
  {
    get
    {
      return new dquuxd(dquuwb.yehvik, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset059
  {
    get
    {
      return new dquuxd(dquuwb.yehvil, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset060
  {
    get
    {
      return new dquuxd(dquuwb.yehvim, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset061
  {
    get
    {
      return new dquuxd(dquuwb.yehvin, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset062
  {
    get
    {
      // Worked mapping: Preset062 is 62 - 48 + 1 = 15th in the yehvi range, and the 15th letter is
      // o, giving yehvio.
      return new dquuxd(dquuwb.yehvio, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset063
  {
    get
    {
      return new dquuxd(dquuwb.yehvip, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset064
  {
    get
    {
      return new dquuxd(dquuwb.yehviq, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset065
  {
    get
    {
      return new dquuxd(dquuwb.yehvir, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset066
  {
    get
    {
      return new dquuxd(dquuwb.yehvis, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset067
  {
    get
    {
      return new dquuxd(dquuwb.yehvit, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset068
  {
    get
    {
      return new dquuxd(dquuwb.yehviu, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset069
  {
    get
    {
      return new dquuxd(dquuwb.yehviv, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset070
  {
    get
    {
      return new dquuxd(dquuwb.yehviw, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset071
  {
    get
    {
      return new dquuxd(dquuwb.yehvix, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset072
  {
    get
    {
      return new dquuxd(dquuwb.yehviy, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset073
  {
    get
    {
      return new dquuxd(dquuwb.yehviz, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset074
  {
    get
    {
      // Start of the yehvj range; Preset048 to Preset073 used the 26 members yehvia to yehviz.
      return new dquuxd(dquuwb.yehvja, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset075
  {
    get
    {
      return new dquuxd(dquuwb.yehvjb, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset076
  {
    get
    {
      return new dquuxd(dquuwb.yehvjc, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset077
  {
    get
    {
      return new dquuxd(dquuwb.yehvjd, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset078
  {
    get
    {
      return new dquuxd(dquuwb.yehvje, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset079
  {
    get
    {
      return new dquuxd(dquuwb.yehvjf, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset080
  {
    get
    {
      return new dquuxd(dquuwb.yehvjg, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset081
  {
    get
    {
      return new dquuxd(dquuwb.yehvjh, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset082
  {
    get
    {
      return new dquuxd(dquuwb.yehvji, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset083
  {
    get
    {
      return new dquuxd(dquuwb.yehvjj, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset084
  {
    get
    {
      return new dquuxd(dquuwb.yehvjk, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset085
  {
    get
    {
      return new dquuxd(dquuwb.yehvjl, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset086
  {
    get
    {
      return new dquuxd(dquuwb.yehvjm, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset087
  {
    get
    {
      return new dquuxd(dquuwb.yehvjn, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset088
  {
    get
    {
      return new dquuxd(dquuwb.yehvjo, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset089
  {
    get
    {
      return new dquuxd(dquuwb.yehvjp, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset090
  {
    get
    {
      // Worked mapping: Preset090 is 90 - 74 + 1 = 17th in the yehvj range, and the 17th letter is
      // q, giving yehvjq.
      return new dquuxd(dquuwb.yehvjq, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset091
  {
    get
    {
      return new dquuxd(dquuwb.yehvjr, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset092
  {
    get
    {
      return new dquuxd(dquuwb.yehvjs, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset093
  {
    get
    {
      return new dquuxd(dquuwb.yehvjt, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset094
  {
    get
    {
      return new dquuxd(dquuwb.yehvju, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset095
  {
    get
    {
      return new dquuxd(dquuwb.yehvjv, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset096
  {
    get
    {
      return new dquuxd(dquuwb.yehvjw, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset097
  {
    get
    {
      return new dquuxd(dquuwb.yehvjx, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset098
  {
    get
    {
      return new dquuxd(dquuwb.yehvjy, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset099
  {
    get
    {
      return new dquuxd(dquuwb.yehvjz, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset100
  {
    get
    {
      // Start of the yehvk range; Preset074 to Preset099 used the 26 members yehvja to yehvjz.
      return new dquuxd(dquuwb.yehvka, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset101
  {
    get
    {
      return new dquuxd(dquuwb.yehvkb, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset102
  {
    get
    {
      return new dquuxd(dquuwb.yehvkc, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset103
  {
    get
    {
      return new dquuxd(dquuwb.yehvkd, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset104
  {
    get
    {
      return new dquuxd(dquuwb.yehvke, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset105
  {
    get
    {
      return new dquuxd(dquuwb.yehvkf, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset106
  {
    get
    {
      return new dquuxd(dquuwb.yehvkg, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset107
  {
    get
    {
      return new dquuxd(dquuwb.yehvkh, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset108
  {
    get
    {
      return new dquuxd(dquuwb.yehvki, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset109
  {
    get
    {
      return new dquuxd(dquuwb.yehvkj, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset110
  {
    get
    {
      return new dquuxd(dquuwb.yehvkk, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset111
  {
    get
    {
      return new dquuxd(dquuwb.yehvkl, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset112
  {
    get
    {
      return new dquuxd(dquuwb.yehvkm, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset113
  {
    get
    {
      // Worked mapping: Preset113 is 113 - 100 + 1 = 14th in the yehvk range, and the 14th letter
      // is n, giving yehvkn.
      return new dquuxd(dquuwb.yehvkn, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset114
  {
    get
    {
      return new dquuxd(dquuwb.yehvko, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset115
  {
    get
    {
      return new dquuxd(dquuwb.yehvkp, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset116
  {
    get
    {
      return new dquuxd(dquuwb.yehvkq, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset117
  {
    get
    {
      return new dquuxd(dquuwb.yehvkr, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset118
  {
    get
    {
      return new dquuxd(dquuwb.yehvks, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset119
  {
    get
    {
      return new dquuxd(dquuwb.yehvkt, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset120
  {
    get
    {
      return new dquuxd(dquuwb.yehvku, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset121
  {
    get
    {
      return new dquuxd(dquuwb.yehvkv, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset122
  {
    get
    {
      return new dquuxd(dquuwb.yehvkw, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset123
  {
    get
    {
      return new dquuxd(dquuwb.yehvkx, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset124
  {
    get
    {
      return new dquuxd(dquuwb.yehvky, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset125
  {
    get
    {
      return new dquuxd(dquuwb.yehvkz, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset126
  {
    get
    {
      // Start of the yehvl range; Preset100 to Preset125 used the 26 members yehvka to yehvkz.
      return new dquuxd(dquuwb.yehvla, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset127
  {
    get
    {
      return new dquuxd(dquuwb.yehvlb, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset128
  {
    get
    {
      return new dquuxd(dquuwb.yehvlc, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset129
  {
    get
    {
      return new dquuxd(dquuwb.yehvld, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset130
  {
    get
    {
      return new dquuxd(dquuwb.yehvle, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset131
  {
    get
    {
      return new dquuxd(dquuwb.yehvlf, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset132
  {
    get
    {
      return new dquuxd(dquuwb.yehvlg, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset133
  {
    get
    {
      return new dquuxd(dquuwb.yehvlh, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset134
  {
    get
    {
      return new dquuxd(dquuwb.yehvli, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset135
  {
    get
    {
      // Worked mapping: Preset135 is 135 - 126 + 1 = 10th in the yehvl range, and the 10th letter
      // is j, giving yehvlj.
      return new dquuxd(dquuwb.yehvlj, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset136
  {
    get
    {
      return new dquuxd(dquuwb.yehvlk, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset137
  {
    get
    {
      return new dquuxd(dquuwb.yehvll, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset138
  {
    get
    {
      return new dquuxd(dquuwb.yehvlm, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset139
  {
    get
    {
      return new dquuxd(dquuwb.yehvln, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset140
  {
    get
    {
      return new dquuxd(dquuwb.yehvlo, dquyjj.rdaihh(1) != 0);
    }
  }
  public static dquuxd Preset141
  {
    get
    {
      // Last preset, at yehvlp; the yehvl range stops at its 16th member, so the total is 21 + 26
      // * 4 + 16 = 141 presets.
      return new dquuxd(dquuwb.yehvlp, dquyjj.rdaihh(1) != 0);
    }
  }
}
}
