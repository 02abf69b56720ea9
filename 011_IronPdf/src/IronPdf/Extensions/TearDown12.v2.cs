/*
 * Defines a pattern-tree node: integer type codes, the payload each node carries (a character, a
 * string, two counts, options and a link), and the methods that rewrite a node after it is built.
 * Constructors store NodeType first and then write the payload that matches their signature.
 * MakeQuantifier either turns a node into its repeat form in place through MakeRepeat or wraps it
 * in a new parent that holds the counts. Reduce chooses by type among ReduceSet, ReduceRep,
 * ReduceGroup and the alternation and concatenation reducers; each returns this node, a descendant
 * or a new node to stand in its place. Most methods work through a step-indexed loop in which the
 * locals gate, branch and route, mixed with results of wwbpct.dulxbi and similar calls, pick the
 * next step, and payload fields are written only in particular steps.
 */
using System.Runtime.CompilerServices;
using System;
using wwbgqw;
namespace IronPdf.Extensions
{
	internal sealed partial class RegexNode
	{
		/// <summary>
		/// Type codes stored in NodeType. The single-character kinds sit in consecutive runs of
		/// three: OneLoop, NotOneLoop and SetLoop at 3–5; OneLazy, NotOneLazy and SetLazy at 6–8;
		/// One, NotOne and Set at 9–11. Each kind therefore keeps the same offset within its run.
		/// </summary>
		internal const int OneLoop = 3;

		internal const int NotOneLoop = 4;

		internal const int SetLoop = 5;

		internal const int OneLazy = 6;

		internal const int NotOneLazy = 7;

		internal const int SetLazy = 8;

		internal const int One = 9;

		internal const int NotOne = 10;

		internal const int Set = 11;

		internal const int Multi = 12;

		internal const int Ref = 13;

		internal const int Bol = 14;

		internal const int Eol = 15;

		internal const int Boundary = 16;

		internal const int NonBoundary = 17;

		/// <summary>
		/// EcmaBoundary and NonEcmaBoundary take 41 and 42, outside the 3–34 run used by the other
		/// codes.
		/// </summary>
		internal const int EcmaBoundary = 41;

		internal const int NonEcmaBoundary = 42;

		internal const int Beginning = 18;

		internal const int Start = 19;

		internal const int EndZ = 20;

		internal const int End = 21;

		internal const int Nothing = 22;

		internal const int Empty = 23;

		internal const int Alternate = 24;

		internal const int Concatenate = 25;

		internal const int Loop = 26;

		internal const int LazyLoop = 27;

		internal const int Capture = 28;

		internal const int Group = 29;

		internal const int Require = 30;

		internal const int Prevent = 31;

		internal const int Greedy = 32;

		internal const int TestRef = 33;

		internal const int TestGroup = 34;

		/// <summary>
		/// Current type code. MakeRepeat and ReduceSet change it by adding offsets, so unlike
		/// Options it can change after construction.
		/// </summary>
		internal int NodeType;

		/// <summary>
		/// String payload. ReduceSet tests it through wwboql and sets it to null when it rewrites
		/// the node into another form.
		/// </summary>
		internal string Str;

		/// <summary>
		/// Character payload, written by the char constructor or taken from Str by ReduceSet.
		/// </summary>
		internal char Ch;

		/// <summary>
		/// Lower count. The int constructors and MakeRepeat store it, and ReduceRep reads it as the
		/// starting minimum and overwrites it with folded products.
		/// </summary>
		internal int M;

		/// <summary>
		/// Upper count, handled like M: stored by the two-count constructor and MakeRepeat, then
		/// read and overwritten by ReduceRep.
		/// </summary>
		internal int N;

		/// <summary>
		/// Written only in constructors. Every replacement node these methods create copies this
		/// node's Options.
		/// </summary>
		internal readonly wwboqy Options;

		internal RegexNode Next;

		internal RegexNode(int type, wwboqy options)
		{
			NodeType = type;
			Options = options;
		}

