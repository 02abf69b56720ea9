/*
 * Holds a per-element style record as loose public fields, with one shared table that maps string
 * keys to integer codes. The fields carry no logic of their own, so the code that fills and reads
 * them decides what they mean. The table is static, so every instance and caller sees the same
 * copy.
 */
using OpenXmlPowerTools;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal class ElementStyle {
        /// <summary>
        /// Typed as object, so a reader must cast it or check its type when taking it back.
        /// </summary>
        public object Value;
        /// <summary>
        /// Nullable, so a null kind can be told apart from every member of the enum.
        /// </summary>
        public ElementKind? Kind;
        public HorizontalCellAlignment? HorizontalAlignment;
        /// <summary>
        /// Each nullable flag has three states: true, false, or null when never assigned.
        /// </summary>
        public bool? PrimaryFlag;
        public bool? SecondaryFlag;
        public string Text;
        /// <summary>
        /// Built once, when the class is first used, with each key and value fetched by number. The
        /// initializer calls Add for each pair, so two keys that resolve to the same string would
        /// throw during type initialization. Values are plain int, not ElementKind, so a reader
        /// must convert them.
        /// </summary>
        public static Dictionary<string, int> ElementKindsByTag = new Dictionary<string, int>()
            {
                { ProtectedStrings.Get(702611), ProtectedConstants.GetInt32(0) },
                { ProtectedStrings.Get(702612), ProtectedConstants.GetInt32(5) },
                { ProtectedStrings.Get(702567), ProtectedConstants.GetInt32(4) },
                { ProtectedStrings.Get(702583), ProtectedConstants.GetInt32(8) },
                { ProtectedStrings.Get(702588), ProtectedConstants.GetInt32(65) },
                { ProtectedStrings.Get(702531), ProtectedConstants.GetInt32(31) },
                { ProtectedStrings.Get(702542), ProtectedConstants.GetInt32(90) },
                { ProtectedStrings.Get(702551), ProtectedConstants.GetInt32(9) },
                { ProtectedStrings.Get(702553), ProtectedConstants.GetInt32(91) },
                { ProtectedStrings.Get(702504), ProtectedConstants.GetInt32(92) },
                { ProtectedStrings.Get(702524), ProtectedConstants.GetInt32(19) },
                { ProtectedStrings.Get(702477), ProtectedConstants.GetInt32(36) },
                { ProtectedStrings.Get(702492), ProtectedConstants.GetInt32(58) },
                { ProtectedStrings.Get(702959), ProtectedConstants.GetInt32(93) },
                { ProtectedStrings.Get(702912), ProtectedConstants.GetInt32(94) },
                { ProtectedStrings.Get(702937), ProtectedConstants.GetInt32(13) },
                { ProtectedStrings.Get(702890), ProtectedConstants.GetInt32(95) },
                { ProtectedStrings.Get(702904), ProtectedConstants.GetInt32(96) },
                { ProtectedStrings.Get(702858), ProtectedConstants.GetInt32(105) },
                { ProtectedStrings.Get(702873), ProtectedConstants.GetInt32(67) },
                { ProtectedStrings.Get(702842), ProtectedConstants.GetInt32(69) },
                { ProtectedStrings.Get(702805), ProtectedConstants.GetInt32(106) },
                { ProtectedStrings.Get(702779), ProtectedConstants.GetInt32(110) },
                { ProtectedStrings.Get(702729), ProtectedConstants.GetInt32(57) },
                { ProtectedStrings.Get(702745), ProtectedConstants.GetInt32(24) },
                { ProtectedStrings.Get(702176), ProtectedConstants.GetInt32(111) },
                { ProtectedStrings.Get(702185), ProtectedConstants.GetInt32(112) }
            };
    }
}
