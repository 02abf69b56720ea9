namespace IronPdf.Extensions
{
	/// <summary> 
	/// Holds result of computing diff. 
	/// </summary> 
	internal sealed class DiffResult
	{
		/// <summary> 
		/// Removed text. 
		/// </summary> 
		public string Removed;
		/// <summary> 
		/// Added text. 
		/// </summary> 
		public string Added;
		/// <summary> 
		/// The common text. 
		/// </summary> 
		public string Common;
		/// <summary> 
		/// Construct a new instance with the specified text. 
		/// </summary> 
		/// <param name="common">The common text.</param> 
		internal DiffResult(string common)
		{
			Common = common;
			Removed = null;
			Added = null;
		}
		/// <summary> 
		/// Construct a new instance with the specified text. 
		/// </summary> 
		/// <param name="common">The common text.</param> 
		/// <param name="removed">The removed text.</param> 
		/// <param name="added">The added text.</param> 
		internal DiffResult(string common, string removed, string added)
		{
			Common = common;
			Removed = removed;
			Added = added;
		}
		/// <summary> 
		///  Returns the remove and add text formatted as a <see cref="string"/>. 
		/// </summary> 
		/// <returns> 
		/// The remove and add text  formatted as a <see cref="string"/>. 
		/// </returns> 
		public override string ToString()
		{
			if (Removed == null && Added == null)
			{
				return xmuzql.dmgoay("", 63711);
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder(xmuzql.dmgoay("", 60164));
			sb.Append(Common);
			sb.Append(xmuzql.dmgoay("", 62981));
			sb.Append(Added);
			sb.Append(xmuzql.dmgoay("", 62981));
			sb.Append(Removed);
			sb.Append((char)xmuzqi.dmgoao(53));
			return sb.ToString();
		}
	}
}
