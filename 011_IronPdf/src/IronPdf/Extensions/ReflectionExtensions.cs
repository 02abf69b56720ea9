/*
 * Turns one callback that takes an object array into a delegate of any requested delegate type.
 * CreateDelegateCore reads the type's Invoke signature and emits a dynamic method. That method
 * boxes each argument into an array, calls the callback, and writes changed values back into ref
 * and out parameters. It then unboxes the result, and the callback is bound as the method's first
 * argument.
 */
using System;
using System.Reflection.Emit;

namespace IronPdf.Extensions
{
    internal static class ReflectionExtensions
    {
        public static Delegate CreateDelegate(Type delegateType, Func<object?[], object?> func)
            => CreateDelegateCore(delegateType, func);

        private static Delegate CreateDelegateCore(Type delegateType, Func<object?[], object?> func)
        {
            var method = delegateType.GetMethod(nameof(Action.Invoke));
            var returnType = method!.ReturnType;
            var parameters = method.GetParameters();
            // Slot 0 holds the callback so CreateDelegate can close over it, which shifts the
            // delegate's own parameters up by one, hence the i + 1 argument indexes.
            var dynamicParameters = new Type[parameters.Length + 1];
            dynamicParameters[0] = typeof(Func<object?[], object?>);
            for (var i = 0; i < parameters.Length; i++)
                dynamicParameters[i + 1] = parameters[i].ParameterType;
            var dynamicMethod = new DynamicMethod("thunk", returnType, dynamicParameters);
#pragma warning disable
            var generator = dynamicMethod.GetILGenerator();
            // local0 is the array handed to the callback; local1 keeps the callback's result
            // across the finally block.
            var local0 = generator.DeclareLocal(typeof(object?[]));
            var local1 = generator.DeclareLocal(typeof(object));
            generator.Emit(OpCodes.Ldc_I4, parameters.Length);
            generator.Emit(OpCodes.Newarr, typeof(object));
            generator.Emit(OpCodes.Stloc, local0);

            var byRef = false;
            for (var i = 0; i < parameters.Length; i++)
            {
                var isByRef = parameters[i].ParameterType.IsByRef;
                var parameterType = parameters[i].ParameterType;
                if (isByRef)
                    parameterType = parameterType.GetElementType()!;
                byRef |= isByRef;

                generator.Emit(OpCodes.Ldloc, local0);
                generator.Emit(OpCodes.Ldc_I4, i);
                generator.Emit(OpCodes.Ldarg, i + 1);
                // A by-ref argument is an address, so Ldobj loads the value it points to before it
                // is boxed.
                if (isByRef)
                    generator.Emit(OpCodes.Ldobj, parameterType);

                // Pointer types cannot be boxed, so they are boxed as IntPtr; other types pass
                // through GetMethodParameterType unchanged.
                var parameterTypeBoxed = GetMethodParameterType(parameterType);
                generator.Emit(OpCodes.Box, parameterTypeBoxed);
                generator.Emit(OpCodes.Stelem_Ref);
            }

            // The try/finally is emitted only when some parameter is by-ref, so the write-back
            // below runs even if the callback throws.
            if (byRef)
                generator.BeginExceptionBlock();

            generator.Emit(OpCodes.Ldarg_0);
            generator.Emit(OpCodes.Ldloc, local0);

            var funcInvoke = typeof(Func<object?[], object?>).GetMethod(nameof(Func<object?>.Invoke))!;
            generator.Emit(OpCodes.Callvirt, funcInvoke);
            generator.Emit(OpCodes.Stloc, local1);

            if (byRef)
            {
                generator.BeginFinallyBlock();

                for (var i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ParameterType.IsByRef)
                    {
                        var byRefType = parameters[i].ParameterType.GetElementType()!;

                        // Stores array element i, which the callback may have replaced, back
                        // through the ref address after unboxing it to the element type.
                        generator.Emit(OpCodes.Ldarg, i + 1);
                        generator.Emit(OpCodes.Ldloc, local0);
                        generator.Emit(OpCodes.Ldc_I4, i);
                        generator.Emit(OpCodes.Ldelem_Ref);
                        generator.Emit(OpCodes.Unbox_Any, byRefType);
                        generator.Emit(OpCodes.Stobj, byRefType);
                    }
                }

                generator.EndExceptionBlock();
            }

            if (returnType != typeof(void))
            {
                generator.Emit(OpCodes.Ldloc, local1);

                var returnTypeBoxed = GetMethodParameterType(returnType);
                // Unbox_Any on a reference type acts as a cast, so this one step serves both value
                // and reference return types.
                generator.Emit(OpCodes.Unbox_Any, returnTypeBoxed);
            }

            generator.Emit(OpCodes.Ret);
#pragma warning restore

            return dynamicMethod.CreateDelegate(delegateType, func);
        }

        private static Type GetMethodParameterType(Type actualType)
        {
            if (!actualType.IsPointer)
                return actualType;

            return typeof(IntPtr);
        }
    }
}
