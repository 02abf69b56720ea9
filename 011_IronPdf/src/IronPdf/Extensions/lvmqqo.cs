/*
 * Holds a group of settings: a list of lvmqqt entries, optional names, item copies, two cloned
 * lvmqmp objects, several type-checked lists, seven flags, a mode and a number. Setters copy or
 * clone what they receive, and getters hand out new lists or clones, so callers do not share this
 * object's lists or objects. Typed setters check every element before replacing anything, and a
 * null argument resets that list to empty. rvebjj makes a full copy by constructing with the entry
 * list and then copying every field through rvebji.
 */
namespace IronPdf.Extensions; using System;
using System.Collections;

internal class lvmqqo
{
    public const int
    skrvko = 0,
    skrvkp = 1;
    /// <summary>
    /// Set only through cmnqny, which drops null entries, and read only as a new list through
    /// cmnqnx.
    /// </summary>
    private lvmqpi entryList;
    private lvmqpb mode;
    private IList copiedItems;
    /// <summary>
    /// Starts from the same lvmxrj expression as fifthFlag, while the other flags start false.
    /// </summary>
    private bool firstFlag = lvmxrj.dykfqh(1) != 0;
    private lvmqpi nameList;
    private bool secondFlag;
    private bool thirdFlag;
    private bool fourthFlag;
    private bool fifthFlag = lvmxrj.dykfqh(1) != 0;
    private lvmqmp primaryObject;
    private IList elementList;
    private lvmqmp secondaryObject;
    private bool sixthFlag;
    private IList extraElementList;
    private lvmqpi pairList;
    private lvmqpi firstStringList;
    private lvmqpi secondStringList;
    private lvmqpi mappingList;
    private int number;
    private bool seventhFlag;

    /// <summary>
    /// cmnqny runs first, so a null or rejected entry list throws before any other list is created;
    /// all remaining lists start empty.
    /// </summary>
    public lvmqqo(lvmqpi items)
    {
        cmnqny(items);
        pairList = new lvmqph(); elementList = lvmqni.aubz(); firstStringList = new lvmqph(); extraElementList = lvmqni.aubz();
        secondStringList = new lvmqph(); mappingList = new lvmqph(); nameList = new lvmqph(); copiedItems = lvmqni.aubz();
    }

    public virtual bool piyuqn
    {
        get
        {
            return firstFlag;
        }
        set
        {
            firstFlag = value;
        }
    }

    public virtual bool piyuqo
    {
        get
        {
            return secondFlag;
        }
        set
        {
            secondFlag = value;
        }
    }

    public virtual bool piyuqp
    {
        get
        {
            return thirdFlag;
        }
        set
        {
            thirdFlag = value;
        }
    }

    public virtual bool piyuqq
    {
        get
        {
            return fourthFlag;
        }
        set
        {
            fourthFlag = value;
        }
    }

    public virtual bool piyuqr
    {
        get
        {
            return fifthFlag;
        }
        set
        {
            fifthFlag = value;
        }
    }

    public virtual lvmqpb piyuqs
    {
        get
        {
            return mode;
        }
        set
        {
            mode = value;
        }
    }

    /// <summary>
    /// Returns a new list, so adding to or removing from the result leaves entryList untouched.
    /// </summary>
    public virtual lvmqpi cmnqnx()
    {
        return new lvmqph(entryList);
    }

    /// <summary>
    /// The null and qqnobu checks run before entryList is replaced, so on those two exceptions the
    /// old entries stay; null elements are skipped, so entries [a, null, b] are stored as [a, b].
    /// </summary>
    public virtual void cmnqny(lvmqpi entries)
    {
        if (entries == null)
        {
            throw new ArgumentNullException(lvmxri.dykfqh(20136));
        }
        if (entries.qqnobu)
        {
            throw new ArgumentException(lvmxri.dykfqh(20134), lvmxri.dykfqh(20136));
        }
        entryList = new lvmqph();
        foreach (lvmqqt entry in entries)
        {
            if (entry != null)
            {
                entryList.Add(entry);
            }
        }
    }

    /// <summary>
    /// Returns a clone, or null when nothing is set or the stored object is not an lvmqmu; changes
    /// to the result never reach the stored object.
    /// </summary>
    public virtual lvmqmu cmnqnz()
    {
        if (primaryObject == null)
        {
            return null;
        }
        return primaryObject.Clone() as lvmqmu;
    }

