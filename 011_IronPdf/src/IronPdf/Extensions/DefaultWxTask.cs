using IronPdf.Tasks.Wx;

namespace IronPdf.Extensions
{
	/// <inheritdoc />
	internal sealed class DefaultWxTask : wxexkj
	{
		/// <inheritdoc />
		/// <summary>
		/// Initializes a new instance of the <see cref="T:IronPdf.Extensions.DefaultWxTask" /> class.
		/// </summary>
		public DefaultWxTask()
			: base(new wxexjg())
		{
		}
	}
}
