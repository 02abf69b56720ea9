namespace IronPdf.Extensions
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.ResXFileCodeGenerator", "16.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [CompilerGeneratedAttribute()]
    internal static class ResourceStrings
    {
        private static global::System.Resources.ResourceManager resourceManager;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool SkipFormatting() { return fvedlp.igfdbs(0) != 0; }

        internal static string GetString(string name, string fallback)
        {
            string result = null;
            try
            {
                result = ResourceManager.GetString(name);
            }
            catch (MissingManifestResourceException) { }

            if (fallback == null)
            { return result; }
            if (name.Equals(result, StringComparison.Ordinal))
            { return fallback; }

            return result;
        }

        internal static string Format(string format, params object[] args)
        {
            if (args == null)
            { return format; }
            if (SkipFormatting())
            { return format + string.Join(fvedlo.igfdbp(664704), args); }

            return string.Format(format, args);
        }

        internal static string Format(string format, object arg0)
        {
            if (SkipFormatting())
            { return string.Join(fvedlo.igfdbp(664709), new object[] { format, arg0 }); }

            return string.Format(format, arg0);
        }

        internal static string Format(string format, object arg0, object arg1)
        {
            if (SkipFormatting())
            { return string.Join(fvedlo.igfdbp(664714), new object[] { format, arg0, arg1 }); }

            return string.Format(format, arg0, arg1);
        }

        internal static string Format(string format, object arg0, object arg1, object arg2)
        {
            if (SkipFormatting())
            { return string.Join(fvedlo.igfdbp(664719), new object[] { format, arg0, arg1, arg2 }); }

            return string.Format(format, arg0, arg1, arg2);
        }

        internal static Type ResourceType
        {
            get { return resourceType; }
        }

        internal static string String001 { get { return GetString(fvedlo.igfdbp(664716), null); } } 
        internal static string String002 { get { return GetString(fvedlo.igfdbp(664674), null); } } 
        internal static string String003 { get { return GetString(fvedlo.igfdbp(664692), null); } } 
        internal static string String004 { get { return GetString(fvedlo.igfdbp(664655), null); } } 
        internal static string String005 { get { return GetString(fvedlo.igfdbp(664670), null); } } 
        internal static string String006 { get { return GetString(fvedlo.igfdbp(664621), null); } } 
        internal static string String007 { get { return GetString(fvedlo.igfdbp(664587), null); } } 
        internal static string String008 { get { return GetString(fvedlo.igfdbp(664549), null); } } 
        internal static string String009 { get { return GetString(fvedlo.igfdbp(664531), null); } } 
        internal static string String010 { get { return GetString(fvedlo.igfdbp(664497), null); } } 
        internal static string String011 { get { return GetString(fvedlo.igfdbp(664457), null); } } 
        internal static string String012 { get { return GetString(fvedlo.igfdbp(664416), null); } } 
        internal static string String013 { get { return GetString(fvedlo.igfdbp(664402), null); } } 
        internal static string String014 { get { return GetString(fvedlo.igfdbp(664323), null); } } 
        internal static string String015 { get { return GetString(fvedlo.igfdbp(664304), null); } } 
        internal static string String016 { get { return GetString(fvedlo.igfdbp(664229), null); } } 
        internal static string String017 { get { return GetString(fvedlo.igfdbp(664217), null); } } 
        internal static string String018 { get { return GetString(fvedlo.igfdbp(664145), null); } } 
        internal static string String019 { get { return GetString(fvedlo.igfdbp(664124), null); } } 
        internal static string String020 { get { return GetString(fvedlo.igfdbp(664043), null); } } 
        internal static string String021 { get { return GetString(fvedlo.igfdbp(664022), null); } } 
        internal static string String022 { get { return GetString(fvedlo.igfdbp(663999), null); } } 
        internal static string String023 { get { return GetString(fvedlo.igfdbp(663962), null); } } 
        internal static string String024 { get { return GetString(fvedlo.igfdbp(663882), null); } } 
        internal static string String025 { get { return GetString(fvedlo.igfdbp(663855), null); } } 
        internal static string String026 { get { return GetString(fvedlo.igfdbp(663836), null); } } 
        internal static string String027 { get { return GetString(fvedlo.igfdbp(663761), null); } } 
        internal static string String028 { get { return GetString(fvedlo.igfdbp(663743), null); } } 
        internal static string String029 { get { return GetString(fvedlo.igfdbp(663660), null); } } 
        internal static string String030 { get { return GetString(fvedlo.igfdbp(663640), null); } } 
        internal static string String031 { get { return GetString(fvedlo.igfdbp(663563), null); } } 
        internal static string String032 { get { return GetString(fvedlo.igfdbp(667628), null); } } 
        internal static string String033 { get { return GetString(fvedlo.igfdbp(667556), null); } } 
        internal static string String034 { get { return GetString(fvedlo.igfdbp(667521), null); } } 
        internal static string String035 { get { return GetString(fvedlo.igfdbp(667492), null); } } 
        internal static string String036 { get { return GetString(fvedlo.igfdbp(667470), null); } } 
        internal static string String037 { get { return GetString(fvedlo.igfdbp(667449), null); } } 
        internal static string String038 { get { return GetString(fvedlo.igfdbp(667417), null); } } 
        internal static string String039 { get { return GetString(fvedlo.igfdbp(667389), null); } } 
        internal static string String040 { get { return GetString(fvedlo.igfdbp(667306), null); } } 
        internal static string String041 { get { return GetString(fvedlo.igfdbp(667294), null); } } 
        internal static string String042 { get { return GetString(fvedlo.igfdbp(667248), null); } } 
        internal static string String043 { get { return GetString(fvedlo.igfdbp(667226), null); } } 
        internal static string String044 { get { return GetString(fvedlo.igfdbp(667142), null); } } 
        internal static string String045 { get { return GetString(fvedlo.igfdbp(667119), null); } } 
        internal static string String046 { get { return GetString(fvedlo.igfdbp(667091), null); } } 
        internal static string String047 { get { return GetString(fvedlo.igfdbp(667056), null); } } 
        internal static string String048 { get { return GetString(fvedlo.igfdbp(667031), null); } } 
        internal static string String049 { get { return GetString(fvedlo.igfdbp(667001), null); } } 
        internal static string String050 { get { return GetString(fvedlo.igfdbp(666968), null); } } 
        internal static string String051 { get { return GetString(fvedlo.igfdbp(666901), null); } } 
        internal static string String052 { get { return GetString(fvedlo.igfdbp(666831), null); } } 
        internal static string String053 { get { return GetString(fvedlo.igfdbp(666762), null); } } 
        internal static string String054 { get { return GetString(fvedlo.igfdbp(666750), null); } } 
        internal static string String055 { get { return GetString(fvedlo.igfdbp(666676), null); } } 
        internal static string String056 { get { return GetString(fvedlo.igfdbp(666608), null); } } 
        internal static string String057 { get { return GetString(fvedlo.igfdbp(666546), null); } } 
        internal static string String058 { get { return GetString(fvedlo.igfdbp(666482), null); } } 
        internal static string String059 { get { return GetString(fvedlo.igfdbp(666419), null); } } 
        internal static string String060 { get { return GetString(fvedlo.igfdbp(666389), null); } } 
        internal static string String061 { get { return GetString(fvedlo.igfdbp(666356), null); } } 
        internal static string String062 { get { return GetString(fvedlo.igfdbp(666324), null); } } 
        internal static string String063 { get { return GetString(fvedlo.igfdbp(666254), null); } } 
        internal static string String064 { get { return GetString(fvedlo.igfdbp(666222), null); } } 
        internal static string String065 { get { return GetString(fvedlo.igfdbp(666194), null); } } 
        internal static string String066 { get { return GetString(fvedlo.igfdbp(666173), null); } } 
        internal static string String067 { get { return GetString(fvedlo.igfdbp(666141), null); } } 
        internal static string String068 { get { return GetString(fvedlo.igfdbp(666107), null); } } 
        internal static string String069 { get { return GetString(fvedlo.igfdbp(666079), null); } } 
        internal static string String070 { get { return GetString(fvedlo.igfdbp(666046), null); } } 
        internal static string String071 { get { return GetString(fvedlo.igfdbp(665963), null); } } 
        internal static string String072 { get { return GetString(fvedlo.igfdbp(665936), null); } } 
        internal static string String073 { get { return GetString(fvedlo.igfdbp(665896), null); } } 
        internal static string String074 { get { return GetString(fvedlo.igfdbp(665884), null); } } 
        internal static string String075 { get { return GetString(fvedlo.igfdbp(665796), null); } } 
        internal static string String076 { get { return GetString(fvedlo.igfdbp(665768), null); } } 
        internal static string String077 { get { return GetString(fvedlo.igfdbp(665743), null); } } 
        internal static string String078 { get { return GetString(fvedlo.igfdbp(665702), null); } } 
        internal static string String079 { get { return GetString(fvedlo.igfdbp(665673), null); } } 
        internal static string String080 { get { return GetString(fvedlo.igfdbp(665650), null); } } 
        internal static string String081 { get { return GetString(fvedlo.igfdbp(665629), null); } } 
        internal static string String082 { get { return GetString(fvedlo.igfdbp(669641), null); } } 
        internal static string String083 { get { return GetString(fvedlo.igfdbp(669615), null); } } 
        internal static string String084 { get { return GetString(fvedlo.igfdbp(669576), null); } } 
        internal static string String085 { get { return GetString(fvedlo.igfdbp(669567), null); } } 
        internal static string String086 { get { return GetString(fvedlo.igfdbp(669526), null); } } 
        internal static string String087 { get { return GetString(fvedlo.igfdbp(669484), null); } } 
        internal static string String088 { get { return GetString(fvedlo.igfdbp(669465), null); } } 
        internal static string String089 { get { return GetString(fvedlo.igfdbp(669427), null); } } 
        internal static string String090 { get { return GetString(fvedlo.igfdbp(669390), null); } } 
        internal static string String091 { get { return GetString(fvedlo.igfdbp(669326), null); } } 
        internal static string String092 { get { return GetString(fvedlo.igfdbp(669298), null); } } 
        internal static string String093 { get { return GetString(fvedlo.igfdbp(669279), null); } } 
        internal static string String094 { get { return GetString(fvedlo.igfdbp(669197), null); } } 
        internal static string String095 { get { return GetString(fvedlo.igfdbp(669127), null); } } 
        internal static string String096 { get { return GetString(fvedlo.igfdbp(669101), null); } } 
        internal static string String097 { get { return GetString(fvedlo.igfdbp(669063), null); } } 
        internal static string String098 { get { return GetString(fvedlo.igfdbp(669024), null); } } 
        internal static string String099 { get { return GetString(fvedlo.igfdbp(668993), null); } } 
        internal static string String100 { get { return GetString(fvedlo.igfdbp(668963), null); } } 
        internal static string String101 { get { return GetString(fvedlo.igfdbp(668985), null); } } 
        internal static string String102 { get { return GetString(fvedlo.igfdbp(668948), null); } } 
        internal static string String103 { get { return GetString(fvedlo.igfdbp(668912), null); } } 
        internal static string String104 { get { return GetString(fvedlo.igfdbp(668876), null); } } 
        internal static string String105 { get { return GetString(fvedlo.igfdbp(668841), null); } } 
        internal static string String106 { get { return GetString(fvedlo.igfdbp(668807), null); } } 
        internal static string String107 { get { return GetString(fvedlo.igfdbp(668775), null); } } 
        internal static string String108 { get { return GetString(fvedlo.igfdbp(668753), null); } } 
        internal static string String109 { get { return GetString(fvedlo.igfdbp(668726), null); } } 
        internal static string String110 { get { return GetString(fvedlo.igfdbp(668701), null); } } 
        internal static string String111 { get { return GetString(fvedlo.igfdbp(668608), null); } } 
        internal static string String112 { get { return GetString(fvedlo.igfdbp(668578), null); } } 
        internal static string String113 { get { return GetString(fvedlo.igfdbp(668547), null); } } 
        internal static string String114 { get { return GetString(fvedlo.igfdbp(668575), null); } } 
        internal static string String115 { get { return GetString(fvedlo.igfdbp(668485), null); } } 
        internal static string String116 { get { return GetString(fvedlo.igfdbp(668505), null); } } 
        internal static string String117 { get { return GetString(fvedlo.igfdbp(668472), null); } } 
        internal static string String118 { get { return GetString(fvedlo.igfdbp(668447), null); } } 
        internal static string String119 { get { return GetString(fvedlo.igfdbp(668397), null); } } 
        internal static string String120 { get { return GetString(fvedlo.igfdbp(668378), null); } } 
        internal static string String121 { get { return GetString(fvedlo.igfdbp(668337), null); } } 
        internal static string String122 { get { return GetString(fvedlo.igfdbp(668290), null); } } 
        internal static string String123 { get { return GetString(fvedlo.igfdbp(668306), null); } } 
        internal static string String124 { get { return GetString(fvedlo.igfdbp(668266), null); } } 
        internal static string String125 { get { return GetString(fvedlo.igfdbp(668239), null); } } 
        internal static string String126 { get { return GetString(fvedlo.igfdbp(668253), null); } } 
        internal static string String127 { get { return GetString(fvedlo.igfdbp(668205), null); } } 
        internal static string String128 { get { return GetString(fvedlo.igfdbp(668162), null); } } 
        internal static string String129 { get { return GetString(fvedlo.igfdbp(668138), null); } } 
        internal static string String130 { get { return GetString(fvedlo.igfdbp(668149), null); } } 
        internal static string String131 { get { return GetString(fvedlo.igfdbp(668122), null); } } 
        internal static string String132 { get { return GetString(fvedlo.igfdbp(668083), null); } } 
        internal static string String133 { get { return GetString(fvedlo.igfdbp(668032), null); } } 
        internal static string String134 { get { return GetString(fvedlo.igfdbp(668060), null); } } 
        internal static string String135 { get { return GetString(fvedlo.igfdbp(667979), null); } } 
        internal static string String136 { get { return GetString(fvedlo.igfdbp(667997), null); } } 
        internal static string String137 { get { return GetString(fvedlo.igfdbp(667952), null); } } 
        internal static string String138 { get { return GetString(fvedlo.igfdbp(667919), null); } } 
        internal static string String139 { get { return GetString(fvedlo.igfdbp(667888), null); } } 
        internal static string String140 { get { return GetString(fvedlo.igfdbp(667867), null); } } 
        internal static string String141 { get { return GetString(fvedlo.igfdbp(667824), null); } } 
        internal static string String142 { get { return GetString(fvedlo.igfdbp(667784), null); } } 
        internal static string String143 { get { return GetString(fvedlo.igfdbp(667802), null); } } 
        internal static string String144 { get { return GetString(fvedlo.igfdbp(667768), null); } } 
        internal static string String145 { get { return GetString(fvedlo.igfdbp(667688), null); } } 
        internal static string String146 { get { return GetString(fvedlo.igfdbp(667668), null); } } 
        internal static string String147 { get { return GetString(fvedlo.igfdbp(671685), null); } } 
        internal static string String148 { get { return GetString(fvedlo.igfdbp(671673), null); } } 
        internal static string String149 { get { return GetString(fvedlo.igfdbp(671585), null); } } 
        internal static string String150 { get { return GetString(fvedlo.igfdbp(671556), null); } } 
        internal static string String151 { get { return GetString(fvedlo.igfdbp(671535), null); } } 
        internal static string String152 { get { return GetString(fvedlo.igfdbp(671499), null); } } 
        internal static string String153 { get { return GetString(fvedlo.igfdbp(671456), null); } } 
        internal static string String154 { get { return GetString(fvedlo.igfdbp(671425), null); } } 
        internal static string String155 { get { return GetString(fvedlo.igfdbp(671403), null); } } 
        internal static string String156 { get { return GetString(fvedlo.igfdbp(671364), null); } } 
        internal static string String157 { get { return GetString(fvedlo.igfdbp(671328), null); } } 
        internal static string String158 { get { return GetString(fvedlo.igfdbp(671356), null); } } 
        internal static string String159 { get { return GetString(fvedlo.igfdbp(671327), null); } } 
        internal static string String160 { get { return GetString(fvedlo.igfdbp(671239), null); } } 
        internal static string String161 { get { return GetString(fvedlo.igfdbp(671213), null); } } 
        internal static string String162 { get { return GetString(fvedlo.igfdbp(671181), null); } } 
        internal static string String163 { get { return GetString(fvedlo.igfdbp(671152), null); } } 
        internal static string String164 { get { return GetString(fvedlo.igfdbp(671127), null); } } 
        internal static string String165 { get { return GetString(fvedlo.igfdbp(671092), null); } } 
        internal static string String166 { get { return GetString(fvedlo.igfdbp(671010), null); } } 
        internal static string String167 { get { return GetString(fvedlo.igfdbp(671032), null); } } 
        internal static string String168 { get { return GetString(fvedlo.igfdbp(671005), null); } } 
        internal static string String169 { get { return GetString(fvedlo.igfdbp(670968), null); } } 
        internal static string String170 { get { return GetString(fvedlo.igfdbp(670941), null); } } 
        internal static string String171 { get { return GetString(fvedlo.igfdbp(670898), null); } } 
        internal static string String172 { get { return GetString(fvedlo.igfdbp(670871), null); } } 
        internal static string String173 { get { return GetString(fvedlo.igfdbp(670825), null); } } 
        internal static string String174 { get { return GetString(fvedlo.igfdbp(670775), null); } } 
        internal static string String175 { get { return GetString(fvedlo.igfdbp(670693), null); } } 
        internal static string String176 { get { return GetString(fvedlo.igfdbp(670678), null); } } 
        internal static string String177 { get { return GetString(fvedlo.igfdbp(670644), null); } } 
        internal static string String178 { get { return GetString(fvedlo.igfdbp(670614), null); } } 
        internal static string String179 { get { return GetString(fvedlo.igfdbp(670578), null); } } 
        internal static string String180 { get { return GetString(fvedlo.igfdbp(670551), null); } } 
        internal static string String181 { get { return GetString(fvedlo.igfdbp(670518), null); } } 
        internal static string String182 { get { return GetString(fvedlo.igfdbp(670490), null); } } 
        internal static string String183 { get { return GetString(fvedlo.igfdbp(670460), null); } } 
        internal static string String184 { get { return GetString(fvedlo.igfdbp(670427), null); } } 
        internal static string String185 { get { return GetString(fvedlo.igfdbp(670376), null); } } 
        internal static string String186 { get { return GetString(fvedlo.igfdbp(670340), null); } } 
        internal static string String187 { get { return GetString(fvedlo.igfdbp(670363), null); } } 
        internal static string String188 { get { return GetString(fvedlo.igfdbp(670319), null); } } 
        internal static string String189 { get { return GetString(fvedlo.igfdbp(670333), null); } } 
        internal static string String190 { get { return GetString(fvedlo.igfdbp(670292), null); } } 
        internal static string String191 { get { return GetString(fvedlo.igfdbp(670259), null); } } 
        internal static string String192 { get { return GetString(fvedlo.igfdbp(670217), null); } } 
        internal static string String193 { get { return GetString(fvedlo.igfdbp(670181), null); } } 
        internal static string String194 { get { return GetString(fvedlo.igfdbp(670206), null); } } 
        internal static string String195 { get { return GetString(fvedlo.igfdbp(670167), null); } } 
        internal static string String196 { get { return GetString(fvedlo.igfdbp(670124), null); } } 
        internal static string String197 { get { return GetString(fvedlo.igfdbp(670095), null); } } 
        internal static string String198 { get { return GetString(fvedlo.igfdbp(670062), null); } } 
        internal static string String199 { get { return GetString(fvedlo.igfdbp(670033), null); } } 
        internal static string String200 { get { return GetString(fvedlo.igfdbp(669999), null); } } 
        internal static string String201 { get { return GetString(fvedlo.igfdbp(669956), null); } } 
        internal static string String202 { get { return GetString(fvedlo.igfdbp(669923), null); } } 

        private static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                global::System.Resources.ResourceManager temp = resourceManager;
                if (temp == null)
                {
                    temp = new global::System.Resources.ResourceManager(ResourceType);
                    resourceManager = temp;
                }
                return temp;
            }
        }

        private static readonly Type resourceType = typeof(fvebog);
    }
}
