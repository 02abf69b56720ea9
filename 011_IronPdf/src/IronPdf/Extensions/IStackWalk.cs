namespace IronPdf.Extensions
{
	/// <summary>
	/// Four parameterless security operations: Assert, Demand, Deny and PermitOnly.
	/// </summary>
	internal interface IStackWalk
	{
		void Assert();

		void Demand();

		void Deny();

		void PermitOnly();
	}
}