    /// <summary>
    /// Stores a clone, so later changes to the caller's object do not reach primaryObject; null
    /// clears it.
    /// </summary>
    public virtual void cmnqoa(lvmqmp value)
    {
        if (value == null)
        {
            primaryObject = null;
        }
        else
        {
            primaryObject = (lvmqmp)value.Clone();
        }
    }

    /// <summary>
    /// Returns a new list, so the caller cannot change nameList through it.
    /// </summary>
    public virtual lvmqpi cmnqob()
    {
        lvmqpi names = nameList;
        if (nameList == null)
        {
            names = new lvmqph();
        }
        return new lvmqph(names);
    }

    /// <summary>
    /// Always rebuilds nameList, so null input leaves it empty; each element is read as a string
    /// and null names are dropped.
    /// </summary>
    public virtual void cmnqoc(lvmqpi names)
    {
        nameList = new lvmqph();
        if (names != null)
        {
            foreach (
            string name in names)
            {
                if (name != null)
                {
                    nameList.Add(name);
                }
            }
        }
    }

    /// <summary>
    /// Each element is passed through lwwaeb and only that result is stored; elements must be
    /// non-null lvmqqi values because the cast and the call run on each one, and a null list leaves
    /// copiedItems empty.
    /// </summary>
    public virtual void cmnqod(IList items)
    {
        copiedItems = lvmqni.aubz();

        if (items != null)
        {
            foreach (lvmqqi item in items)
            {
                copiedItems.Add(item.lwwaeb());
            }
        }
    }

    /// <summary>
    /// Builds a new list of lwwaeb results rather than returning copiedItems itself.
    /// </summary>
    public virtual IList cmnqoe()
    {
        IList result = lvmqni.aubz();
        foreach (lvmqqi item in copiedItems)
        {
            result.Add(item.lwwaeb());
        }
        return result;
    }

    /// <summary>
    /// Uses the same lwwaeb step as cmnqod, so items added one at a time are stored the same way;
    /// null is ignored.
    /// </summary>
    public virtual void cmnqof(lvmqqi item)
    {
        if (item != null)
        {
            copiedItems.Add(item.lwwaeb());
        }
    }

    public virtual object rvebjj()
    {
        // The constructor needs an entry list, so the copy starts from this object's entries, and
        // rvebji then overwrites every field.
        lvmqqo copy = new lvmqqo(cmnqnx());
        copy.rvebji(this);
        return copy;
    }

    /// <summary>
    /// Goes through the same setters the public members use where there is one, so values are
    /// copied or cloned the same way; the remaining lists are rebuilt with new lvmqph or
    /// lvmqni.dtxues, and secondaryObject is cloned when set.
    /// </summary>
    protected virtual void rvebji(lvmqqo source)
    {
        piyuqs = source.piyuqs;
        cmnqod(source.cmnqoe());
        cmnqoc(source.cmnqob());
        piyuqr = source.piyuqr;
        cmnqny(source.cmnqnx());
        piyuqp = source.piyuqp;
        cmnqoa(source.primaryObject);
        number = source.number;
        seventhFlag = source.seventhFlag;
        piyuqo = source.piyuqo;
        piyuqq = source.piyuqq;
        piyuqn = source.piyuqn;
        sixthFlag = source.sixthFlag;
        secondaryObject = source.secondaryObject != null ? (lvmqmp)source.secondaryObject.Clone() : null;
        secondStringList = new lvmqph(source.secondStringList);
        elementList = lvmqni.dtxues(source.elementList);
        mappingList = new lvmqph(source.mappingList);
        extraElementList = lvmqni.dtxues(source.extraElementList);
        firstStringList = new lvmqph(source.firstStringList);
        pairList = new lvmqph(source.pairList);
    }

    public virtual bool piyuqt
    {
        get
        {
            return seventhFlag;
        }
        set
        {
            seventhFlag = value;
        }
    }

    public virtual int piyuqu
    {
        get
        {
            return number;
        }
        set
        {
            number = value;
        }
    }

    /// <summary>
    /// Every element is checked before elementList changes, so one element that is not an lvmqmq
    /// throws InvalidCastException and keeps the old list; null resets it to empty.
    /// </summary>
    public virtual void cmnqog(IList elements)
    {
        if (elements == null)
        {
            elementList = lvmqni.aubz(); return;
        }
        foreach (object item in elements)
        {
            if (
            !(item is lvmqmq))
            {
                throw new InvalidCastException(lvmxri.dykfqh(20111) + typeof(lvmqmq).FullName);
            }
        }
        elementList = lvmqni.dtxues(elements);
    }

