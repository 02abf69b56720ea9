/*
 * Builds one MustNotBeDispOver through the subclass's NothingMustChange factory on the first read
 * of OurName and caches it in a field, locking on the instance so concurrent first reads do not
 * call the factory twice.
 */
using System.Threading;
namespace IronPdf.Extensions
{
    abstract class MustBeDispOver
    {
          private MustNotBeDispOver other;

          protected abstract MustNotBeDispOver NothingMustChange();

          public MustNotBeDispOver OurName
          {
              get
              {
                  MustBeDispOver lockTarget = this;
                  bool lockTaken = false;
                  try
                  {
                      Monitor.Enter(lockTarget, ref lockTaken);
                      // If the factory returns null, the next read of OurName calls it again.
                      if (other == null)
                      {
                          other = NothingMustChange();
                      }
                  }
                  finally
                  {
                      if (lockTaken)
                      {
                          Monitor.Exit(lockTarget);
                      }
                  }

                  return other;
              }
          }
     
    }
}
