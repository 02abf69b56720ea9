/*
 * Fans each curamv callback out to every handler registered through mobmqr, so one curass can
 * stand wherever a single curamv is expected. Each dispatch method walks the handlers list in
 * registration order and passes its own arguments unchanged to the same-named method on each
 * handler. A handler registered twice is called twice per dispatch, and with no handlers a
 * dispatch does nothing. If a handler throws, the exception leaves the loop and the handlers after
 * it are not called for that event.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.Web;
using System.Management;
using System.Numerics;
using System.Xml.XPath;
namespace IronPdf.Extensions
{
    internal sealed class curass : curamv
    {
        /// <summary>
        /// Holds only objects added by mobmqr, and the dispatch methods cast each element back to
        /// curamv. An ArrayList enumerator throws InvalidOperationException if the list changes
        /// mid-walk, so a handler that calls mobmqr while it is being dispatched to ends that
        /// dispatch.
        /// </summary>
        protected ArrayList handlers = new ArrayList();
        /// <summary>
        /// Appends without checking for duplicates or null; a null entry would make the next
        /// dispatch throw NullReferenceException when its method is called on it.
        /// </summary>
        public void mobmqr(curamv aldd)
        {
            handlers.Add((object)aldd);
        }
        /// <summary>
        /// Forwards the two object arguments, the float and the curagh to each handler's onixup.
        /// The float is copied for each call, so no handler can change the value that later
        /// handlers receive.
        /// </summary>
        public void onixup(curaqt bfbt, curafb bfbu, float bfbv, curagh bfbw)
        {
            // The explicit enumerator inside try/finally is what a foreach loop expands to, and it
            // keeps the enumerator disposed even when a handler throws.
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfbt;
                    curafb arg2 = bfbu;
                    float arg3 = bfbv;
                    curagh arg4 = bfbw;
                    handler.onixup(arg1, arg2, arg3, arg4);
                }
            }
            finally
            {
                // ArrayList's enumerator does not implement IDisposable, so this as-cast yields
                // null and Dispose is skipped; the check only matters for enumerators that do.
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Same dispatch as onixup with three arguments ending in a float, forwarded to onixuq on
        /// each handler.
        /// </summary>
        public void onixuq(curaqt bfcd, curafb bfce, float bfcf)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfcd;
                    curafb arg2 = bfce;
                    float arg3 = bfcf;
                    handler.onixuq(arg1, arg2, arg3);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Two-argument dispatch to onixur; the order of calls follows the order in which handlers
        /// were added.
        /// </summary>
        public void onixur(curaqt bfck, curafb bfcl)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfck;
                    curafb arg2 = bfcl;
                    handler.onixur(arg1, arg2);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Passes the curaqt and curafb pair to each handler's onixus. It has the same shape as
        /// onixur and onixuu but is a separate callback on curamv.
        /// </summary>
        public void onixus(curaqt bfcq, curafb bfcr)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfcq;
                    curafb arg2 = bfcr;
                    handler.onixus(arg1, arg2);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// The only dispatch that carries a string. The same string reference reaches every
        /// handler, and because strings are immutable, no handler can alter it for the next one.
        /// </summary>
        public void vlycng(curaqt bfdi, curafb bfdj, curagj bfdk, string bfdl)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfdi;
                    curafb arg2 = bfdj;
                    curagj arg3 = bfdk;
                    string arg4 = bfdl;
                    handler.vlycng(arg1, arg2, arg3, arg4);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Two-argument dispatch to onixuu; nothing is kept between handlers except the arguments
        /// themselves.
        /// </summary>
        public void onixuu(curaqt bfdq, curafb bfdr)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfdq;
                    curafb arg2 = bfdr;
                    handler.onixuu(arg1, arg2);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Three-argument dispatch to onixuv, one of several callbacks that take a float after the
        /// two objects.
        /// </summary>
        public void onixuv(curaqt bfdy, curafb bfdz, float bfea)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfdy;
                    curafb arg2 = bfdz;
                    float arg3 = bfea;
                    handler.onixuv(arg1, arg2, arg3);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Three-argument dispatch to onixuw, shaped like onixuv and onixuy.
        /// </summary>
        public void onixuw(curaqt bfeh, curafb bfei, float bfej)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfeh;
                    curafb arg2 = bfei;
                    float arg3 = bfej;
                    handler.onixuw(arg1, arg2, arg3);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// The widest dispatch, forwarding a float, an int and a curagh after the two objects. Both
        /// numbers are value types, so each handler gets its own copy.
        /// </summary>
        public void onixux(curaqt bfeu, curafb bfev, float bfew, int bfex, curagh bfey)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfeu;
                    curafb arg2 = bfev;
                    float arg3 = bfew;
                    int arg4 = bfex;
                    curagh arg5 = bfey;
                    handler.onixux(arg1, arg2, arg3, arg4, arg5);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Three-argument dispatch to onixuy on each registered handler.
        /// </summary>
        public void onixuy(curaqt bfff, curafb bffg, float bffh)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bfff;
                    curafb arg2 = bffg;
                    float arg3 = bffh;
                    handler.onixuy(arg1, arg2, arg3);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Two-argument dispatch forwarded to onixuz on each handler, in registration order.
        /// </summary>
        public void onixuz(curaqt bffm, curafb bffn)
        {
            IEnumerator enumerator = handlers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    curamv handler = (curamv)(enumerator.Current);
                    curaqt arg1 = bffm;
                    curafb arg2 = bffn;
                    handler.onixuz(arg1, arg2);
                }
            }
            finally
            {
                IDisposable disposable = (enumerator as IDisposable);
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
