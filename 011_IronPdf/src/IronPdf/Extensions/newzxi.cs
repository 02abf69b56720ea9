/*
 * Buffers the text that follows a command word and, at the end of the group, delivers it to the
 * owner's receiver or its target. The command comes from the constructor, the xhkqos(string)
 * overload or the latest instruction. Characters go into the buffer until xhkqou is called.
 * Buffered text is sent only for three fixed command words, and the buffer is cleared even when it
 * is not sent.
 */
using System;

namespace IronPdf.Extensions
{
	internal class newzxi : newzxe
	{
		private string command = string.Empty;

		private string buffer = string.Empty;

		public newzxi()
			: base(null)
		{
		}

		/// <summary>
		/// The buffer is cleared before the command is set; the parameterless constructor leaves
		/// the owner null until xhkqoy is called.
		/// </summary>
		internal newzxi(newzwv owner, string targetCommand)
			: base(owner)
		{
			xhkqoz();
			command = targetCommand;
		}

		public override bool xhkqos()
		{
            return nexayw.uugero(2) != 0;
		}

		/// <summary>
		/// Keeps every character whatever the command is; no filtering takes place.
		/// </summary>
		public override bool xhkqot(int character)
		{
			buffer += ((char)character).ToString();
			return nexayw.uugero(2) != 0;
		}

        /// <summary>
        /// An empty buffer leaves everything unchanged. Otherwise an owner must be bound, because
        /// kptmfp is used at once.
        /// </summary>
        public override bool xhkqou()
        {
            if (buffer.Length > nexayw.uugero(0))
            {
                // A receiver from ymc takes priority; the target from ymg is asked for only when
                // there is no receiver.
                newzsz receiver = kptmfp.ymc();
                if (receiver != null)
                {
                    if (command.Equals(nexayx.ecopfq("PXTWJJI", 62258)))
                    {
                        receiver.yxqnge(buffer);
                    }
                    if (command.Equals(nexayx.ecopfq("RXAC", 61270)))
                    {
                        receiver.yxqngi(buffer);
                    }
                    if (command.Equals(nexayx.ecopfq("YVWQ", 60902)))
                    {
                        receiver.yxqngh(buffer);
                    }
                }
                else
                {
                    newzym target = kptmfp.ymg();
                    if (target != null)
                    {
                        if (command.Equals(nexayx.ecopfq("PXTWJJI", 62258)))
                        {
                            // For the target, the command and the text are wrapped together and
                            // appended through yof().anwuho, so the command word travels with the
                            // text.
                            newzud content = new newzud(command, buffer);
                            newzyq item = new newzyq(target, content);
                            target.yof().anwuho(item);
                        }
                        if (command.Equals(nexayx.ecopfq("RXAC", 61270)))
                        {
                            newzud content = new newzud(command, buffer);
                            newzyq item = new newzyq(target, content);
                            target.yof().anwuho(item);
                        }
                        if (command.Equals(nexayx.ecopfq("YVWQ", 60902)))
                        {
                            newzud content = new newzud(command, buffer);
                            newzyq item = new newzyq(target, content);
                            target.yof().anwuho(item);
                        }
                    }
                }
                // The buffer is cleared after any non-empty group, even when no receiver or target
                // existed or the command matched none of the three words.
                xhkqoz();
            }
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Each instruction replaces the command, so the buffer is delivered under whichever word
        /// came last.
        /// </summary>
        public override bool xhkqov(newzxp instruction)
        {
            command = instruction.agmgwk;
            return nexayw.uugero(2) != 0;
        }

        public override bool xhkqow()
        {
            return nexayw.uugero(2) != 0;
        }

        public override bool xhkqox()
        {
            return nexayw.uugero(2) != 0;
        }

        public void xhkqos(string targetCommand)
        {
            command = targetCommand;
        }

        /// <summary>
        /// Rebinding always clears the buffer, even when the owner is the same one.
        /// </summary>
        public override void xhkqoy(newzwv owner)
        {
            kptmfp = owner;
            xhkqoz();
        }

        public override void xhkqoz()
        {
            buffer = string.Empty;
        }
    }
}
