/*
 * Records a template name together with the message and exception that describe a failure.
 */
namespace IronPdf.Extensions
{
	sealed class TemplateError
	{
		string name;
		string message;
		System.Exception exception;
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		public string Message
		{
			get { return this.message; }
			set { this.message = value; }
		}
		public System.Exception Exception
		{
			get { return this.exception; }
			set { this.exception = value; }
		}
		/// <summary>
		/// Name must not be null. The exception may be null, and Message stays unset until it is
		/// assigned.
		/// </summary>
		public TemplateError(string name, System.Exception exception)
		{
		if(name == null) { throw new System.ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(77596),dquyjj.rdaihh(1481))); }
		this.name = name;
		this.exception = exception;
		}
	}
}
