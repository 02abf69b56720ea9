/*
 * Maps type names to shared type objects and renders type references back as names. ResolveType
 * normalizes a name with vswlup.nalyas and looks it up in typesByName. CreateReference then wraps
 * the resolved type: types in unsizedTypes get no element, names found in sizedTypesByName get a
 * prebuilt sized element, and all others get the default element. GetDisplayName and GetTypeName
 * turn a reference back into text such as "Int32" or "String[]". The three tables are filled once
 * in the static constructor and are only read after that.
 */
using System.Collections;

namespace IronPdf.Extensions
{
  internal sealed class TypeNameMap
  {
    /// <summary>
    /// Marks the element meaning "none given": GetDisplayName treats an element equal to it the
    /// same as null, and CreateReference uses the same value as its fallback.
    /// </summary>
    static readonly vswnkm defaultReference;
    static readonly System.Collections.IDictionary typesByName;
    static readonly System.Collections.IDictionary sizedTypesByName;
    /// <summary>
    /// Any type in this set gets a reference without an element, whatever name it was requested
    /// under.
    /// </summary>
    static readonly vswlwp unsizedTypes;
    /// <summary>
    /// Checks a fixed list of type constants in order using Equals, so the first match wins; any
    /// other type falls back to its own edskmi text.
    /// </summary>
    static string GetTypeName (vswnmh type)
    {
      if (vswnsr.muwgup.Equals (type)) { return "Int64"; }
      if (vswntb.sftyoh.Equals (type)) { return "Boolean"; }
      if (vswntv.iuybln.Equals (type)) { return "Byte[]"; }
      if (vswntv.iuyblk.Equals (type)) { return "String"; }
      if (vswntv.iuybll.Equals (type)) { return "Int16"; }
      if (vswntv.iuyblm.Equals (type)) { return "Int32"; }
      if (vswnro.mciiqz.Equals (type)) { return "Decimal"; }
      if (vswnro.mciiqy.Equals (type)) { return "Single"; }
      if (vswnro.mciira.Equals (type)) { return "Double"; }
      if (vswnwk.gtnomi.Equals (type)) { return "DateTime"; }
      return type.edskmi;
    }
    internal static string GetDisplayName (vswnob reference)
    {
      vswnki element = reference.gcbiiy;
      // The "[]" suffix is added only when the reference carries a real element; a null or default
      // element falls through to the plain name.
      if (element != null && !defaultReference.Equals (element))
      {
        if (reference.gcbiiw.Equals (vswnsr.muwgtq))
        {
        // Reads the element's type through vswnsw.thxgbk(element).poxqoo.gcbiiw and renders it
        // with GetTypeName, so if that type equals vswntv.iuyblk the result is "String[]".
        return GetTypeName (vswnsw.thxgbk (element).poxqoo.gcbiiw) + "[]";
        }
        if (reference.gcbiiw.Equals (vswnnz.fweuus))
        {
        // Takes the item at index vswqqf.ymnhmm(0) from vswnkr.xupgtw(element) and casts it to
        // vswnmh; the cast throws if that item is not a vswnmh.
        return GetTypeName ((vswnmh)vswnkr.xupgtw (element)[vswqqf.ymnhmm (0)]) + "[]";
        }
      }

      return reference.gcbiiw.edskmi;
    }

    /// <summary>
    /// Builds the sized element from the base reference, a vswnsr.muwgto reference wrapping that
    /// base, the given size, and a second vswnme built from vswqqf.ymnhmm(1).
    /// </summary>
    private static vswnsw CreateSizedType (vswnob baseType, int size)
    {
      return new vswnsw (baseType, new vswnob (vswnsr.muwgto, baseType), new vswnme (size), new vswnme (vswqqf.ymnhmm (1)));
    }

