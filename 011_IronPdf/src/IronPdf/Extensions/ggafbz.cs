using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ggafbz
    {
        public static bool lqwskj = ggakdd.aibjvo(0) != 0;
        public static bool lqwskk = ggakdd.aibjvo(0) != 0;
        public static bool lqwskl = ggakdd.aibjvo(1) != 0;
        private readonly ggafby handlers;
        private readonly ArrayList hooks = new ArrayList();
        private ggafaz owner;
        private ggafbc context;
        public ggafbz(ggafbc context, ggafaz owner)
        {
            this.context = context;
            handlers = new ggafby(context);
            this.owner = owner;
        }
        /// <summary>
        /// Notifies the hooks after the specified authorized was dispatched.
        /// </summary>
        /// <param name="authorized">The authorized.</param>
        private bool NotifyAfter(ggafbw authorized)
        {
            foreach (ggafbv hook in hooks)
                hook.spuexx(authorized);
            return ggakdd.aibjvo(1) != 0;
        }
        /// <summary>
        /// Notifies the hooks before the specified authorized is dispatched.
        /// </summary>
        /// <param name="authorized">The authorized.</param>
        private bool NotifyBefore(ggafbw authorized)
        {
            foreach (ggafbv hook in hooks)
                hook.spuexy(authorized);
            return ggakdd.aibjvo(1) != 0;
        }
        /// <summary>
        /// Dispatches the specified authorized.
        /// </summary>
        /// <param name="authorized">The authorized.</param>
        private int Dispatch(ggafbw authorized, int mode)
        {
            int result = ggakdd.aibjvo(0);
            if (authorized == null)
                return result;
            // A null handler here means neither the key nor the default entry resolved to a
            // handler.
            ggafbx handler = handlers.lyyhhu(authorized.xsintw);
            if (handler != null)
            {
                handler.eiclrz(authorized);
                // Success output needs both the master switch and the success flag; both start
                // off.
                if (lqwskj && lqwskk)
                    Console.Out.WriteLine(string.Format(ggakdc.aibjvo(313412), authorized.xsintw, authorized.xsinuc, authorized.xsinty));
                // A handled item returns the same value as a null item, so callers cannot tell the
                // two apart by result.
                return result;
            }
            // Reached only when no handler was found; this code is the sole failure result
            // Dispatch produces.
            result = ggakdd.aibjvo(571);
            // Failure output needs the master switch and the failure flag, which starts on, so
            // enabling the master switch alone logs only failures.
            if (lqwskj && lqwskl)
                Console.Out.WriteLine(string.Format(ggakdc.aibjvo(313400), authorized.xsintw, authorized.xsinuc, authorized.xsinty));
            return result;
        }
        /// <summary>
        /// Passes the specified authorized to the third hook method of every hook.
        /// </summary>
        /// <param name="authorized">The authorized.</param>
        private bool NotifyHooks(ggafbw authorized)
        {
            foreach (ggafbv hook in hooks)
                hook.spuexz(authorized);
            return ggakdd.aibjvo(1) != 0;
        }
        /// <summary>
        /// Adds the event hook.
        /// </summary>
        /// <param name="hook">The delegate.</param>
        public void dhiwgk(ggafbv hook) => hooks.Add(hook);
        /// <summary>
        /// Dispatches the specified authorized.
        /// </summary>
        /// <param name="authorized">The authorized.</param>
        public int dhiwgl(ggafbw authorized, int mode)
        {
            // After-hooks run even when dispatch finds no handler, but not if the handler throws,
            // since nothing here catches.
            NotifyBefore(authorized);
            int result = Dispatch(authorized, mode);
            NotifyAfter(authorized);
            return result;
        }
        /// <summary>
        /// Removes the event hook.
        /// </summary>
        /// <param name="hook">The delegate.</param>
        public void dhiwgl(ggafbv hook) => hooks.Remove(hook);
    }
}