    /// <summary>
    /// Adds the element itself without copying; null is ignored.
    /// </summary>
    public virtual void cmnqoh(lvmqmq element)
    {
        if (element != null)
        {
            elementList.Add(element);
        }
    }

    /// <summary>
    /// Same as cmnqoh but for extraElementList.
    /// </summary>
    public virtual void cmnqoi(lvmqmq element)
    {
        if (element != null)
        {
            extraElementList.Add(element);
        }
    }

    /// <summary>
    /// Returns the lvmqni.dtxues result instead of the stored field.
    /// </summary>
    public virtual IList cmnqoj()
    {
        return lvmqni.dtxues(extraElementList);
    }

    public virtual IList cmnqok()
    {
        return lvmqni.dtxues(elementList);
    }

    public virtual bool piyuqv
    {
        get
        {
            return sixthFlag;
        }
    }

    /// <summary>
    /// The only way to change sixthFlag besides rvebji, since piyuqv has no setter.
    /// </summary>
    public virtual void cmnqol(bool value)
    {
        sixthFlag = value;
    }

    /// <summary>
    /// Returns a clone, so changes to the result do not reach secondaryObject; null when nothing is
    /// set.
    /// </summary>
    public virtual lvmqmp cmnqom()
    {
        if (secondaryObject != null)
        {
            return (lvmqmp)secondaryObject.Clone();
        }
        return null;
    }

    public virtual void cmnqon(lvmqmp value)
    {
        if (value != null)
        {
            secondaryObject = (lvmqmp)value.Clone();
        }
        else
        {
            secondaryObject = null;
        }
    }

    /// <summary>
    /// Returns a new list, so the caller cannot change pairList through it.
    /// </summary>
    public virtual lvmqpi cmnqoo()
    {
        return new lvmqph(pairList);
    }

    /// <summary>
    /// Checks every element as lvmqqt before replacing pairList, so a wrong element throws and
    /// leaves the old list; null gives an empty list.
    /// </summary>
    public virtual void cmnqop(lvmqpi pairs)
    {
        if (pairs == null)
        {
            pairList = new lvmqph(); return;
        }
        foreach (object item in pairs)
        {
            if (
            !(item is lvmqqt))
            {
                throw new InvalidCastException(lvmxri.dykfqh(20325) + typeof(lvmqqt).FullName + lvmxri.dykfqh(20288));
            }
        }
        pairList = new lvmqph(pairs);
    }

    public virtual lvmqpi cmnqoq()
    {
        return new lvmqph(firstStringList);
    }

    /// <summary>
    /// Same check-then-replace pattern as cmnqop, requiring every element to be a string.
    /// </summary>
    public virtual void cmnqor(lvmqpi values)
    {
        if (values == null)
        {
            firstStringList = new lvmqph(); return;
        }
        foreach (object current in values)
        {
            if (
            !(current is string))
            {
                throw new InvalidCastException(lvmxri.dykfqh(20290));
            }
        }
        firstStringList = new lvmqph(values);
    }

    public virtual lvmqpi cmnqos()
    {
        return new lvmqph(secondStringList);
    }

    /// <summary>
    /// Same as cmnqor but for secondStringList.
    /// </summary>
    public virtual void cmnqot(lvmqpi values)
    {
        if (values == null)
        {
            secondStringList = new lvmqph(); return;
        }
        foreach (object current in values)
        {
            if (
            !(current is string))
            {
                throw new InvalidCastException(lvmxri.dykfqh(20278));
            }
        }
        secondStringList = new lvmqph(values);
    }

    public virtual lvmqpi cmnqou()
    {
        return new lvmqph(mappingList);
    }

    /// <summary>
    /// Checks every element as lvmqqc before replacing mappingList; null gives an empty list.
    /// </summary>
    public virtual void cmnqov(lvmqpi mappings)
    {
        if (mappings == null)
        {
            mappingList = new lvmqph(); return;
        }
        foreach (object item in mappings)
        {
            if (
            !(item is lvmqqc))
            {
                throw new InvalidCastException(lvmxri.dykfqh(20458) + typeof(lvmqqc).FullName + lvmxri.dykfqh(20417));
            }
        }
        mappingList = new lvmqph(mappings);
    }
}
