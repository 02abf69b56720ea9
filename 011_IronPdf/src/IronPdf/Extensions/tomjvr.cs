/*
 * Holds one tomjvd given at construction and, through tknrch, passes it to the target tomjvj's
 * xuknsb, returning that call's result.
 */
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
	internal sealed class tomjvr : tomjvp
	{
		protected readonly tomjvd operand;
		public tomjvr(tomjvd value)
		{
			operand = value; 
		}
		public tomjvj tknrch(tomjvj target)
		{
			return target.xuknsb(operand); 
		} 
	}
}
