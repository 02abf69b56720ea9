/*
 * Checks jumps to one labeled target as a compiler builds nested LabelScope blocks. Reference
 * records each jumping block and validates it once a definition exists. Define rejects a target
 * already held by an enclosing scope, registers the block, and then rechecks the recorded
 * references. A valid jump climbs to the common ancestor of the reference and the definition, then
 * enters only scopes that allow it. ValidateFinish rejects references left without a definition.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed partial class LabelInfo
{
	private readonly oqljoc target;

	private oqljqg label;

	/// <summary>
	/// Holds null, one LabelScope, or a HashSet once a second definition is added, so the usual
	/// single-definition case allocates no set.
	/// </summary>
	private object definitions;

	private bool acrossBlockJump;

	private bool HasDefinitions => definitions != null;

	private bool HasMultipleDefinitions => definitions is HashSet<LabelScope>;

	internal LabelInfo(oqljoc target)
	{
		tkevex = new List<LabelScope>();
		this.target = target;
	}

	internal oqljqg GetLabel(oqljsi compiler)
	{
		EnsureLabel(compiler);
		return label;
	}

	internal void Reference(LabelScope block)
	{
		tkevex.Add(block);
		if (HasDefinitions)
		{
			ValidateJump(block);
		}
	}

	internal void Define(LabelScope block)
	{
		// Walks every ancestor, so a target already defined in this block or in any enclosing
		// scope throws.
		for (LabelScope scope = block; scope != null; scope = scope.Parent)
		{
			if (scope.ContainsTarget(target))
			{
				throw oqljnm.ymabrn(target.Name);
			}
		}
		AddDefinition(block);
		block.AddLabelInfo(target, this);
		if (HasDefinitions && !HasMultipleDefinitions)
		{
			foreach (LabelScope item in tkevex)
			{
				ValidateJump(item);
			}
			return;
		}
		if (acrossBlockJump)
		{
			throw oqljnm.ymabrr(target.Name);
		}
		// Reached only with several definitions; dropping the label makes the next GetLabel create
		// a fresh one.
		label = null;
	}

	private void ValidateJump(LabelScope reference)
	{
		// A definition in the reference block or an enclosing scope is reachable directly; the
		// climb stops early at either of the two scope kinds tested below.
		for (LabelScope scope = reference; scope != null; scope = scope.Parent)
		{
			if (DefinitionsContain(scope))
			{
				return;
			}
			if ((int)scope.Kind == oqlkwl.mkhgyn(32))
			{
				break;
			}
			if ((int)scope.Kind == oqlkwl.mkhgyn(33))
			{
				break;
			}
		}
		acrossBlockJump = oqlkwl.mkhgyn(1) != 0;
		if (HasMultipleDefinitions)
		{
			throw oqljnm.ymabrr(target.Name);
		}
		LabelScope definition = FirstDefinition();
		// Example: with definition D under B and reference R under B, D's ancestors are {D, B,
		// root}; R is not in that set but B is, so the jump leaves R and enters D below B.
		LabelScope common = CommonNode(definition, reference, (LabelScope s) => s.Parent);
		for (LabelScope scope = reference; scope != common; scope = scope.Parent)
		{
			if ((int)scope.Kind == oqlkwl.mkhgyn(32))
			{
				throw oqljnm.ymabrp();
			}
			if ((int)scope.Kind == oqlkwl.mkhgyn(33))
			{
				throw oqljnm.ymabrq();
			}
		}
		for (LabelScope scope = definition; scope != common; scope = scope.Parent)
		{
			if (!scope.CanJumpInto)
			{
				if ((int)scope.Kind == oqlkwl.mkhgyn(4))
				{
					throw oqljnm.ymabrt();
				}
				throw oqljnm.ymabrs();
			}
		}
	}

	internal void ValidateFinish()
	{
		if (tkevex.Count > oqlkwl.mkhgyn(0) && !HasDefinitions)
		{
			throw oqljnm.ymabro(target.Name);
		}
	}

	private void EnsureLabel(oqljsi compiler)
	{
		if (label == null)
		{
			label = compiler.wcoumj.iewdle();
		}
	}

	private bool DefinitionsContain(LabelScope scope)
	{
		if (definitions == scope)
		{
			return oqlkwl.mkhgyn(1) != 0;
		}
		if (definitions is HashSet<LabelScope> hashSet)
		{
			return hashSet.Contains(scope);
		}
		return oqlkwl.mkhgyn(0) != 0;
	}

	private LabelScope FirstDefinition()
	{
		if (definitions is LabelScope result)
		{
			return result;
		}
		using (HashSet<LabelScope>.Enumerator enumerator = ((HashSet<LabelScope>)definitions).GetEnumerator())
		{
			if (enumerator.MoveNext())
			{
				return enumerator.Current;
			}
		}
		throw new InvalidOperationException();
	}

	private void AddDefinition(LabelScope scope)
	{
		object obj = definitions;
		if (obj == null)
		{
			definitions = scope;
			return;
		}
		if (!(obj is HashSet<LabelScope> hashSet))
		{
			hashSet = new HashSet<LabelScope> { (LabelScope)definitions };
			definitions = hashSet;
		}
		hashSet.Add(scope);
	}

	internal static T CommonNode<T>(T first, T second, Func<T, T> parent) where T : class
	{
		EqualityComparer<T> @default = EqualityComparer<T>.Default;
		if (@default.Equals(first, second))
		{
			return first;
		}
		HashSet<T> hashSet = new HashSet<T>(@default);
		for (T val = first; val != null; val = parent(val))
		{
			hashSet.Add(val);
		}
		for (T val = second; val != null; val = parent(val))
		{
			if (hashSet.Contains(val))
			{
				return val;
			}
		}
		return null;
	}
}
