/*
 * Emits IL that returns from a generated method, either by a plain ret or by storing the result in
 * a local and jumping to a shared return label. The label and the result local are created lazily
 * on first use, and Close marks the label and reloads the result.
 */
using System.Reflection.Emit;

namespace IronPdf.Extensions;

internal sealed class ReturnBlockBuilder
{
	private readonly jyddcu methodContext;

	private Label returnLabel;

	private bool isInitialized;

	private LocalBuilder returnValue;

	private readonly bool isDirectReturn;

	private bool isCompleted;

	private OpCode returnOpCode;

	private readonly ILGenerator il;

	internal Label ReturnLabel
	{

		get
		{
			EnsureInitialized();
			return returnLabel;
		}
	}

	internal bool IsDirectReturn
	{

		get
		{
			return isDirectReturn;
		}
	}

	internal bool UsesRet
	{

		get
		{
			// Only a Leave opcode reports false; leave is how IL exits protected regions.
			return returnOpCode != OpCodes.Leave;
		}
	}

	internal void EmitReturn()
	{
		bool flag = returnOpCode == OpCodes.Ret;
		if (flag)
		{
			il.Emit(OpCodes.Ret);
		}
		else
		{
			// The result is saved to the local first because leave empties the evaluation stack.
			StoreReturnValue();
			il.Emit(returnOpCode, ReturnLabel);
		}
	}

	private void StoreReturnValue()
	{
		EnsureInitialized();
		bool flag = returnValue != null;
		if (flag)
		{
			il.Emit(OpCodes.Stloc, returnValue);
		}
	}

	internal void Close()
	{
		bool flag = isDirectReturn;
		if (flag)
		{
			// If nothing ever asked for the label, no branch targets it, so nothing is marked.
			bool flag2 = isInitialized;
			if (flag2)
			{
				il.Emit(OpCodes.Ret);
			}
			else
			{
				return;
			}
		}
		else
		{
			StoreReturnValue();
		}
		MarkReturnLabel();
	}

	internal void MarkReturnLabel()
	{
		il.MarkLabel(ReturnLabel);
		bool flag = returnValue != null;
		if (flag)
		{
			il.Emit(OpCodes.Ldloc, returnValue);
		}
	}

	private void EnsureInitialized()
	{
		bool flag = isInitialized;
		if (flag)
		{
			return;
		}
		returnLabel = il.DefineLabel();
		isInitialized = true;
		// When the context is null or the result type is void, no local is made, so the store and
		// the load are skipped.
		bool flag2 = methodContext == null || methodContext.pymckc == typeof(void);
		if (!flag2)
		{
			returnValue = il.DeclareLocal(methodContext.pymckc);
		}
	}
}
