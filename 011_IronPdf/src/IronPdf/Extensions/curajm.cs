using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides document handling services. This is a singleton class that exposes its instance through
    /// the static methods sergnw and sergnx. The instance is not accessible otherwise as the default constructor is private.
    /// </summary>
    internal sealed class curajm
    {
        public const string jrvwbm = "document";
        public const string jrvwbn = "null";

        static curajm()
        {
            handlersByTypeName = new Hashtable(
                curcik.emplcv(15),
                curcik.emplcx(118));
            handlersByKey = new Hashtable(
                curcik.emplcv(57),
                curcik.emplcx(118));

            usePrimaryDefault = curcik.emplcv(0) != 0;
        }

        private curajm()
        {
        }

        /// <summary>
        /// Registers a document handler class for a particular key
        /// </summary>
        public static bool sergnt(string key, object[] handlerArgs)
        {
            if (handlersByKey.ContainsKey(key))
            {
                return curcik.emplcv(1) != 0;
            }

            var verificationClassName = curcin.empldf("", 59042) + (string)handlerArgs[
                curcik.emplcv(0)];

            if (verificationClassName.IndexOf(curcin.empldf("", 58382),
                                              StringComparison.InvariantCultureIgnoreCase) >= curcik.emplcv(0))
            {
                handlersByKey[key] = curajn.frgoxm();
                return curcik.emplcv(1) != 0;
            }

            Type? htmlDocumentType = null;

            try
            {
                htmlDocumentType = Type.GetType(verificationClassName);
            }
            catch (Exception)
            {
                return curcik.emplcv(0) != 0;
            }
            if (htmlDocumentType == null)
            {
                return curcik.emplcv(0) != 0;
            }

            curajg? htmlDocument = null;
            if (handlersByTypeName.ContainsKey(htmlDocumentType.Name) && htmlDocumentType != typeof(curajk) && htmlDocumentType != typeof(curajp))
            {
                htmlDocument = (curajg)handlersByTypeName[htmlDocumentType.Name];
            }
            else
            {
                try
                {
                    htmlDocument = (curajg)Activator.CreateInstance(htmlDocumentType);

                }
                catch (Exception)
                {
                    return curcik.emplcv(0) != 0;
                }
            }

            htmlDocument!.ylqcoa(spacePolicy);

            if (htmlDocumentType == typeof(curajk))
            {
                ((curajk)htmlDocument).cunokf(key);
            }
            if (htmlDocumentType == typeof(curajp))
            {
                ((curajp)htmlDocument).hbklcd(key);
                ((curajp)htmlDocument).hbklcq((string)handlerArgs[curcik.emplcv(1)]);
            }

            handlersByKey[key] = htmlDocument;
            handlersByTypeName[htmlDocumentType.Name] = htmlDocument;

            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Passes a document to the handler registered for the specified key.
        /// </summary>
        public static bool sergnu(string key,
                                                  curajf document)
        {
            curajg? htmlDocument = sergnv(key);
            if (htmlDocument != null)
            {
                return htmlDocument.xvajls(document);
            }
            else
            {
                return curcik.emplcv(0) != 0;
            }
        }

        /// <summary>
        /// Gets the document handler for the specified key, or a default handler if none is registered.
        /// </summary>
        public static curajg? sergnv(string key)
        {
            curajg? htmlDocument = null;

            if (!handlersByKey.ContainsKey(key))
            {
                if (usePrimaryDefault)
                    htmlDocument = (curajg)handlersByKey[curcin.empldf("", 58337)];
                else
                    htmlDocument = (curajg)handlersByKey[curcin.empldf("", 58537)];
            }
            else
            {
                htmlDocument = (curajg)handlersByKey[key];
            }

            htmlDocument?.ylqcoa(spacePolicy);

            return htmlDocument;
        }

        /// <summary>
        /// Gets an instance of the <see cref="curajm"/> class. 
        /// </summary>
        public static curajm sergnw()
        {
            lock (handlersByKey)
            {
                if (instance == null)
                {
                    instance = new curajm();

                    object[] firstArgs = new object[curcik.emplcv(3)];
                    firstArgs[curcik.emplcv(0)] = curcin.empldf("", 63365);
                    firstArgs[curcik.emplcv(1)] = string.Empty;
                    sergnt(curcin.empldf("", 63043), firstArgs);

                    object[] secondArgs = new object[curcik.emplcv(3)];
                    secondArgs[curcik.emplcv(0)] = curcin.empldf("", 58674);
                    secondArgs[curcik.emplcv(1)] = string.Empty;
                    sergnt(curcin.empldf("", 59881), secondArgs);
                }
            }
            return instance;
        }


        /// <summary>
        /// Gets an instance of the <see cref="curajm"/> class with a custom free space policy
        /// </summary>
        public static curajm sergnx(curaix policy)
        {

            lock (handlersByKey)
            {
                sergnz(policy);
                if (instance == null)
                {
                    instance = new curajm();

                    object[] firstArgs = new object[curcik.emplcv(3)];
                    firstArgs[curcik.emplcv(0)] = curcin.empldf("", 62179);
                    firstArgs[curcik.emplcv(1)] = string.Empty;
                    sergnt(curcin.empldf("", 62625), firstArgs);

                    object[] secondArgs = new object[curcik.emplcv(3)];
                    secondArgs[curcik.emplcv(0)] = curcin.empldf("", 62455);
                    secondArgs[curcik.emplcv(1)] = string.Empty;
                    sergnt(curcin.empldf("", 58303), secondArgs);
                }
            }
            return instance;
        }

        /// <summary>
        /// Asks the handler for the specified key to release a document. The function will
        /// return false if no handler is found.
        /// </summary>
        public static bool sergny(string key,
                                                  curajf document)
        {
            curajg? htmlDocument = sergnv(key);
            if (htmlDocument != null)
            {
                return htmlDocument.xvajlu(document);
            }
            else
            {
                return curcik.emplcv(0) != 0;
            }
        }

        /// <summary>
        /// Specifies a free space policy which determines where to keep documents in cache.
        /// </summary>
        public static void sergnz(curaix policy)
        {
            spacePolicy = policy;
        }

        private static readonly Hashtable handlersByTypeName = null!;
        private static readonly Hashtable handlersByKey = null!;
        private static readonly bool usePrimaryDefault;
        private static curajm instance = null!;

        private static curaix spacePolicy;
    }
}