		/// <summary>
		/// Stores the type before the step loop runs. Ch and Options are written only in steps 9
		/// and 10. The only exit is the return at step 5, reached when branch is -169 and gate is
		/// -161.
		/// </summary>
		internal RegexNode(int type, wwboqy options, char ch)
		{
			NodeType = type;
			int gate = 0;
			int branch = 0;
			int route = 0;
			int step = 0;
			while (true)
			{
				switch (step)
				{
				case 0:
					gate = wwbivb.auqy(94);
					branch = wwbivb.auqy(90);
					step = 1;
					break;
				case 1:
					branch ^= wwbpct.dulxbi(271);
					step = 2;
					break;
				case 2:
					route = wwbpct.dulxbi(Bol);
					step = 3;
					break;
				case 3:
					route ^= wwbpct.dulxbi(909);
					// The value of route minus 164 picks the next step. Any result outside 0–3
					// sends control back to step 2, which recomputes route.
					switch (route - 164)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 6;
						break;
					case 2:
						step = 7;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 2;
						break;
					}
					break;
				case 4:
					gate ^= wwbpct.dulxbi(910);
					step = 7;
					break;
				case 5:
					switch (branch)
					{
					case -169:
						switch (gate)
						{
						case -164:
							step = 8;
							break;
						case -163:
							step = 9;
							break;
						case -162:
							step = 10;
							break;
						case -161:
							return;
						default:
							branch = -16;
							step = 1;
							break;
						}
						break;
					case -168:
						step = 0;
						break;
					case -167:
						branch = -15;
						step = 1;
						break;
					case -166:
						step = 4;
						break;
					default:
						route = 8;
						step = 3;
						break;
					}
					break;
				case 6:
					route = Set;
					step = 3;
					break;
				case 7:
					branch = wwbkdt.cvrdmc.hwxfvy(85);
					route = wwbpct.dulxbi(Prevent);
					step = 3;
					break;
				case 8:
					gate = wwbivb.auqy(87);
					step = 4;
					break;
				case 9:
					Ch = ch;
					gate = -16;
					step = 4;
					break;
				case 10:
					Options = options;
					gate = -14;
					step = 4;
					break;
				}
			}
		}

