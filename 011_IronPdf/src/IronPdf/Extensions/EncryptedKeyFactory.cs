/*
 * Builds a jycyun from a key by resolving the named algorithm, deriving parameters from the salt
 * and iteration count and then from the password, and running the key's encoding through the
 * resulting jycxkc. The two jycxjo overloads first convert the key to a jycyuy and then call the
 * string/jycyuy overload.
 */
namespace IronPdf.Extensions;
using System;


   internal sealed class EncryptedKeyFactory
   {
      private EncryptedKeyFactory()
      {
      }

      public static jycyun CreateEncryptedKeyInfo(jycyon algorithmOid, char[] password, byte[] salt, int iterationCount, jycxjo key)
      {
         return CreateEncryptedKeyInfo(algorithmOid.sejgpz, password, salt, iterationCount, jycxat.oinhws(key));
      }

      public static jycyun CreateEncryptedKeyInfo(string algorithm, char[] password, byte[] salt, int iterationCount, jycxjo key)
      {
         return CreateEncryptedKeyInfo(algorithm, password, salt, iterationCount, jycxat.oinhws(key));
      }

      public static jycyun CreateEncryptedKeyInfo(string algorithm, char[] password, byte[] salt, int iterationCount, jycyuy keyInfo)
      {
         // Any lookup result that is not a jycxkc counts as failure and throws an exception naming
         // the algorithm.
         var cipher = jycxbi.auhw(algorithm) as jycxkc;
         if (cipher == null)
            throw new Exception(FileSystem.At(103612) + algorithm);

         var algorithmParameters = jycxbi.nujstr(algorithm, salt, iterationCount);
         var cipherParameters = jycxbi.nujstr(algorithm, password, algorithmParameters);
         cipher.uiyrli(true, cipherParameters);
         var encoding = cipher.uiyrlo(keyInfo.vvkofw());
         return new jycyun(new jycyqh(jycxbi.nujstr(algorithm), algorithmParameters), encoding);
      }
   }
