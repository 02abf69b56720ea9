/*
 * Holds one parse's working state: root and current objects, a scope stack, settings, a handler, a
 * text buffer and two numeric bounds.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions;
internal class ParseContext
{
	public object Root;
	public Stack Scopes;
	public ubeobm Settings;
	public object Current;
	public bool Pending;
	public bool Enabled;
	public int Limit = ubepde.sqfaer(1319);
	public ubeobh Handler;
	public StringBuilder Buffer = new StringBuilder();
	public int Depth = ubepde.sqfaer(186);

	public ParseContext()
	{
		Handler = new ubeobh();
		Enabled = ubepde.sqfaer(0) != 0;
		Scopes = new Stack();
		Settings = ubeobt.dnxcwj();
	}

	/// <summary>
	/// Shares the handler and settings with other, but starts with fresh scopes and buffer and no
	/// current object; Root and Pending keep their defaults.
	/// </summary>
	public ParseContext(ParseContext other)
	{
		Handler = other.Handler;
		Settings = other.Settings;
		Enabled = ubepde.sqfaer(0) != 0;
		Depth = other.Depth;
		Scopes = new Stack();
		Current = null;
		Limit = other.Limit;
		Buffer = new StringBuilder();
	}
}
