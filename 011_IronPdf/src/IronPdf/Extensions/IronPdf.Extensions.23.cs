/*
 * Exposes 141 static read-only properties, Preset001 through Preset141, and each one builds a new
 * pwwewo when it is read. Each pairs a different pwwevo member with a bool computed from
 * pwweyq.fcnweh(1). The class has no fields, so nothing is cached: every read re-runs the
 * constructor and re-evaluates the call. The second argument is the same expression in every
 * getter, so the properties differ only in which pwwevo member they pass. Being internal and
 * static, the class can't be instantiated, and only code in the same assembly can reach it.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// A fixed set of predefined presets, each built from a stored constant.
	/// </summary>
	internal static class Presets
	{
		/// <summary>
		/// The flag is true for any nonzero result from fcnweh(1) and false only for zero. For
		/// example, a result of 1 or -1 gives true and a result of 0 gives false. The int-to-bool
		/// conversion happens here, so the pwwewo constructor receives a plain bool.
		/// </summary>
		public static pwwewo Preset001 { get { return new pwwewo(pwwevo.lcigrg, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// The getter uses `new` on every read, so the value it returns is never one handed out by
		/// an earlier read. Reading Preset002 twice therefore makes two separate pwwewo values, and
		/// changing one of them doesn't change the other.
		/// </summary>
		public static pwwewo Preset002 { get { return new pwwewo(pwwevo.lcigrh, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset003 { get { return new pwwewo(pwwevo.lcigri, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset004 { get { return new pwwewo(pwwevo.lcigrj, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset005 { get { return new pwwewo(pwwevo.lcigrk, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset006 { get { return new pwwewo(pwwevo.lcigrl, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset007 { get { return new pwwewo(pwwevo.lcigrm, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset008 { get { return new pwwewo(pwwevo.lcigrn, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset009 { get { return new pwwewo(pwwevo.lcigro, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset010 { get { return new pwwewo(pwwevo.lcigrp, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset011 { get { return new pwwewo(pwwevo.lcigrq, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// The getter takes no arguments and has no branches. Only two things can make its result
		/// differ between reads: what fcnweh(1) returns at that moment, and what the pwwewo
		/// constructor does with its two arguments.
		/// </summary>
		public static pwwewo Preset012 { get { return new pwwewo(pwwevo.lcigrr, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset013 { get { return new pwwewo(pwwevo.lcigrs, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset014 { get { return new pwwewo(pwwevo.lcigrt, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset015 { get { return new pwwewo(pwwevo.lcigru, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset016 { get { return new pwwewo(pwwevo.lcigrv, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset017 { get { return new pwwewo(pwwevo.lcigrw, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset018 { get { return new pwwewo(pwwevo.lcigrx, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset019 { get { return new pwwewo(pwwevo.lcigry, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset020 { get { return new pwwewo(pwwevo.lcigrz, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset021 { get { return new pwwewo(pwwevo.lcigsa, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset022 { get { return new pwwewo(pwwevo.lcigsb, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset023 { get { return new pwwewo(pwwevo.lcigsc, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset024 { get { return new pwwewo(pwwevo.lcigsd, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset025 { get { return new pwwewo(pwwevo.lcigse, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset026 { get { return new pwwewo(pwwevo.lcigsf, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset027 { get { return new pwwewo(pwwevo.lcigsg, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset028 { get { return new pwwewo(pwwevo.lcigsh, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset029 { get { return new pwwewo(pwwevo.lcigsi, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset030 { get { return new pwwewo(pwwevo.lcigsj, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset031 { get { return new pwwewo(pwwevo.lcigsk, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// Nothing here is computed once and kept, so the cost of each read includes a call to
		/// fcnweh and a constructor call. Code that reads the same preset many times in a loop pays
		/// that cost every time unless it keeps the returned value itself.
		/// </summary>
		public static pwwewo Preset032 { get { return new pwwewo(pwwevo.lcigsl, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset033 { get { return new pwwewo(pwwevo.lcigsm, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset034 { get { return new pwwewo(pwwevo.lcigsn, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset035 { get { return new pwwewo(pwwevo.lcigso, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset036 { get { return new pwwewo(pwwevo.lcigsp, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset037 { get { return new pwwewo(pwwevo.lcigsq, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset038 { get { return new pwwewo(pwwevo.lcigsr, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset039 { get { return new pwwewo(pwwevo.lcigss, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset040 { get { return new pwwewo(pwwevo.lcigst, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset041 { get { return new pwwewo(pwwevo.lcigsu, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset042 { get { return new pwwewo(pwwevo.lcigsv, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset043 { get { return new pwwewo(pwwevo.lcigsw, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset044 { get { return new pwwewo(pwwevo.lcigsx, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset045 { get { return new pwwewo(pwwevo.lcigsy, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset046 { get { return new pwwewo(pwwevo.lcigsz, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset047 { get { return new pwwewo(pwwevo.lcigta, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset048 { get { return new pwwewo(pwwevo.lcigtb, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset049 { get { return new pwwewo(pwwevo.lcigtc, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset050 { get { return new pwwewo(pwwevo.lcigtd, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset051 { get { return new pwwewo(pwwevo.lcigte, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// The properties don't read each other or any shared field, so they don't depend on one
		/// another and can be read in any order.
		/// </summary>
		public static pwwewo Preset052 { get { return new pwwewo(pwwevo.lcigtf, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset053 { get { return new pwwewo(pwwevo.lcigtg, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset054 { get { return new pwwewo(pwwevo.lcigth, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset055 { get { return new pwwewo(pwwevo.lcigti, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset056 { get { return new pwwewo(pwwevo.lcigtj, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset057 { get { return new pwwewo(pwwevo.lcigtk, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset058 { get { return new pwwewo(pwwevo.lcigtl, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset059 { get { return new pwwewo(pwwevo.lcigtm, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset060 { get { return new pwwewo(pwwevo.lcigtn, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset061 { get { return new pwwewo(pwwevo.lcigto, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset062 { get { return new pwwewo(pwwevo.lcigtp, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset063 { get { return new pwwewo(pwwevo.lcigtq, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset064 { get { return new pwwewo(pwwevo.lcigtr, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset065 { get { return new pwwewo(pwwevo.lcigts, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset066 { get { return new pwwewo(pwwevo.lcigtt, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset067 { get { return new pwwewo(pwwevo.lcigtu, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset068 { get { return new pwwewo(pwwevo.lcigtv, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset069 { get { return new pwwewo(pwwevo.lcigtw, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset070 { get { return new pwwewo(pwwevo.lcigtx, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset071 { get { return new pwwewo(pwwevo.lcigty, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// The number in each property name follows its position in the list. The pwwevo members
		/// are passed in the order they appear here, one per property, and no member is reused.
		/// </summary>
		public static pwwewo Preset072 { get { return new pwwewo(pwwevo.lcigtz, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset073 { get { return new pwwewo(pwwevo.lcigua, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset074 { get { return new pwwewo(pwwevo.lcigub, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset075 { get { return new pwwewo(pwwevo.lciguc, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset076 { get { return new pwwewo(pwwevo.lcigud, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset077 { get { return new pwwewo(pwwevo.lcigue, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset078 { get { return new pwwewo(pwwevo.lciguf, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset079 { get { return new pwwewo(pwwevo.lcigug, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset080 { get { return new pwwewo(pwwevo.lciguh, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset081 { get { return new pwwewo(pwwevo.lcigui, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset082 { get { return new pwwewo(pwwevo.lciguj, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset083 { get { return new pwwewo(pwwevo.lciguk, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset084 { get { return new pwwewo(pwwevo.lcigul, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset085 { get { return new pwwewo(pwwevo.lcigum, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset086 { get { return new pwwewo(pwwevo.lcigun, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset087 { get { return new pwwewo(pwwevo.lciguo, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset088 { get { return new pwwewo(pwwevo.lcigup, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset089 { get { return new pwwewo(pwwevo.lciguq, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset090 { get { return new pwwewo(pwwevo.lcigur, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset091 { get { return new pwwewo(pwwevo.lcigus, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// A new preset fits the same one-line pattern: a new pwwevo member as the first argument
		/// and the shared flag expression as the second. If the second argument is changed in one
		/// getter only, the set no longer computes its flag the same way.
		/// </summary>
		public static pwwewo Preset092 { get { return new pwwewo(pwwevo.lcigut, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset093 { get { return new pwwewo(pwwevo.lciguu, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset094 { get { return new pwwewo(pwwevo.lciguv, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset095 { get { return new pwwewo(pwwevo.lciguw, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset096 { get { return new pwwewo(pwwevo.lcigux, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset097 { get { return new pwwewo(pwwevo.lciguy, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset098 { get { return new pwwewo(pwwevo.lciguz, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset099 { get { return new pwwewo(pwwevo.lcigva, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset100 { get { return new pwwewo(pwwevo.lcigvb, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset101 { get { return new pwwewo(pwwevo.lcigvc, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset102 { get { return new pwwewo(pwwevo.lcigvd, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset103 { get { return new pwwewo(pwwevo.lcigve, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset104 { get { return new pwwewo(pwwevo.lcigvf, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset105 { get { return new pwwewo(pwwevo.lcigvg, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset106 { get { return new pwwewo(pwwevo.lcigvh, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset107 { get { return new pwwewo(pwwevo.lcigvi, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset108 { get { return new pwwewo(pwwevo.lcigvj, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset109 { get { return new pwwewo(pwwevo.lcigvk, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset110 { get { return new pwwewo(pwwevo.lcigvl, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset111 { get { return new pwwewo(pwwevo.lcigvm, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// If fcnweh(1) throws, reading this property throws too, because the class has no try or
		/// catch. The exception reaches the caller before any pwwewo is created.
		/// </summary>
		public static pwwewo Preset112 { get { return new pwwewo(pwwevo.lcigvn, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset113 { get { return new pwwewo(pwwevo.lcigvo, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset114 { get { return new pwwewo(pwwevo.lcigvp, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset115 { get { return new pwwewo(pwwevo.lcigvq, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset116 { get { return new pwwewo(pwwevo.lcigvr, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset117 { get { return new pwwewo(pwwevo.lcigvs, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset118 { get { return new pwwewo(pwwevo.lcigvt, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset119 { get { return new pwwewo(pwwevo.lcigvu, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset120 { get { return new pwwewo(pwwevo.lcigvv, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset121 { get { return new pwwewo(pwwevo.lcigvw, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset122 { get { return new pwwewo(pwwevo.lcigvx, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset123 { get { return new pwwewo(pwwevo.lcigvy, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset124 { get { return new pwwewo(pwwevo.lcigvz, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset125 { get { return new pwwewo(pwwevo.lcigwa, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset126 { get { return new pwwewo(pwwevo.lcigwb, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset127 { get { return new pwwewo(pwwevo.lcigwc, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset128 { get { return new pwwewo(pwwevo.lcigwd, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset129 { get { return new pwwewo(pwwevo.lcigwe, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset130 { get { return new pwwewo(pwwevo.lcigwf, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset131 { get { return new pwwewo(pwwevo.lcigwg, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// Reading two presets one after the other calls fcnweh(1) twice. If its result changes
		/// between those calls, the two pwwewo values receive different flags even though the
		/// expression is the same.
		/// </summary>
		public static pwwewo Preset132 { get { return new pwwewo(pwwevo.lcigwh, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset133 { get { return new pwwewo(pwwevo.lcigwi, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset134 { get { return new pwwewo(pwwevo.lcigwj, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset135 { get { return new pwwewo(pwwevo.lcigwk, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset136 { get { return new pwwewo(pwwevo.lcigwl, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset137 { get { return new pwwewo(pwwevo.lcigwm, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset138 { get { return new pwwewo(pwwevo.lcigwn, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset139 { get { return new pwwewo(pwwevo.lcigwo, pwweyq.fcnweh(1) != 0); } }
		public static pwwewo Preset140 { get { return new pwwewo(pwwevo.lcigwp, pwweyq.fcnweh(1) != 0); } }
		/// <summary>
		/// This is the last property in the set. The class has no static constructor or field
		/// initializers, so its first use starts no setup step, and a read depends only on pwwevo,
		/// pwweyq and pwwewo.
		/// </summary>
		public static pwwewo Preset141 { get { return new pwwewo(pwwevo.lcigwq, pwweyq.fcnweh(1) != 0); } }
	}
}
