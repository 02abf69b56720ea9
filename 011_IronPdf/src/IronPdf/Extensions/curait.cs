/*
 * Holds five integer constants, two of which share the value 0; instances carry no state.
 */
namespace IronPdf.Extensions {
    
    internal sealed class curait {
        
        public const int kohkvp = 0;
        
        public const int kohkvq = 0;
        
        public const int kohkvr = 2;
        
        public const int kohkvs = 3;
        
        public const int kohkvt = 4;
        
        public curait() {
        }
    }
}
