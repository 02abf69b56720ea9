using System.Linq;
using System;
namespace Iron.Pdf.Extensions{internal static class lqazak{internal static bool fvusmw(ulong seed,string path,lqayvv key){seed%=(ulong)lqaziq.tejvyw(892);if((decimal)seed<new decimal(lqaziq.tejvyw(94))){if(seed%(ulong)lqaziq.tejvyw(374)<(ulong)lqaziq.tejvyw(162))seed^=(ulong)lqaziq.tejvyw(893);string digits =(seed%(ulong)lqaziq.tejvyw(894)).ToString(lqazip.tejvyt(123878));if((digits+lqazip.tejvyt(123898)).ToArray().Count()<lqaziq.tejvyw(5))return lqaziq.tejvyw(1)!=0;}return lqazal.dwbliu(seed,path,key);}}}
