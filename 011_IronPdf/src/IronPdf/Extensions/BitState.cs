/*
 * Plain mutable holder for a position, a limit, a finished flag and a 32-bit buffer, with no
 * behavior.
 */
namespace IronPdf.Extensions {
	using System;

	internal sealed class BitState
    {
        public uint Position;
        public uint Limit;
        public bool Finished;
        public uint Buffer;
    }
}
