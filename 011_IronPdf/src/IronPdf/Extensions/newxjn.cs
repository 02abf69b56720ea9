/*
 * Passes the converted filter to another aenebx overload and stores the result in a new object,
 * wrapping any failure.
 */
using System;

   namespace IronPdf.Extensions
   {
    internal partial class newxjn
    {
        #region Public Methods

        public virtual newxij aenebx(newxfy slt, newxjp filter)
        { 
            newxij k = new newxii(); 
            // A null filter also ends up wrapped, with the original exception kept as the inner
            // exception.
            try { k.mitiyq(aenebx(slt, filter.trarne())); }
            catch (Exception ex)
            { throw new Exception(nexayx.ecopfq("", 61285), ex); }
            return k;
        }
        #endregion
        }
        }
