/*
 * Builds list definitions from a stream of attribute callbacks and records which numbered item
 * maps to which built list. The ybdjeu method matches each attribute's xckusu name against fixed
 * keys from jydelf.pobmof. One key starts a fresh jyczke in currentList, another opens the next
 * jyczkg level in currentLevel, and most of the others set values on them or only mark the
 * attribute as handled. Nesting is counted in depth, which ybdjew raises and ybdjet lowers. When
 * depth returns to zero, ybdjet writes the item-to-list pair into lookup and adds the list to
 * cohwlt.avib(); listAdded keeps it from being added twice, and ybdjer adds a list not yet added.
 */
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions;

internal class jyczjt : jyczjo
{
	/// <summary>
	/// Level that the level-specific keys write into; only the level-opening key sets it, so those
	/// keys need that key to have run first for the current list.
	/// </summary>
	private jyczkg currentLevel;

	/// <summary>
	/// Item counter that one key resets and the list-start key steps; its string form is the key
	/// written into lookup.
	/// </summary>
	private int itemIndex;

	/// <summary>
	/// Nesting count, reset when a list starts; the lookup entry is written when ybdjet brings it
	/// back to zero.
	/// </summary>
	private int depth;

	private jyczje lookup;

	/// <summary>
	/// List being built; null until the list-start key is seen, and the keys that call currentList
	/// methods expect it to be set.
	/// </summary>
	private jyczke currentList;

	/// <summary>
	/// Shared by ybdjet and ybdjer so that the same list goes into cohwlt.avib() once.
	/// </summary>
	private bool listAdded;

	/// <summary>
	/// Index passed to currentList.omsoan when a level opens; it starts at -1, is reset to -1 for
	/// each new list, and is stepped before each use.
	/// </summary>
	private int levelIndex = -1;

	/// <summary>
	/// Leaves lookup unset; ybdjex binds a context and lookup later.
	/// </summary>
	public jyczjt()
		: base((jyczjf)null)
	{
	}

	public jyczjt(jyczjf context)
		: base(context)
	{
		lookup = context.avhz();
	}

	public override bool ybdjer()
	{
		// Adds a started list that ybdjet has not added yet, such as one whose depth never came
		// back to zero.
		if (currentList != null && !listAdded)
		{
			cohwlt.avib().Add(currentList);
		}
		return jydelg.pobmof(1) != 0;
	}

	public override bool ybdjes(int value)
	{
		return jydelg.pobmof(1) != 0;
	}

	public override bool ybdjet()
	{
		depth -= jydelg.pobmof(1);
		if (currentList != null && depth == 0)
		{
			// Key is itemIndex as text and value is currentList.avji() as text; this runs each
			// time depth reaches zero while a list exists.
			lookup.avht(itemIndex.ToString(), currentList.avji().ToString());
			if (!listAdded)
			{
				cohwlt.avib().Add(currentList);
				listAdded = true;
			}
		}
		return jydelg.pobmof(1) != 0;
	}