    internal static vswnmh ResolveType (string name)
    {
      // Normalizes the name before lookup, so the keys added in the static constructor match only
      // if they are in the same normalized form.
      name = vswlup.nalyas (name);
      if (typesByName.Contains (name))
      {
          return (vswnmh)typesByName[name];
      }
      // An unknown name is not cached, so each call creates a new vswnmh; whether two such results
      // compare equal depends on vswnmh.Equals.
      return new vswnmh (name);
    }
    internal static vswnob CreateReference (vswnmh type, string name)
    {
      // This check runs before the name is normalized, so the name plays no part for unsized
      // types.
      if (unsizedTypes.ubbjrg(type))
      {
        return new vswnob (type);
      }

      name = vswlup.nalyas (name);

      if (sizedTypesByName.Contains (name))
      {
        // The same sized element instance from the table is shared by every reference created for
        // that name.
        return new vswnob (type, (vswnki)sizedTypesByName[name]);
      } 
      return new vswnob (type, vswnmf.mqsjzp);
    }
    internal static System.Collections.IEnumerable GetTypeNames()
    {
      // Exposes the keys as stored, in the dictionary's own enumeration order, with no
      // normalization.
      return new vswlwn (typesByName.Keys);
    }
    static TypeNameMap()
    {
      // The fields are assigned before the blocks below, which fill them and call CreateSizedType.
      TypeNameMap.defaultReference = vswnmf.mqsjzp;
      TypeNameMap.typesByName = vswlup.nalyao();
      TypeNameMap.sizedTypesByName = vswlup.nalyao();
      TypeNameMap.unsizedTypes = new vswlwo();
      {
        // Most types are registered under two or more keys. IDictionary.Add throws on a duplicate
        // key, so every key here must be distinct, or the type initializer fails and the class
        // becomes unusable.
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61039), vswnsr.muwgti);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 59089), vswnsr.muwgti);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61697), vswnsr.muwgtk);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 60285), vswnsr.muwgtk);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61798), vswnsr.muwgtl);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62124), vswnsr.muwgtl);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 57831), vswnsr.muwgtu);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 57592), vswnsr.muwgtu);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62844), vswnsr.muwgtr);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 57641), vswnsr.muwgtr);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 60290), vswnsr.muwgts);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 58877), vswnsr.muwgts);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 58470), vswnsr.muwgtt);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62934), vswnsr.muwgtt);
        // These five keys all resolve to vswnsr.muwgtq, and the same five key arguments are reused
        // in sizedTypesByName below. That is how CreateReference later attaches a sized element to
        // them.
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62390), vswnsr.muwgtq);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 60763), vswnsr.muwgtq);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 63221), vswnsr.muwgtq);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62608), vswnsr.muwgtq);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62591), vswnsr.muwgtq);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 57475), vswnro.mciirc);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 60354), vswnro.mciirc);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 57910), vswnro.mciird);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61631), vswnro.mciird);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 57935), vswnro.mciire);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 59320), vswnro.mciire);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 60070), vswnnz.fweuwc);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 63127), vswnnz.fweuwc);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 63476), vswntv.iuybmx);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 58235), vswntv.iuybmy);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 58506), vswntv.iuybmz);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61324), vswntv.iuybna);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 59807), vswnnz.fweuuo);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 59496), vswnnz.fweuuo);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 59396), vswnnz.fweuut);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62676), vswnnz.fweuuu);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 59534), vswnnz.fweuuv);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61680), vswnnz.fweuuw);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 60384), vswnwk.gtnomo);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61730), vswnwk.gtnomo);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 58165), vswnwk.gtnomp);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 62187), vswnwk.gtnomp);
        TypeNameMap.typesByName.Add (vswqqi.ymnhmw ("", 61643), vswnwk.gtnomp);
      }
      {
        // Every type added here also appears as a value in typesByName, so names resolving to
        // these types yield element-free references.
        TypeNameMap.unsizedTypes.ubbjrd (vswnnz.fweuuo);
        TypeNameMap.unsizedTypes.ubbjrd (vswnnz.fweuut);
        TypeNameMap.unsizedTypes.ubbjrd (vswnnz.fweuuu);
        TypeNameMap.unsizedTypes.ubbjrd (vswnnz.fweuuv);
        TypeNameMap.unsizedTypes.ubbjrd (vswnnz.fweuuw);
        TypeNameMap.unsizedTypes.ubbjrd (vswnnz.fweuwc);
        TypeNameMap.unsizedTypes.ubbjrd (vswntv.iuybmx);
        TypeNameMap.unsizedTypes.ubbjrd (vswntv.iuybmy);
        TypeNameMap.unsizedTypes.ubbjrd (vswntv.iuybmz);
        TypeNameMap.unsizedTypes.ubbjrd (vswntv.iuybna);
        TypeNameMap.unsizedTypes.ubbjrd (vswnwk.gtnomo);
        TypeNameMap.unsizedTypes.ubbjrd (vswnwk.gtnomp);
      }
      {
        // Each base reference uses the default element, and each size is passed through
        // vswqqf.ymnhmm before being wrapped by CreateSizedType.
        vswnob booleanType = new vswnob (vswntb.sftyoh, vswnmf.mqsjzp);
        TypeNameMap.sizedTypesByName.Add (vswqqi.ymnhmw ("", 62390), CreateSizedType (booleanType, vswqqf.ymnhmm (49)));
        vswnob bytesType = new vswnob (vswntv.iuybln, vswnmf.mqsjzp);
        TypeNameMap.sizedTypesByName.Add (vswqqi.ymnhmw ("", 60763), CreateSizedType (bytesType, vswqqf.ymnhmm (86)));
        vswnob stringType = new vswnob (vswntv.iuyblk, vswnmf.mqsjzp);
        TypeNameMap.sizedTypesByName.Add (vswqqi.ymnhmw ("", 63221), CreateSizedType (stringType, vswqqf.ymnhmm (38)));
        vswnob shortType = new vswnob (vswntv.iuybll, vswnmf.mqsjzp);
        TypeNameMap.sizedTypesByName.Add (vswqqi.ymnhmw ("", 62608), CreateSizedType (shortType, vswqqf.ymnhmm (98)));
        vswnob intType = new vswnob (vswntv.iuyblm, vswnmf.mqsjzp);
        TypeNameMap.sizedTypesByName.Add (vswqqi.ymnhmw ("", 62591), CreateSizedType (intType, vswqqf.ymnhmm (60)));
      }
    }
  }
}
