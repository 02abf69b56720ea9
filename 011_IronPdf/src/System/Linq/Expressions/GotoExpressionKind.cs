using System.Runtime.CompilerServices;

namespace System.Linq.Expressions
{
	/// <summary>
	/// Indicates what kind of jump this <see cref="T:System.Linq.Expressions.GotoExpression" /> represents.
	/// </summary>
	internal enum GotoExpressionKind
	{
		/// <summary>
		/// A "go to" expression, such as "goto Label" in C# 
		/// or "GoTo Label" in Visual Basic.
		/// </summary>
		Goto,
		/// <summary>
		/// Represents a return statement, such as "return someValue" in C#
		/// or "Return someValue" in Visual Basic.
		/// </summary>
		Return,
		/// <summary>
		/// A "break" statement, such as "break" in C# or "Exit While" in VB.
		/// </summary>
		Break,
		/// <summary>
		/// A "continue" statement, such as "continue" in C# or "Continue While" in VB.
		/// </summary>
		Continue
	}
}