	public override bool ybdjeu(jyczjz attribute)
	{
		bool result = jydelg.pobmof(1) != 0;
		bool matched = (byte)jydelg.pobmof(0) != 0;
		// The key chain runs only while cohwlt.avih() holds, and matched is set before any key is
		// tested.
		if (cohwlt.avih())
		{
			matched = (byte)jydelg.pobmof(1) != 0;
			// This key resets itemIndex without starting a list.
			if (attribute.xckusu.Equals(jydelf.pobmof(270179)))
			{
				result = jydelg.pobmof(1) != 0;
				itemIndex = jydelg.pobmof(0);
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270201)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270157)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				levelIndex = -1;
				itemIndex += jydelg.pobmof(1);
				// Starting a list resets levelIndex, depth and listAdded, steps itemIndex and
				// builds the jyczke over cohwlt.avib(); the list is not added to that collection
				// here.
				currentList = new jyczke(cohwlt.avib());
				listAdded = false;
				currentList.omsoap(jydelg.pobmof(0));
				depth = jydelg.pobmof(0);
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270152)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270169)))
			{
				// The value passed to omsoap depends on xckusw being set and xckuta equal to a
				// fixed string; any other case passes the other value.
				if (attribute.xckusw && attribute.xckuta == jydelf.pobmof(269998))
				{
					currentList.omsoap(jydelg.pobmof(1));
				}
				else
				{
					currentList.omsoap(jydelg.pobmof(0));
				}
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269996)))
			{
				currentList.omsoap(jydelg.pobmof(2));
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269985)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270002)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269963)))
			{
				// omsoan takes the attribute's xckuta text here, and an index when a level opens.
				currentList.omsoan(attribute.xckuta);
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269954)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269974)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270056)))
			{
				// Opening a level steps levelIndex, fetches that level through omsoan and sets its
				// nyyvga flag from jydelg.pobmof(0); a later key sets the flag from
				// jydelg.pobmof(1).
				levelIndex += jydelg.pobmof(1);
				currentLevel = currentList.omsoan(levelIndex);
				currentLevel.nyyvga(jydelg.pobmof(0) != 0);
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270078)))
			{
				// Sets nyyvfz only while avjn() reports -1, so a value that is already set is
				// kept; the next key sets it without this check. An opwncp value outside 0 to 2
				// leaves it unchanged.
				if (currentLevel.avjn() == -1)
				{
					switch (attribute.opwncp())
					{
					case 0:
						currentLevel.nyyvfz(jydelg.pobmof(0));
						break;
					case 1:
						currentLevel.nyyvfz(jydelg.pobmof(1));
						break;
					case 2:
						currentLevel.nyyvfz(jydelg.pobmof(2));
						break;
					}
				}
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270070)))
			{
				switch (attribute.opwncp())
				{
				case 0:
					currentLevel.nyyvfz(jydelg.pobmof(0));
					break;
				case 1:
					currentLevel.nyyvfz(jydelg.pobmof(1));
					break;
				case 2:
					currentLevel.nyyvfz(jydelg.pobmof(2));
					break;
				}
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270029)))
			{
				currentLevel.nyyvgg(attribute.opwncp());
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270016)))
			{
				currentLevel.nyyvga(jydelg.pobmof(1) != 0);
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(270035)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269866)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269856)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269873)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269830)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269850)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269840)))
			{
				currentLevel.nyyvgc(attribute.opwncp());
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269924)))
			{
				currentLevel.nyyvfz(attribute.xckuta == jydelf.pobmof(269998));
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269945)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269898)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269891)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269910)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269907)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(269904)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(268710)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(268707)))
			{
				// Sets nyyvgh from opwncp() plus jydelg.pobmof(263) only while nyyvgh() is -1,
				// while the next key always overwrites it.
				if (currentLevel.nyyvgh() == -1)
				{
					currentLevel.nyyvgh(attribute.opwncp() + jydelg.pobmof(263));
				}
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(268730)))
			{
				currentLevel.nyyvgh(attribute.opwncp() + jydelg.pobmof(263));
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(268720)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
			else if (attribute.xckusu.Equals(jydelf.pobmof(268672)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				result = jydelg.pobmof(1) != 0;
			}
		}
		// This block is checked apart from the chain above, so one attribute can pass through
		// both.
		if (cohwlt.avif())
		{
			if (attribute.xckusu.Equals(jydelf.pobmof(268691)))
			{
				result = jydelg.pobmof(1) != 0;
			}
			// In this block only this key calls cohwlt.avii() and sets matched; the key above
			// changes result alone.
			if (attribute.xckusu.Equals(jydelf.pobmof(268779)))
			{
				matched = (byte)jydelg.pobmof(1) != 0;
				cohwlt.avii();
				result = jydelg.pobmof(1) != 0;
			}
		}
		// For attributes left unmatched, the result depends on cohwlt.avhv(): 0, 1 and 2 give one
		// value and any other value gives the other.
		if (!matched)
		{
			switch (cohwlt.avhv())
			{
			case 0:
			case 1:
			case 2:
				result = jydelg.pobmof(1) != 0;
				break;
			default:
				result = jydelg.pobmof(0) != 0;
				break;
			}
		}
		return result;
	}

	public override bool ybdjev()
	{
		return jydelg.pobmof(1) != 0;
	}

	public override bool ybdjew()
	{
		// Pairs with the decrement in ybdjet, which acts when depth is back to zero.
		depth += jydelg.pobmof(1);
		return jydelg.pobmof(1) != 0;
	}

	/// <summary>
	/// Rebinds the context and lookup, then calls ybdjey, which is empty in this class.
	/// </summary>
	public override void ybdjex(jyczjf context)
	{
		cohwlt = context;
		lookup = context.avhz();
		ybdjey();
	}

	public override void ybdjey()
	{
	}
}
