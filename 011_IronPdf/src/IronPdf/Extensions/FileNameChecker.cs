/*
 * Keeps a RenderContext, checks a path for bad characters and maps an integer index to a value,
 * with every constant read through ConstantTable. HasBadCharacter hands the path to FileNameHelper
 * and, when that call throws, falls back on a table entry. MapIndex shifts its input by a
 * table-derived offset and picks one result per case.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class FileNameChecker                                                   //2021.6.3.0    
    {
        private RenderContext context;                                 //2021.6.3.0    

        public FileNameChecker(RenderContext context)                              //2021.6.3.0    
        {
            // The null test only picks table entry 0 or 1, and the constructor throws when the
            // chosen entry is zero.
            if (ConstantTable.Get(context == null ? 0 : 1) == 0)                   //2021.6.3.0    
            {
                throw new ArgumentNullException(StringDecoder.Decode(ConstantTable.Get(1067)));   //2021.6.3.0    
            }
            this.context = context;                                 //2021.6.3.0    
        }

        public bool HasBadCharacter(string path)                         //2021.6.3.0    
        {
            // Any exception from the helper is caught and dropped, so this method never throws
            // because of the helper.
            try
            {
                return FileNameHelper.HasBadCharacter(path);      //2021.6.3.0    
            }
            catch (Exception)
            {
            }
            // Reached only when the helper threw; the result is true exactly when table entry 0 is
            // non-zero.
            return ConstantTable.Get(0) != 0;                           //2021.6.3.0    
        }

        internal static int MapIndex(int index)                                //2021.6.3.0    
        {
            int a = index;
            // The switch key is the index minus an offset built from entries 1068 and 1069 and
            // shifted right by entry 33.
            switch (a - (ConstantTable.Get(1068) + ConstantTable.Get(1069) >> ConstantTable.Get(33)))//2021.6.3.0    
            {
                case 3:
                    return ~-(ConstantTable.Get(1070) - ConstantTable.Get(1071));//2021.6.3.0    
                case 8:
                    return -~~ConstantTable.Get(271);//2021.6.3.0    
                case 12:
                    return -(ConstantTable.Get(1072) + ConstantTable.Get(1073)) + ConstantTable.Get(1074);//2021.6.3.0    
                case 9:
                    return ~(ConstantTable.Get(1075) + ConstantTable.Get(1076));//2021.6.3.0    
                case 5:
                    return -(ConstantTable.Get(1077) - ConstantTable.Get(1078));//2021.6.3.0    
                case 10:
                    return (-ConstantTable.Get(1079) ^ ConstantTable.Get(1080));//2021.6.3.0    
                case 0:
                    return -~ConstantTable.Get(246);//2021.6.3.0    
                case 2:
                    return ~(~-(ConstantTable.Get(35) >> ConstantTable.Get(14)) >> ConstantTable.Get(3));//2021.6.3.0    
                case 11:
                    return -(~ConstantTable.Get(1081) ^ ConstantTable.Get(1082));//2021.6.3.0    
                case 13:
                    return ConstantTable.Get(1083) ^ ConstantTable.Get(1084);//2021.6.3.0    
                case 20:
                    return (-(ConstantTable.Get(1085) - ConstantTable.Get(1086) >> ConstantTable.Get(1)) ^ ConstantTable.Get(1087));//2021.6.3.0    
                // Any key that has no case of its own, such as 1, 4 or a negative key, returns
                // this value.
                default:
                    return ConstantTable.Get(1088) - ConstantTable.Get(1089) + ConstantTable.Get(1090);//2021.6.3.0    
            }
        }
    }
}
