using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using IronPdf.ClassExtenders.SaveAsOutputs;
using IronPdf.Editing;
using IronPdf.Headers;
using IronPdf.Headers.Footers;
using IronPdf.Javascript;
using IronPdf.Logging;
using IronPdf.Rendering;
using IronPdf.Security;
using IronPdf.Signing;
using IronPdf.Support;

namespace IronPdf.Extensions
{
	internal sealed class tomjvs : tomjvp
	{
		/// <summary>
		/// Readonly, so each tknrch call passes the same tomjvd to xuknsc.
		/// </summary>
		protected readonly tomjvd operand;
		public tomjvs(tomjvd value)
		{
			operand = value; 
		}
		public tomjvj tknrch(tomjvj target)
		{
			return target.xuknsc(operand); 
		} 
	}
}
