/*
 * Keeps a static registry of newzxe handlers keyed by a caller-chosen name and by short type name.
 * Registration resolves a type from a string, reuses or creates an instance, passes it the current
 * environment and stores it. Lookup returns the named handler or a default entry. The
 * parameterless and environment-taking rerjmg overloads create the single instance and register
 * two defaults; before either runs, lookups of unknown names return null.
 */
using System;
using System.Collections;

namespace  IronPdf.Extensions {
    internal sealed class  newzxk
    {
        public  const  string icestu =  "document", icestv =  "null";

        /// <summary>
        /// Names whose type resolves to the same Type.Name share one cached object, except newzxi
        /// and newzxn, which hold per-name setup.
        /// </summary>
        private static readonly  Hashtable handlersByTypeName =  new  Hashtable ();
        private static readonly  Hashtable handlersByName =  new  Hashtable ();
        private static readonly  bool useAlternateDefault =  false ;

        private static  newzxk instance  =  null ;
        /// <summary>
        /// Handed to each handler through xhkqoy at registration and again on every lookup, so a
        /// later yna call reaches handlers that already exist.
        /// </summary>
        private static  newzwv environment  =  null ;
         private  newzxk () { }

        /// <summary>
        /// A name that is already taken returns true unchanged, so the first registration wins;
        /// types that cannot be resolved or created return false. args[0] is the type name, and
        /// args[1] is a string used only by newzxn.
        /// </summary>
        public static  bool rerjmg ( string  name , object [] args)
        {
            if (handlersByName.ContainsKey (name)) { return  true ; }

            string typeName =  string .Concat ( "" , (string) args [0]);

            if (typeName.IndexOf ( "" , StringComparison.OrdinalIgnoreCase) >= 0)
            {
                handlersByName [name] = newzxl.ynb ();
                return  true ;
            }

                         var type = (Type) null;
                       try {
                                        type = Type.GetType (typeName);
              } catch { return  false ; }

                        if (type ==  null) { return  false ; }

                        var o = (newzxe) null;

                        // Sharing one newzxi or newzxn instance would let the calls below
                        // overwrite the name stored by an earlier registration.
                        if (handlersByTypeName.ContainsKey (type.Name) && type != typeof(newzxi) && type != typeof(newzxn)) {
                            o = (newzxe) handlersByTypeName [type.Name];
                        } else {
                            // A type without a public parameterless constructor, or one not
                            // derived from newzxe, throws inside this try and makes the method
                            // return false.
                            try{                          o = (newzxe) Activator.CreateInstance (type);
                            }
              catch{
                return  false ;
              }

                        }

                        o.xhkqoy (environment);

                        if (type == typeof (newzxi)){
                            ((newzxi) o).xhkqos(name);
                        }

                        if (type == typeof (newzxn)) { ((newzxn) o).dcyxrc(name);
                           ((newzxn) o).dcyxrd ((string)args [1]); }

                        handlersByName [name] = o;
                        handlersByTypeName [type.Name] = o;

            return  true ;
        }

        public static  bool rerjmg ( string  name , newzxd value)
        {
            var p = rerjmg (name);

            if (p ==  null) { return  false ; }

            return p.ugwbsc (value);
        }

        /// <summary>
        /// Hashtable's indexer gives null for a missing key, so without a default entry the
        /// wrappers above and below return false.
        /// </summary>
        public static  newzxe rerjmg ( string  name)
        {
             newzxe elr = null;
            if (handlersByName.ContainsKey (name)){elr= ((newzxe) handlersByName[name]);}
            else { if (useAlternateDefault) { elr = ((newzxe) handlersByName[ "" ]); }
            else { elr = ((newzxe) handlersByName[""]); } } 
            if (elr != null) {
                elr.xhkqoy(environment);
            }
            return elr; 
        }

        public static  newzxk rerjmg ()
        {
            lock ( handlersByName) {
                if (instance ==  null)
                {
                    instance  =  new  newzxk ();
                    rerjmg ( "" ,  new  object [] { "" , string.Empty });
                    rerjmg ( "" ,  new  object [] { "" , string.Empty });
                }
            return instance;
            }
        }

        public static  newzxk rerjmg (newzwv newEnvironment)
        {
            lock ( handlersByName ) {
                // Set before the defaults are registered so that they receive it through xhkqoy.
                yna (newEnvironment);
                if (instance ==  null)
                {
                    instance  =  new  newzxk ();
                    rerjmg ( "" ,  new  object [] { "" , string.Empty });
                    rerjmg ( "" ,  new  object [] { "" , string.Empty });
                }
            return instance; }
        }

        public static  bool rerjmh ( string  name , newzxd value)
        {
            var e = rerjmg (name);

            if (e ==  null) { return  false ; }

            return e.ugwbsd (value);
        }

        public static  void yna (newzwv newEnvironment) { environment =
           newEnvironment;}
    }

}
