/*
 * Holds a writer's mutable state as public fields: depth, mode, flags, options, formatter, a text
 * buffer and a scope stack. The copying constructor takes the source's formatter, options, mode
 * and depth, but gives the new state its own empty buffer and scope stack.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class WriterState
	{
		public WriterState()
		{
			this.Depth = dquyjj.rdaihh(4328);
			this.Mode = dquyjj.rdaihh(1200);
			this.Buffer = new StringBuilder();
			this.Enabled = dquyjj.rdaihh(0) != 0;
			this.Options = dqutid.umgasl();
			this.Formatter = new dquthr();
			this.Scopes = new Stack();
		}

		public WriterState(WriterState source)
		{
			this.Depth = dquyjj.rdaihh(4328);
			this.Mode = dquyjj.rdaihh(1200);
			this.Formatter = source.Formatter;
			this.Mode = source.Mode;
			this.Buffer = new StringBuilder();
			this.Options = source.Options;
			this.Enabled = dquyjj.rdaihh(0) != 0;
			this.Scopes = new Stack();
			this.Depth = source.Depth;
			// The source's pending value is not carried over; the new state starts with none.
			this.PendingValue = null;
		}

		public object CurrentValue;

		public Stack Scopes;

		public dquthw Options;

		public object PendingValue;

		public bool Handled;

		public bool Enabled;

		public int Depth;

		public dquthr Formatter;

		public StringBuilder Buffer;

		public int Mode;
	}
}
