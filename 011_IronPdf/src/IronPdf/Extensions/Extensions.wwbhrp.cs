/*
 * A tree node carrying a kind, a name, attribute and value collections, a marked flag, a parent
 * link and an ordered child list. AddChild sets the parent link before appending. ToString renders
 * the subtree recursively with growing indentation, and DeepCopy rebuilds the whole subtree with
 * new collections, detached from the original's parent.
 */
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
   internal class EntityNode
   {
      protected IList children;

      protected int kind;

      protected wwbhqi attributes;

      protected EntityNode parent;

      protected wwbhqi values;

      protected string name;

      protected bool isMarked;

      public virtual int Kind => kind;

      /// <summary>
      /// Exposes the children through a wwbhqg wrapper instead of the list itself.
      /// </summary>
      public virtual IEnumerable Children => new wwbhqg(children);

      public virtual bool IsMarked
      {
         get => isMarked;
         set => isMarked = value;
      }

      public virtual wwbhqi Values
      {
         get => new wwbhqh((IEnumerable)values);
      }

      public virtual string Name
      {
         get => name;
      }

      public virtual bool HasChildren => children.Count > wwbpct.dulxbi(0);

      public virtual wwbhqi Attributes
      {
         get => new wwbhqh((IEnumerable)attributes);
         set => attributes = new wwbhqh((IEnumerable)value);
      }

      public virtual EntityNode Parent
      {
         get => parent;
         set => parent = value;
      }

      /// <summary>
      /// The child list is taken through wgevoj, or started empty when null. Attributes and values
      /// are kept as the references passed in, unlike the Attributes setter, which builds a new
      /// wwbhqh.
      /// </summary>
      public EntityNode( IList childNodes, int kind, wwbhqi attributes, EntityNode parent, wwbhqi values, string name, bool isMarked )
      {
         if (childNodes == null)
            children = wwbhoi.aubq();
         else
            this.children = wwbhoi.wgevoj((ICollection)childNodes);

         this.kind = kind;
         this.attributes = attributes;
         this.parent = parent;
         this.values = values;
         this.name = name;
         this.isMarked = isMarked;
      }

      public virtual void AddChild(EntityNode child)
      {
         child.Parent = this;
         children.Add((object)child);
      }
      /// <summary>
      /// Only removes the child from the list; its Parent still points to this node.
      /// </summary>
      public virtual void RemoveChild(EntityNode child) => children.Remove((object)child);

      public override string ToString() => ToString("");

      /// <summary>
      /// Each child is rendered with the current indent plus one more wwbpcs segment, so a node two
      /// levels below the root carries the root's indent plus two of those segments.
      /// </summary>
      public virtual string ToString(string indent)
      {
         StringBuilder sb = new StringBuilder();

         sb.Append(indent);
         sb.Append(name);
         sb.Append(wwbpcs.dulxbi(19885));
         sb.Append(wwbhoi.hxtuhf);

         foreach (EntityNode entity in children)
         {
            sb.Append(entity.ToString(indent + wwbpcs.dulxbi(19886)));
         }

         sb.Append(indent);
         sb.Append(wwbpcs.dulxbi(19877));
         sb.Append(wwbhoi.hxtuhf);

         return sb.ToString();
      }

      public virtual object Copy() => this.DeepCopy();

      public virtual EntityNode DeepCopy()
      {
         // The copy starts with no children and a null parent, so copying yields a detached root
         // even when this node has a parent.
         EntityNode cloneParent = new EntityNode(wwbhoi.aubq(), kind, new wwbhqh((IEnumerable)attributes), null, new wwbhqh((IEnumerable)values), name, isMarked);

         EntityNode newParent;
         foreach (EntityNode current in children)
         {
            EntityNode newChild = current.DeepCopy();

            newParent = newChild;
            newParent.Parent = cloneParent;

            // AddChild sets the child's Parent again and appends it, so the copy keeps the
            // source's child order.
            cloneParent.AddChild(newParent);
         }

         return cloneParent;
      }
   }

}
