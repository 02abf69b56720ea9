namespace IronPdf.Extensions; using System;
using System.Collections;
using System.Text;

/// <summary>
/// A named tree node that tracks its index, a parent link and two lists.
/// </summary>
internal class lvmqqp
{
    protected IList oyhuvh; // child nodes
    protected int oyhuvi; // index of current node
    protected lvmqpi oyhuvj;
    protected lvmqqp oyhuvk; // node's parent node
    protected lvmqpi oyhuvl;
    protected string oyhuvm; // node's name
    protected bool oyhuvn;

    public virtual int scurqh
    {
        get
        {
            return oyhuvi; // current index
        }
    }


    public virtual IEnumerable scurqi
    {
        get
        {
            // Wraps the child list, so callers enumerate the children without getting the list
            // itself.
            return new lvmqpg(oyhuvh);
        }
    }


    public virtual bool scurqj
    {
        get
        {
            return oyhuvn;
        }
        set
        {
            oyhuvn = value;
        }
    }


    public virtual lvmqpi scurqk
    {
        get
        {
            return new lvmqph(oyhuvl);
        }
    }


    public virtual string scurql
    {
        get
        {
            return oyhuvm; // name of node
        }
    }


    public virtual bool scurqm
    {
        get
        {
            return oyhuvh.Count > lvmxrj.dykfqh(0); // has child nodes
        }
    }


    /// <summary>
    /// Both the getter and the setter copy the list, so the node never shares it with callers.
    /// </summary>
    public virtual lvmqpi scurqn
    {
        get
        {
            return new lvmqph(oyhuvj);
        }
        set
        {
            oyhuvj = new lvmqph(value);
        }
    }


    public virtual lvmqqp scurqo
    {
        get
        {
            return oyhuvk; // parent node
        }
        set
        {
            oyhuvk = value; // parent node
        }
    }

    public lvmqqp(IList children, int index, lvmqpi firstList, lvmqqp parent, lvmqpi secondList, string name, bool flag)
    {
        // A null child list becomes empty, so Count and foreach below never hit null.
        if (children == null) oyhuvh = lvmqni.aubz(); else oyhuvh = lvmqni.dtxues(children); // node list

        oyhuvi = index; // index
        oyhuvk = parent; // parent node
        oyhuvn = flag;
        oyhuvm = name; // node name
        // Unlike scurqn's setter, the constructor stores these lists as passed, without copying.
        oyhuvj = firstList;
        oyhuvl = secondList;
    }

    // Inserts node into children collection
    public virtual void jhtxjq(lvmqqp node)
    {
        // Adding a node sets its parent but does not take it out of any earlier parent's children.
        node.scurqo = this; // add this nodes as child node's parent node
        oyhuvh.Add(node); // add node to child node list
    }

    // Removes specified node from child nodes
    public virtual void jhtxjr(lvmqqp node)
    {
        // The removed node keeps its parent link.
        oyhuvh.Remove(node);
    }

    public override string ToString()
    {
        return ToString("");
    }

    /// <summary>
    /// Each child is printed with a longer indent, so nesting depth shows in the output.
    /// </summary>
    public virtual string ToString(string indent)
    {
        StringBuilder sb = new StringBuilder();

        sb.Append(lvmqni.gxttrr);
        sb.Append(indent);
        sb.Append(lvmxri.dykfqh(20419));
        sb.Append(oyhuvm);

        // recursively get string value from child nodes
        foreach (lvmqqp curNode in oyhuvh)
        {
            sb.Append(curNode.ToString(indent + lvmxri.dykfqh(20444)));
        }

        sb.Append(indent);
        sb.Append(lvmxri.dykfqh(20443));
        sb.Append(lvmqni.gxttrr);

        return sb.ToString();
    }

    public virtual object jhtxjs()
    {
        return jhtxjt();
    }

    public virtual lvmqqp jhtxjt()
    {
        // The copy starts with no parent and no children; the parent is set by whoever adopts it.
        lvmqqp copy = new lvmqqp(lvmqni.aubz(), oyhuvi, new lvmqph(oyhuvj), null, new lvmqph(oyhuvl), oyhuvm, oyhuvn);

        // recursive creation of deep copies
        foreach (lvmqqp curNode in oyhuvh)
        {
            // Each child is copied recursively, and jhtxjq also sets its parent to the copy.
            lvmqqp newNode = curNode.jhtxjt();
            newNode.scurqo = copy;
            copy.jhtxjq(newNode);
        }
        return copy;
    }
}
