/*
 * Groups mutable state as public fields with no logic of its own: current value, container stack,
 * pending key, status flags, depth and buffer limits.
 */
using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class ReaderState
	{
		public object Value;
		public Stack Containers;
		public fvdykc Settings;
		public object PendingKey;
		public bool IsComplete;
		public bool HasError;
		public int MaxDepth;
		public fvdyjx Context;
		public StringBuilder Buffer;
		public int BufferLimit;
	}
}
