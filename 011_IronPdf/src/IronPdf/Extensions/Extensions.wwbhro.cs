/*
 * Holds document-type configuration: root and ignorable elements, element and attribute
 * declarations, prefixes, aliases, omissions, notations, unparsed entities, an optional prolog and
 * epilog, a mode and several boolean switches. Collection getters return a newly built collection
 * or list instead of the stored field. The prolog and epilog are cloned both when stored and when
 * returned. Most typed setters check every element before replacing anything, so a rejected input
 * leaves the previous contents in place.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
   internal partial class DocumentTypeSettings
   {
      /// <summary>
      /// These are the values named for Mode, but the Mode setter stores whatever int it is given.
      /// </summary>
      public const int ModeStandard = 0;

      public const int ModeExtended = 1;

      /// <summary>
      /// Holds only the non-null entries accepted by SetRootElements, and is set during
      /// construction.
      /// </summary>
      private wwbhqi rootElements;

      private wwbhqb options;

      private IList omissions;

      private bool isEnabled;

      private wwbhqi ignorableElements;

      private bool isStrict;

      private bool isValidating;

      private bool preserveWhitespace;

      private bool isCaseSensitive;

      private wwbhnp prolog;

      private IList unparsedEntities;

      private wwbhnp epilog;

      private bool isStandalone;

      private IList notations;

      private wwbhqi elementDeclarations;

      private wwbhqi prefixes;

      private wwbhqi aliases;

      private wwbhqi attributeDeclarations;

      private int mode;

      private bool isModified;

      /// <summary>
      /// Construction goes through SetRootElements, so a null collection or one failing the vthnww
      /// check makes the constructor throw; every other collection starts empty.
      /// </summary>
      public DocumentTypeSettings( wwbhqi elements )
      {
         isEnabled = wwbpct.dulxbi(1) != 0;
         isCaseSensitive = wwbpct.dulxbi(1) != 0;
         SetRootElements(elements);
         omissions = wwbhoi.aubq();
         notations = wwbhoi.aubq();
         unparsedEntities = wwbhoi.aubq();
         ignorableElements = new wwbhqh();
         elementDeclarations = new wwbhqh();
         aliases = new wwbhqh();
         attributeDeclarations = new wwbhqh();
         prefixes = new wwbhqh();
      }

      public virtual bool IsEnabled
      {
         get => isEnabled;
         set => isEnabled = value;
      }

      public virtual bool IsStrict
      {
         get => isStrict;
         set => isStrict = value;
      }

      public virtual bool IsValidating
      {
         get => isValidating;
         set => isValidating = value;
      }

      public virtual bool PreserveWhitespace
      {
         get => preserveWhitespace;
         set => preserveWhitespace = value;
      }

      public virtual bool IsCaseSensitive
      {
         get => isCaseSensitive;
         set => isCaseSensitive = value;
      }

      public virtual wwbhqb Options
      {
         get => options;
         set => options = value;
      }

      /// <summary>
      /// Returns a new wwbhqh built from the stored set rather than the field itself.
      /// </summary>
      public virtual wwbhqi GetRootElements() => new wwbhqh((IEnumerable)rootElements);

      public virtual void SetRootElements( wwbhqi elements )
      {
         // Both checks run before rootElements is replaced, so a rejected argument leaves the
         // previous root set intact.
         if (elements == null)
            throw new ArgumentNullException(wwbpcs.dulxbi(19642));
         if (!elements.vthnww)
            throw new ArgumentException(wwbpcs.dulxbi(19632), wwbpcs.dulxbi(19642));
         rootElements = new wwbhqh();
         foreach (wwbhrt current in (IEnumerable)elements)
         {
            wwbhrt element = current;
            // Null entries are dropped: an input of three elements with one null leaves two root
            // elements.
            if (element != null)
               rootElements.Add(element);
         }
      }

      public virtual wwbhnp GetProlog()
      {
         if (prolog == null)
            return null;
         // Returns a clone, so the caller never holds the stored instance; a null prolog stays
         // null.
         return (wwbhnp)prolog.Clone();
      }

      public virtual void SetProlog( wwbhnp value )
      {
         if (value == null)
         {
            prolog = null;
         }
         else
            prolog = (wwbhnp)value.Clone();
      }

      public virtual wwbhqi GetIgnorableElements()
      {
         wwbhqi current = ignorableElements;
         // Falls back to an empty set when the field is null, so the result is never null.
         wwbhqi elements = current != null ? current : new wwbhqh();
         return new wwbhqh((IEnumerable)elements);
      }

      /// <summary>
      /// Unlike SetRootElements, null input is accepted and clears the set; entries are read as
      /// strings and null strings are skipped.
      /// </summary>
      public virtual void SetIgnorableElements( wwbhqi elements )
      {
         ignorableElements = new wwbhqh();
         if (elements != null)
         {
            foreach (string current in (IEnumerable)elements)
            {
               if (current != null)
                  ignorableElements.Add(current);
            }
         }
      }

      /// <summary>
      /// Stores the hdwsbx() result of each element rather than the element itself, and
      /// GetOmissions applies hdwsbx() again on the way out; null input leaves an empty list.
      /// </summary>
      public virtual void SetOmissions( IList values )
      {
         IList list = wwbhoi.aubq();
         this.omissions = list;
         if (values != null)
         {
            foreach (wwbhri current in values)
            {
               omissions.Add(current.hdwsbx());
            }
         }
      }

      public virtual IList GetOmissions()
      {
         IList list = wwbhoi.aubq();
         foreach (wwbhri current in omissions)
         {
            list.Add(current.hdwsbx());
         }
         return list;
      }

      /// <summary>
      /// Null is ignored rather than stored.
      /// </summary>
      public virtual void AddOmission( wwbhri omission )
      {
         if (omission != null)
            omissions.Add(omission.hdwsbx());
      }

      /// <summary>
      /// The copy starts from this instance's root elements, which must pass the constructor's
      /// checks; CopyFrom is then called with this instance to carry over the rest.
      /// </summary>
      public virtual object Copy()
      {
         DocumentTypeSettings copy = new DocumentTypeSettings(this.GetRootElements());
         copy.CopyFrom(this);
         return copy;
      }

      public virtual bool IsModified
      {
         get => isModified;
         set => isModified = value;
      }

      public virtual int Mode
      {
         get => mode;
         set => mode = value;
      }

      /// <summary>
      /// Null resets to an empty list. Otherwise every element is checked first, so a list of two
      /// wwbhnq values and one string throws InvalidCastException on the string and keeps the old
      /// entities.
      /// </summary>
      public virtual void SetUnparsedEntities( IList entities )
      {
         if (entities == null)
         {
            unparsedEntities = wwbhoi.aubq();
         }
         else
         {
            foreach (object current in entities)
            {
               if (!(current is wwbhnq))
                  throw new InvalidCastException(wwbpcs.dulxbi(19609) +
                                                 typeof(wwbhnq).FullName);
            }

            unparsedEntities = wwbhoi.wgevoj((ICollection)entities);
         }
      }

      /// <summary>
      /// Null is ignored, as in AddNotation and AddOmission.
      /// </summary>
      public virtual void AddUnparsedEntity( wwbhnq entity )
      {
         if (entity != null)
            unparsedEntities.Add(entity);
      }

      public virtual void AddNotation( wwbhnq notation )
      {
         if (notation != null)
         {
            notations.Add(notation);
         }
      }

      /// <summary>
      /// Both getters return the result of wgevoj over the stored list, the same call
      /// SetUnparsedEntities uses to take its input.
      /// </summary>
      public virtual IList GetNotations() => wwbhoi.wgevoj((ICollection)notations);

      public virtual IList GetUnparsedEntities() =>
         wwbhoi.wgevoj((ICollection)unparsedEntities);

      /// <summary>
      /// Read-only here; the value is changed through SetStandalone.
      /// </summary>
      public virtual bool IsStandalone
      {
         get => isStandalone;
      }

      public virtual void SetStandalone( bool value ) => isStandalone = value;

      /// <summary>
      /// Same null and clone handling as the prolog accessors.
      /// </summary>
      public virtual wwbhnp GetEpilog()
      {
         if (epilog == null) return null;
         return (wwbhnp)epilog.Clone();
      }

      public virtual void SetEpilog( wwbhnp value )
      {
         if (value == null)
            epilog = null;
         else
            epilog = (wwbhnp)value.Clone();
      }

      public virtual wwbhqi GetElementDeclarations()
      {
         return new wwbhqh((IEnumerable)elementDeclarations);
      }

      /// <summary>
      /// Null resets to an empty set. Any element that is not a wwbhrt throws InvalidCastException
      /// before the field is touched, so the previous declarations survive a rejected input.
      /// </summary>
      public virtual void SetElementDeclarations( wwbhqi declarations )
      {
         if (declarations == null)
         {
            elementDeclarations = new wwbhqh();
            return;
         }
            
         foreach (object current in (IEnumerable)declarations)
         {
            if (!(current is wwbhrt))
               throw new InvalidCastException(wwbpcs.dulxbi(19831) +
                                              typeof(wwbhrt).FullName +
                                              wwbpcs.dulxbi(19794));
         }

         elementDeclarations = new wwbhqh((IEnumerable)declarations);
      }

      public virtual wwbhqi GetPrefixes()
      {
         return new wwbhqh((IEnumerable)prefixes);
      }

      /// <summary>
      /// Same pattern with strings: an input of "a" and 5 fails on 5, and prefixes keep their
      /// former value.
      /// </summary>
      public virtual void SetPrefixes( wwbhqi values )
      {
         if (values == null)
         {
            prefixes = new wwbhqh();
            return;
         }
         foreach (object current in (IEnumerable)values)
         {
            if (!(current is string))
               throw new InvalidCastException(wwbpcs.dulxbi(19756));
         }

         this.prefixes = new wwbhqh((IEnumerable)values);
      }

      public virtual wwbhqi GetAliases()
      {
         return new wwbhqh((IEnumerable)aliases);
      }

      /// <summary>
      /// Validated the same way as SetPrefixes: every element must be a string.
      /// </summary>
      public virtual void SetAliases( wwbhqi values )
      {
         if (values == null)
         {
            aliases = new wwbhqh();
            return;
         }

         foreach (object current in (IEnumerable)values)
         {
            if (!(current is string))
               throw new InvalidCastException(wwbpcs.dulxbi(19712));
         }

         aliases = new wwbhqh((IEnumerable)values);
      }

      public virtual wwbhqi GetAttributeDeclarations()
      {
         return new wwbhqh((IEnumerable)attributeDeclarations);
      }

      /// <summary>
      /// Every element must be a wwbhrc, and validation finishes before the field is replaced.
      /// </summary>
      public virtual void SetAttributeDeclarations( wwbhqi declarations )
      {
         if (declarations == null)
         {
            attributeDeclarations = new wwbhqh();
            return;
         }

         foreach (object current in (IEnumerable)declarations)
         {
            if (!(current is wwbhrc))
               throw new InvalidCastException(wwbpcs.dulxbi(19956) +
                                              typeof(wwbhrc).FullName +
                                              wwbpcs.dulxbi(19923));
         }

         attributeDeclarations = new wwbhqh((IEnumerable)declarations);
      }
   }
}
