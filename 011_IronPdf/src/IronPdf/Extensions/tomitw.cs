/*
 * Produces a tomixv for a type in two steps. It first tries an expression that the tomisu context
 * already holds for that type, then one composed from the type's assembly, and it records in the
 * context whichever expression produced a result. Both attempts go through one tomixm provider,
 * which is created from the first expression seen and then cached on the instance. Failures reach
 * callers as tomiqw.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class tomitw : tomiqy
    {
        public tomitw()
        {
        }

        public override tomixv GetLicense(
            tomisu context,
            Type type,
            object instance)
        {
            tomixv result = null;

            try
            {
                string src = context.xtwjqb(type);
                if (src != null)
                {
                    result = this.CreateLicense(src, context, type, instance);
                }

                // The composed expression is tried when the context has none for the type, or when
                // the stored one yields a null license. If the stored attempt throws, this
                // fallback is skipped.
                if (result == null)
                {
                    src = this.GetExpression(type, instance);
                    if (src != null)
                    {
                        result = this.CreateLicense(src, context, type, instance);
                    }
                }

                // src holds whichever expression produced the result, so that is the one written
                // back to the context.
                if (result != null)
                {
                    context.xtwjqc(type, src);
                }
            }
            catch (Exception ex)
            {
                // A tomiqw, including the one GetExpression throws, passes through unchanged. Any
                // other exception is wrapped together with the type, the instance and its message.
                if (ex is tomiqw)
                {
                    throw;
                }

                throw new tomiqw(type, instance, ex.Message, ex);
            }

            return result;
        }

        protected tomixv CreateLicense(
            string expression,
            tomisu context,
            Type type,
            object instance)
        {
            tomixm provider = this.GetProvider(expression);
            return provider.pxfsgj(expression, context, type, instance);
        }

        protected string ComposeExpression(
            Type type,
            object instance)
        {
            tomiyc composer = new tomiyc();
            // Only the type's assembly is used; instance has no effect on the result.
            return composer.qytyoa(type.Assembly);
        }

        private string GetExpression(
            Type type,
            object instance)
        {
            try
            {
                return this.ComposeExpression(type, instance);
            }
            catch (Exception ex)
            {
                throw new tomiqw(tomjhj.qbxjsf(tomokk.bfpxhq("", 63395), tomokh.bfpxhg(517)), ex);
            }
        }

        private tomixm GetProvider(string expression)
        {
            // The provider is chosen from the first expression only and reused for every later
            // call on this instance, even when a different expression is passed.
            if (this.cachedProvider == null)
            {
                this.cachedProvider = tomixm.picsjs(expression);
            }

            return this.cachedProvider;
        }

        private tomixm cachedProvider;
    }
}