		/// <summary>
		/// Works like the char constructor. Options is written in step 8 and Str in step 9, and the
		/// only exit is the return when branch is -161 and gate is 178.
		/// </summary>
		internal RegexNode(int type, wwboqy options, string str)
		{
			NodeType = type;
			int gate = 0;
			int branch = 0;
			int route = 0;
			int step = 0;
			while (true)
			{
				switch (step)
				{
				case 0:
					gate = wwbpct.dulxbi(Prevent);
					branch = -58;
					step = 1;
					break;
				case 1:
					branch ^= wwbpct.dulxbi(473);
					step = 2;
					break;
				case 2:
					route = wwbpct.dulxbi(88);
					step = 3;
					break;
				case 3:
					route ^= wwbpct.dulxbi(776);
					// The value of route minus 171 chooses steps 5, 6, 7 or 1. Any other value
					// returns to step 2.
					switch (route - 171)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 6;
						break;
					case 2:
						step = 7;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 2;
						break;
					}
					break;
				case 4:
					gate ^= wwbpct.dulxbi(477);
					step = 7;
					break;
				case 5:
					switch (branch)
					{
					case -161:
						switch (gate)
						{
						case 175:
							step = 8;
							break;
						case 176:
							step = 9;
							break;
						case 177:
							step = 10;
							break;
						case 178:
							return;
						default:
							branch = -59;
							step = 1;
							break;
						}
						break;
					case -160:
						branch = -60;
						step = 1;
						break;
					case -159:
						step = 0;
						break;
					case -158:
						step = 4;
						break;
					default:
						route = wwbpct.dulxbi(90);
						step = 3;
						break;
					}
					break;
				case 6:
					route = Capture;
					step = 3;
					break;
				case 7:
					branch = wwbkdt.cvrdmc.hwxfvy(80);
					route = Require;
					step = 3;
					break;
				case 8:
					Options = options;
					gate = wwbpct.dulxbi(84);
					step = 4;
					break;
				case 9:
					Str = str;
					gate = EndZ;
					step = 4;
					break;
				case 10:
					gate = Empty;
					step = 4;
					break;
				}
			}
		}

		/// <summary>
		/// Works like the other payload constructors. Options is written in step 8 and M in step
		/// 10, and the loop ends only when branch is -170 and gate is 167.
		/// </summary>
		internal RegexNode(int type, wwboqy options, int m)
		{
			NodeType = type;
			int gate = 0;
			int branch = 0;
			int route = 0;
			int step = 0;
			while (true)
			{
				switch (step)
				{
				case 0:
					gate = wwbpct.dulxbi(TestRef);
					branch = -1;
					step = 1;
					break;
				case 1:
					branch ^= wwbpct.dulxbi(271);
					step = 2;
					break;
				case 2:
					route = wwbpct.dulxbi(TestRef);
					step = 3;
					break;
				case 3:
					route ^= wwbpct.dulxbi(910);
					switch (route - 168)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 6;
						break;
					case 2:
						step = 7;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 2;
						break;
					}
					break;
				case 4:
					gate ^= wwbpct.dulxbi(472);
					step = 7;
					break;
				case 5:
					switch (branch)
					{
					case -172:
						step = 0;
						break;
					case -171:
						branch = wwbkdt.cvrdmc.hwxfvy(77);
						step = 1;
						break;
					case -170:
						switch (gate)
						{
						case 164:
							step = 8;
							break;
						case 165:
							step = 9;
							break;
						case 166:
							step = 10;
							break;
						case 167:
							return;
						default:
							branch = -4;
							step = 1;
							break;
						}
						break;
					case -169:
						step = 4;
						break;
					default:
						route = 5;
						step = 3;
						break;
					}
					break;
				case 6:
					route = 6;
					step = 3;
					break;
				case 7:
					branch = wwbipb.ifpuqp(104);
					route = wwbpct.dulxbi(Ref);
					step = 3;
					break;
				case 8:
					Options = options;
					gate = 5;
					step = 4;
					break;
				case 9:
					gate = 6;
					step = 4;
					break;
				case 10:
					M = m;
					gate = 4;
					step = 4;
					break;
				}
			}
		}

		/// <summary>
		/// Unlike the other constructors, this loop does its dispatch in step 6, and step 5 only
		/// resets branch and route. Options, N and M are written in steps 8, 9 and 10. The only
		/// exit is the return when branch is -168 and gate is 169.
		/// </summary>
		internal RegexNode(int type, wwboqy options, int m, int n)
		{
			NodeType = type;
			int gate = 0;
			int branch = 0;
			int route = 0;
			int step = 0;
			while (true)
			{
				switch (step)
				{
				case 0:
					gate = wwbpct.dulxbi(78);
					branch = -14;
					step = 1;
					break;
				case 1:
					branch ^= wwbpct.dulxbi(481);
					step = 2;
					break;
				case 2:
					route = wwbpct.dulxbi(0);
					step = 3;
					break;
				case 3:
					route ^= wwbpct.dulxbi(473);
					switch (route - 163)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 6;
						break;
					case 2:
						step = 7;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 2;
						break;
					}
					break;
				case 4:
					gate ^= wwbpct.dulxbi(481);
					step = 5;
					break;
				case 5:
					branch = wwbivb.auqy(94);
					route = 2;
					step = 3;
					break;
				case 6:
					switch (branch)
					{
					case -168:
						switch (gate)
						{
						case 165:
							step = 8;
							break;
						case 166:
							step = 9;
							break;
						case 167:
							step = 10;
							break;
						case 168:
							step = 11;
							break;
						case 169:
							return;
						default:
							branch = -13;
							step = 1;
							break;
						}
						break;
					case -167:
						branch = wwbngy.jkrsyr(116);
						step = 1;
						break;
					case -166:
						step = 0;
						break;
					case -165:
						step = 4;
						break;
					default:
						route = wwbpct.dulxbi(TestRef);
						step = 3;
						break;
					}
					break;
				case 7:
					route = 1;
					step = 3;
					break;
				case 8:
					Options = options;
					gate = Bol;
					step = 4;
					break;
				case 9:
					N = n;
					gate = wwbpct.dulxbi(0);
					step = 4;
					break;
				case 10:
					M = m;
					gate = Eol;
					step = 4;
					break;
				case 11:
					gate = 1;
					step = 4;
					break;
				}
			}
		}

		/// <summary>
		/// Masks Options with one wwbpct.dulxbi result and reports whether the masked value,
		/// compared as unsigned, exceeds another.
		/// </summary>
		internal bool UseOptionR()
		{
			return (uint)((int)Options & wwbpct.dulxbi(62)) > (uint)wwbpct.dulxbi(0);
		}

		/// <summary>
		/// Turns this node into a repeat node in place. It adjusts the type code, then stores max
		/// into N and min into M in separate gate cases. It returns only when gate reaches 175
		/// while branch is -173.
		/// </summary>
		internal void MakeRepeat(int type, int min, int max)
		{
			// Adding type minus the dulxbi(Prevent) value keeps the node's offset from that value.
			// When MakeQuantifier calls this, NodeType minus that value is 0, 1 or 2, so the new
			// code is type plus that same offset.
			NodeType += type - wwbpct.dulxbi(Prevent);
			int gate = 0;
			int branch = 0;
			int route = 0;
			int step = 10;
			while (true)
			{
				switch (step)
				{
				case 0:
					gate ^= wwbpct.dulxbi(477);
					step = 5;
					break;
				case 1:
					branch ^= wwbpct.dulxbi(465);
					step = 4;
					break;
				case 2:
					route ^= wwbpct.dulxbi(472);
					switch (route - 173)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 7;
						break;
					case 2:
						step = 8;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 4;
						break;
					}
					break;
				case 4:
					route = wwbpct.dulxbi(78);
					step = 2;
					break;
				case 5:
					branch = wwbmay.xvrldj(166);
					route = Start;
					step = 2;
					break;
				case 7:
					route = Ref;
					step = 2;
					break;
				case 8:
					switch (branch)
					{
					case -173:
						switch (gate)
						{
						case 172:
							gate = NotOne;
							step = 0;
							break;
						case 173:
							N = max;
							gate = 9;
							step = 0;
							break;
						case 174:
							M = min;
							gate = wwbpct.dulxbi(77);
							step = 0;
							break;
						case 175:
							return;
						default:
							branch = wwbmay.xvrldj(154);
							step = 1;
							break;
						}
						break;
					case -172:
						step = 10;
						break;
					case -171:
						branch = -54;
						step = 1;
						break;
					case -170:
						step = 0;
						break;
					default:
						route = wwbpct.dulxbi(80);
						step = 2;
						break;
					}
					break;
				case 10:
					gate = wwbpct.dulxbi(4);
					branch = -55;
					step = 1;
					break;
				}
			}
		}

		/// <summary>
		/// Reads the type once, then steps until a gate case either returns a reducer's result or
		/// returns this node unchanged. Two gate cases call ReduceSet when the type matches a
		/// particular dulxbi value.
		/// </summary>
		internal RegexNode Reduce()
		{
			int type = Type();
			int gate = 0;
			int branch = 0;
			int route = 0;
			int step = 10;
			while (true)
			{
				switch (step)
				{
				case 0:
					gate ^= wwbpct.dulxbi(469);
					step = 8;
					break;
				case 1:
					branch ^= wwbpct.dulxbi(271);
					step = 4;
					break;
				case 2:
					route ^= wwbpct.dulxbi(473);
					switch (route + 167)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 7;
						break;
					case 2:
						step = 8;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 4;
						break;
					}
					break;
				case 4:
					route = wwbkdt.cvrdmc.hwxfvy(77);
					step = 2;
					break;
				case 5:
					switch (branch + 168)
					{
					case 0:
						step = 10;
						break;
					case 1:
						step = 11;
						break;
					case 2:
						step = 12;
						break;
					case 3:
						step = 0;
						break;
					default:
						step = 6;
						break;
					}
					break;
				case 6:
					route = wwbkdt.cvrdmc.hwxfvy(85);
					step = 2;
					break;
				case 7:
					route = -2;
					step = 2;
					break;
				case 8:
					branch = wwbivb.auqy(90);
					route = -8;
					step = 2;
					break;
				case 10:
					gate = wwbpct.dulxbi(112);
					branch = -13;
					step = 1;
					break;
				case 11:
					branch = -15;
					step = 1;
					break;
				case 12:
					switch (gate)
					{
					case 159:
						if (type == wwbpct.dulxbi(Loop))
						{
							return ReduceSet();
						}
						gate = 0;
						step = 0;
						break;
					case 160:
						gate = 1;
						step = 0;
						break;
					case 161:
						if (type == wwbpct.dulxbi(77))
						{
							return ReduceSet();
						}
						gate = 3;
						step = 0;
						break;
					case 162:
						// Offsets 0 to 5 from the dulxbi(85) value pick the reducer. Offsets 2 and
						// 3 share ReduceRep, and offset 4 keeps the node. Any other type resets
						// gate and goes on looping.
						switch (type - wwbpct.dulxbi(85))
						{
						case 0:
							return ReduceAlternation();
						case 1:
							return ReduceConcatenation();
						case 2:
						case 3:
							return ReduceRep();
						case 4:
							return this;
						case 5:
							return ReduceGroup();
						}
						gate = 2;
						step = 0;
						break;
					case 163:
						return this;
					default:
						branch = wwbngy.jkrsyr(116);
						step = 1;
						break;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Collapses a node by its child count. The loop body runs once. With zero children it
		/// returns a new emptyType node that keeps this node's Options. With a count equal to
		/// wwbpct.dulxbi(1) it breaks out and returns the child at index wwbpct.dulxbi(0). With any
		/// other count it returns this node.
		/// </summary>
		internal RegexNode StripEmpty(int emptyType)
		{
			int num = ChildCount();
			int num2;
			while (true)
			{
				num2 = num;
				if (num2 != 0)
				{
					if (num2 == wwbpct.dulxbi(1))
					{
						break;
					}
					return this;
				}
				return new RegexNode(emptyType, Options);
			}
			return Child(wwbpct.dulxbi(0));
		}

		/// <summary>
		/// Follows the first child for as long as the current node's type equals wwbpct.dulxbi(90),
		/// and returns the first node whose type differs. A node of another type returns itself.
		/// </summary>
		internal RegexNode ReduceGroup()
		{
			RegexNode node = this;
			while (node.Type() == wwbpct.dulxbi(90))
			{
				RegexNode child = node.Child(wwbpct.dulxbi(0));
				node = child;
			}
			return node;
		}

		/// <summary>
		/// Folds nested repeats into one node by multiplying their counts. The counts are written
		/// into the descendants' M and N, so the nodes below are changed in place.
		/// </summary>
		internal RegexNode ReduceRep()
		{
			int type = 0;
			int min = 0;
			int max = 0;
			RegexNode node = this;
			int gate = 0;
			int branch = 0;
			int route = 0;
			int step = 10;
			bool ready = false;
			// Reads type, min and max from this node. The ready flag is set only after max is read
			// at gate 170, so all three hold values once the loop ends.
			while (!ready)
			{
				switch (step)
				{
				case 0:
					gate ^= wwbpct.dulxbi(202);
					step = 7;
					break;
				case 1:
					branch ^= wwbpct.dulxbi(483);
					step = 4;
					break;
				case 2:
					route ^= wwbpct.dulxbi(483);
					switch (route + 174)
					{
					case 0:
						step = 5;
						break;
					case 1:
						step = 7;
						break;
					case 2:
						step = 8;
						break;
					case 3:
						step = 1;
						break;
					default:
						step = 4;
						break;
					}
					break;
				case 4:
					route = wwbivb.auqy(95);
					step = 2;
					break;
				case 5:
					switch (branch + 172)
					{
					case 0:
						step = 10;
						break;
					case 1:
						step = 11;
						break;
					case 2:
						step = 12;
						break;
					case 3:
						step = 0;
						break;
					default:
						step = 6;
						break;
					}
					break;
				case 6:
					route = -7;
					step = 2;
					break;
				case 7:
					branch = wwbkdt.cvrdmc.hwxfvy(85);
					route = -1;
					step = 2;
					break;
				case 8:
					route = -2;
					step = 2;
					break;
				case 10:
					gate = wwbpct.dulxbi(Bol);
					branch = wwbkdt.cvrdmc.hwxfvy(77);
					step = 1;
					break;
				case 11:
					switch (gate)
					{
					case 167:
						min = M;
						gate = 8;
						step = 0;
						break;
					case 168:
						type = Type();
						gate = 5;
						step = 0;
						break;
					case 169:
						gate = Set;
						step = 0;
						break;
					case 170:
						max = N;
						ready = true;
						break;
					default:
						branch = -2;
						step = 1;
						break;
					}
					break;
				case 12:
					branch = -4;
					step = 1;
					break;
				}
			}
			// Descends the first-child chain while each child is of the same type or falls in one
			// of the two allowed type ranges tied to the outer type. On leaving, node is the
			// deepest node reached.
			while (node.ChildCount() != 0)
			{
				RegexNode child = node.Child(wwbpct.dulxbi(0));
				if (child.Type() != type)
				{
					int childType = child.Type();
					if ((childType < wwbpct.dulxbi(3) || childType > wwbpct.dulxbi(Loop) || type != wwbpct.dulxbi(87)) && (childType < wwbpct.dulxbi(Greedy) || childType > wwbpct.dulxbi(4) || type != wwbpct.dulxbi(88)))
					{
						break;
					}
				}
				// Folding stops in two cases: when the outer minimum is zero and the child's
				// minimum is above wwbpct.dulxbi(1), or when the child's maximum is below twice
				// its minimum. Folding in those cases could change the set of repeat counts
				// allowed.
				if (node.M == 0 && child.M > wwbpct.dulxbi(1) || child.N < child.M * wwbpct.dulxbi(2))
				{
					break;
				}
				node = child;
				if (node.M > wwbpct.dulxbi(0))
				{
					// The product is replaced by the dulxbi(296) value when the dulxbi(1787) value
					// divided by the child count is below the running count; that division test
					// stands in for an overflowing multiply. For example, without saturation an
					// outer minimum of 2 over a child minimum of 3 gives 6.
					int newMin = wwbpct.dulxbi(1787) / node.M < min ? wwbpct.dulxbi(296) : node.M * min;
					min = newMin;
					node.M = newMin;
				}
				if (node.N > wwbpct.dulxbi(0))
				{
					int newMax = wwbpct.dulxbi(1787) / node.N < max ? wwbpct.dulxbi(296) : node.N * max;
					max = newMax;
					node.N = newMax;
				}
			}
			// A minimum equal to the saturation value means the folded repeat is replaced by a new
			// node of type wwbpct.dulxbi(84).
			if (min != wwbpct.dulxbi(296))
			{
				return node;
			}
			return new RegexNode(wwbpct.dulxbi(84), Options);
		}

		/// <summary>
		/// Rewrites a set-type node by what wwboql reports about Str. It either turns the node into
		/// the wwbpct.dulxbi(84) type and drops Str, or takes a single character into Ch and
		/// adjusts the type, or leaves the node as it is.
		/// </summary>
		internal RegexNode ReduceSet()
		{
			if (wwboql.axse(Str))
			{
				NodeType = wwbpct.dulxbi(84);
				Str = null;
				return this;
			}
			if (wwboql.mreljr(Str))
			{
				// Ch is taken before the step loop. The loop can then clear Str and add the
				// dulxbi(Capture) value to NodeType. It returns only when outer is -169.
				Ch = wwboql.axsa(Str);
				int outer = 0;
				int inner = 0;
				int route = 0;
				int step = 14;
				while (true)
				{
					switch (step)
					{
					case 8:
						outer ^= wwbpct.dulxbi(909);
						step = 12;
						break;
					case 9:
						inner ^= wwbpct.dulxbi(202);
						step = 11;
						break;
					case 10:
						route ^= wwbpct.dulxbi(909);
						switch (route)
						{
						case -167:
							switch (inner)
							{
							case 159:
								step = 13;
								break;
							case 160:
								step = 14;
								break;
							case 161:
								step = 15;
								break;
							case 162:
								step = 8;
								break;
							default:
								route = -12;
								step = 10;
								break;
							}
							break;
						case -166:
							step = 12;
							break;
						case -165:
							route = -11;
							step = 10;
							break;
						case -164:
							step = 9;
							break;
						default:
							step = 11;
							break;
						}
						break;
					case 11:
						route = wwbivb.auqy(84);
						step = 10;
						break;
					case 12:
						inner = wwbpct.dulxbi(3);
						route = wwbivb.auqy(90);
						step = 10;
						break;
					case 13:
						inner = 61;
						step = 9;
						break;
					case 14:
						outer = wwbkdt.cvrdmc.hwxfvy(71);
						inner = wwbpct.dulxbi(0);
						step = 9;
						break;
					case 15:
						switch (outer)
						{
						case -172:
							Str = null;
							outer = -5;
							step = 8;
							break;
						case -171:
							NodeType += wwbpct.dulxbi(Capture);
							outer = -7;
							step = 8;
							break;
						case -170:
							outer = wwbivb.auqy(95);
							step = 8;
							break;
						case -169:
							return this;
						default:
							inner = 2;
							step = 9;
							break;
						}
						break;
					}
				}
			}
			if (!wwboql.mreljs(Str))
			{
				return this;
			}
			// For a set code, subtracting one gives the matching NotOne form (Set to NotOne,
			// SetLoop to NotOneLoop, SetLazy to NotOneLazy), with the character now held in Ch.
			Ch = wwboql.axsa(Str);
			Str = null;
			NodeType += -1;
			return this;
		}

		/// <summary>
		/// Applies a {min,max} quantifier. With both counts zero it returns a new node of type
		/// wwbpct.dulxbi(69). With both equal to wwbpct.dulxbi(1) it returns this node unchanged.
		/// Nodes at offsets 0–2 from the dulxbi(Prevent) value become loops in place through
		/// MakeRepeat; any other node is wrapped.
		/// </summary>
		internal RegexNode MakeQuantifier(bool lazy, int min, int max)
		{
			if (min == 0 && max == 0)
			{
				return new RegexNode(wwbpct.dulxbi(69), Options);
			}
			if (min == wwbpct.dulxbi(1) && max == wwbpct.dulxbi(1))
			{
				return this;
			}
			switch (NodeType - wwbpct.dulxbi(Prevent))
			{
			case 0:
			case 1:
			case 2:
				MakeRepeat(lazy ? wwbpct.dulxbi(Greedy) : wwbpct.dulxbi(3), min, max);
				return this;
			default:
				// The wrapper is lazy or greedy by the flag, carries min and max, and takes this
				// node as its child. Callers must use the returned node in place of this one.
				RegexNode result = new RegexNode(lazy ? wwbpct.dulxbi(88) : wwbpct.dulxbi(87), Options, min, max);
				result.AddChild(this);
				return result;
			}
		}

		internal int Type()
		{
			return NodeType;
		}
	}
}
