/*
 * Turns expression nodes into calls on the builder fwdiso: object creation, field and property
 * reads, array creation, labels, blocks, nested lambdas, try bodies with a handler, invocations,
 * collection initializers and member bindings. Most methods first compile their operands through
 * lhamad, lhalzd or lhalzb, in source order, and then make a single fwdiso call with the
 * reflection member involved. Locals come from fwdisp.utpfrj, keyed by the current fwdiso.mppiej
 * position. Label entries are added to fwdisq instead of going through fwdiso.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed partial class fvechj
    {
        /// <summary>
        /// Builds an fvechk for the value at position index. The instance, then each argument in
        /// order, is compiled, held in its own fwdisp local, and passed to fwdiso.dkiujb. The
        /// result carries those locals and a second method looked up on the instance type.
        /// </summary>
        private fvechk lhalzg(fvecbp instance, IList<fvecbp> arguments, int index)
        {
            lhamad(instance);
            // The local is keyed by the current mppiej, so it must be taken right after the value
            // is compiled and before dkiuis and dkiujb move on.
            fvecih instanceLocal = fwdisp.utpfrj(fvecbp.skital(instance.ykrmip), fwdiso.mppiej);
            fwdiso.dkiuis();
            fwdiso.dkiujb(instanceLocal.exgmhb);
            List<fvecih> argumentLocals = new List<fvecih>();
            for (int i = fvedlp.igfdbs(0); i < arguments.Count; i += fvedlp.igfdbs(1))
            {
                lhamad(arguments[i]);
                fvecih argumentLocal = fwdisp.utpfrj(fvecbp.skital(arguments[i].ykrmip), fwdiso.mppiej);
                fwdiso.dkiuis();
                fwdiso.dkiujb(argumentLocal.exgmhb);
                argumentLocals.Add(argumentLocal);
            }
            // Both lookups use the instance's static type and the same BindingFlags value, so the
            // method called here and the one stored in the result come from that type.
            fwdiso.dkiulh(fvecop.jegrke(instance.ykrmip, fvedlo.igfdbp(678290), (BindingFlags)fvedlp.igfdbs(55)));
            return new fvechp(new fvecih?(instanceLocal), argumentLocals.ToArray(), fvecop.jegrke(instance.ykrmip, fvedlo.igfdbp(678294), (BindingFlags)fvedlp.igfdbs(55)), index);
        }

        /// <summary>
        /// A node with no constructor goes to dkiukq with only its type. Otherwise, constructors of
        /// abstract types are rejected before any argument is compiled.
        /// </summary>
        private void lhalzh(fvecbp expression)
        {
            fvecei newExpression = (fvecei)expression;
            ConstructorInfo constructor = newExpression.nqkdsl;
            if (constructor == null)
            {
                fwdiso.dkiukq(newExpression.ykrmip);
                return;
            }
            if (newExpression.nqkdsl.DeclaringType.GetTypeInfo().IsAbstract)
            {
                throw fveccn.mjlmpo();
            }
            ParameterInfo[] parameters = newExpression.nqkdsl.GetParameters();
            // Stays null unless some by-ref parameter gives a write-back, so a constructor with
            // plain arguments never allocates the list.
            List<fvechk> writeBacks = null;
            for (int i = fvedlp.igfdbs(0); i < parameters.Length; i += fvedlp.igfdbs(1))
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    // By-ref arguments go through lhalzf with their index instead of lhamad. A
                    // null result means that argument needs no write-back.
                    fvechk writeBack = lhalzf(newExpression.nqkdsm[i], i);
                    if (writeBack != null)
                    {
                        if (writeBacks == null)
                        {
                            writeBacks = new List<fvechk>();
                        }
                        writeBacks.Add(writeBack);
                    }
                }
                else
                {
                    lhamad(newExpression.nqkdsm[i]);
                }
            }
            // The write-back form dkiuks is used only when at least one entry was collected. For
            // example, two by-ref parameters where lhalzf returns null for one give a one-element
            // array.
            if (writeBacks != null)
            {
                fwdiso.dkiuks(newExpression.nqkdsl, writeBacks.ToArray());
                return;
            }
            fwdiso.dkiukr(newExpression.nqkdsl);
        }

        private void lhalzi(fvecbp expression)
        {
            fvecdl memberExpression = (fvecdl)expression;
            lhalzj(memberExpression.uoaynx, memberExpression.uoaynw);
        }

        /// <summary>
        /// Reads a field or property, with instance possibly null for static members or when called
        /// from lhalzt.
        /// </summary>
        private void lhalzj(fvecbp instance, MemberInfo member)
        {
            FieldInfo fieldInfo = member as FieldInfo;
            if (fieldInfo != null)
            {
                // Constants and static readonly fields are read now through GetValue(null), and
                // that value is passed on with its declared type. The field is not read again at
                // run time.
                if (fieldInfo.IsLiteral)
                {
                    fwdiso.dkiuir(fieldInfo.GetValue(null), fieldInfo.FieldType);
                    return;
                }
                if (fieldInfo.IsStatic)
                {
                    if (fieldInfo.IsInitOnly)
                    {
                        fwdiso.dkiuir(fieldInfo.GetValue(null), fieldInfo.FieldType);
                        return;
                    }
                    fwdiso.dkiule(fieldInfo);
                    return;
                }
                if (instance != null)
                {
                    lhalzd(instance);
                }
                fwdiso.dkiule(fieldInfo);
                return;
            }

            // A direct cast, so a member that is neither a field nor a property throws here. The
            // null check only catches a null member.
            PropertyInfo propertyInfo = (PropertyInfo)member;
            if (propertyInfo == null)
            {
                return;
            }
            MethodInfo getter = fvecov.ceahnp(propertyInfo, fvedlp.igfdbs(1) != 0);
            if (instance != null)
            {
                lhalzd(instance);
            }
            // The dkiulk form with an empty parameter list is chosen only for an instance getter
            // whose receiver type passes fvecky.dunlfu. Static getters and all other cases use
            // dkiulh.
            if (!getter.IsStatic && instance != null && fvecky.dunlfu(instance.ykrmip))
            {
                fwdiso.dkiulk(getter, Array.Empty<ParameterInfo>());
                return;
            }
            fwdiso.dkiulh(getter);
        }

        private void lhalzk(fvecbp expression)
        {
            fvecef arrayExpression = (fvecef)expression;
            // Every element is compiled before the array instruction, so the instruction sees all
            // count values.
            foreach (fvecbp item in arrayExpression.ldsbqs)
            {
                lhamad(item);
            }
            Type elementType = arrayExpression.ykrmip.GetElementType();
            int count = arrayExpression.ldsbqs.Count;
            // The kind value 36 selects dkiujt with element type and count. Otherwise a single
            // element uses dkiujr and any other count, zero included, uses dkiujs.
            if ((int)arrayExpression.ykrmiq == fvedlp.igfdbs(36))
            {
                fwdiso.dkiujt(elementType, count);
                return;
            }
            if (count == fvedlp.igfdbs(1))
            {
                fwdiso.dkiujr(elementType);
                return;
            }
            fwdiso.dkiujs(elementType, count);
        }

        private void lhalzl(fvecbp expression)
        {
            fvecch labelExpression = (fvecch)expression;
            // Records the label's position as the current mppiej without making any fwdiso call,
            // so the entry points at whatever is produced next.
            int offset = fwdiso.mppiej;
            fvechh entry = new fvechh
            {
                ivbpgy = offset,
                ivbpgz = labelExpression.bbbtnq.fibjtg,
                ivbpgw = labelExpression.sebvcr,
                ivbpgx = labelExpression.sebvct,
                ivbpha = labelExpression.sebvcv
            };
            fwdisq.Add(entry);
        }

        private void lhalzm(fvecbp expression)
        {
            fveceo blockExpression = (fveceo)expression;
            // Every block variable goes through lhalwx and then lhalxd before dkiujo receives how
            // many there were.
            foreach (fvecek item in blockExpression.wbuomb)
            {
                lhalwx(item);
                lhalxd(item);
            }
            fwdiso.dkiujo(blockExpression.wbuomb.Count);
        }

        private void lhalzn(fvecbp expression)
        {
            fvecde lambdaExpression = (fvecde)expression;
            // The nested compiler is built with this one as its parent. After it compiles the
            // lambda, each variable key in its gdkmoi is also run through lhalwx and lhalxd here,
            // before dkiukt receives the compiled result.
            fvechj nestedCompiler = new fvechj(this);
            fvechq compiled = nestedCompiler.lhalws(lambdaExpression);
            if (nestedCompiler.fwdisp.gdkmoi != null)
            {
                foreach (fvecek variable in nestedCompiler.fwdisp.gdkmoi.Keys)
                {
                    lhalwx(variable);
                    lhalxd(variable);
                }
            }
            fwdiso.dkiukt(compiled);
        }

        private void lhalzo(fvecbp expression)
        {
            fvecbi tryExpression = (fvecbi)expression;
            fvecfh blockLabel = fwdiso.dkiulm();
            fvecfh handlerLabel = null;
            // cjekxp is compiled before the block label is passed to dkiulv and dkiuit is called,
            // and cjekxo after that. The order here matches that sequence.
            lhamad(tryExpression.cjekxp);
            fwdiso.dkiulv(blockLabel);
            fwdiso.dkiuit();
            lhamad(tryExpression.cjekxo);
            // handlerLabel is created only when cjekxr exists, and the early return below keeps
            // the null label from reaching dkiulq.
            if (tryExpression.cjekxr != null)
            {
                handlerLabel = fwdiso.dkiulm();
                fwdiso.dkiult(handlerLabel);
            }
            fwdiso.dkiulq(blockLabel);
            if (tryExpression.cjekxr == null)
            {
                return;
            }
            // The handler is compiled as a call to a method on cjekxr's type, with one argument: a
            // new variable of cjekxp's type held in a temporary local. The local is handed back to
            // fwdisp through utpfrk after the call.
            fvecek variable = fvecbp.skitan(tryExpression.cjekxp.ykrmip, fvedlo.igfdbp(678298));
            fvecih local = fwdisp.utpfrj(variable, fwdiso.mppiej);
            fwdiso.dkiujb(local.exgmhb);
            MethodInfo methodInfo = fvecop.jegrkd(tryExpression.cjekxr.ykrmip, fvedlo.igfdbp(678301));
            fvecek[] arguments = new fvecek[fvedlp.igfdbs(1)];
            arguments[fvedlp.igfdbs(0)] = variable;
            lhalzb(fvecbp.skiszd(tryExpression.cjekxr, methodInfo, arguments));
            fwdisp.utpfrk(local, fwdiso.mppiej);
            fwdiso.dkiulq(handlerLabel);
        }

        private void lhalzp(fvecbp expression)
        {
            fveccu invocationExpression = (fveccu)expression;
            // When jegrkq says the target type does not match fvecde, the target is invoked
            // directly through a method found by name. Otherwise, a parameterless method is called
            // on the target first, and the name lookup runs on its return type.
            if (!fvecop.jegrkq(typeof(fvecde), invocationExpression.qnvwxj.ykrmip))
            {
                lhalzb(fvecbp.skiszj(invocationExpression.qnvwxj, fvecop.jegrkd(invocationExpression.qnvwxj.ykrmip, fvedlo.igfdbp(678246)), invocationExpression.qnvwxk));
                return;
            }
            MethodInfo methodInfo = fvecop.jegrkf(invocationExpression.qnvwxj.ykrmip, fvedlo.igfdbp(678255), Array.Empty<Type>());
            lhalzb(fvecbp.skiszj(fvecbp.skiszc(invocationExpression.qnvwxj, methodInfo), fvecop.jegrkd(methodInfo.ReturnType, fvedlo.igfdbp(678246)), invocationExpression.qnvwxk));
        }

        private void lhalzr(IList<fveccm> initializers)
        {
            for (int i = fvedlp.igfdbs(0); i < initializers.Count; i += fvedlp.igfdbs(1))
            {
                // Each initializer starts with dkiuis and compiles its arguments in order. dkiuit
                // follows the add call only when the add method returns a value.
                fwdiso.dkiuis();
                foreach (fvecbp argument in initializers[i].ewwrqo)
                {
                    lhamad(argument);
                }
                MethodInfo addMethod = initializers[i].ewwrqn;
                fwdiso.dkiulh(addMethod);
                if (addMethod.ReturnType != typeof(void))
                {
                    fwdiso.dkiuit();
                }
            }
        }

        private void lhalzt(ReadOnlyCollection<fvecdk> bindings)
        {
            foreach (fvecdk binding in bindings)
            {
                // Binding kinds not listed here are skipped. The list and nested-member cases read
                // the member with a null instance, apply their contents, and close with dkiuit.
                switch (binding.acwikt)
                {
                    case fvecdj.hjiixu:
                        fwdiso.dkiuis();
                        lhalxn(fvedlp.igfdbs(1) != 0, ((fvecdi)binding).acwiku, ((fvecdi)binding).jqwexo);
                        break;
                    case fvecdj.hjiixw:
                        {
                            fvecdp listBinding = (fvecdp)binding;
                            fwdiso.dkiuis();
                            lhalzj(null, listBinding.acwiku);
                            lhalzr(listBinding.ximjfz);
                            fwdiso.dkiuit();
                            break;
                        }
                    case fvecdj.hjiixv:
                        {
                            fvecdq memberBinding = (fvecdq)binding;
                            fwdiso.dkiuis();
                            Type memberType = lhalzu(memberBinding.acwiku);
                            // A nested binding on a property of value type throws with the nested
                            // bindings, before anything is read. Fields of value type are allowed
                            // through.
                            if (memberBinding.acwiku is PropertyInfo && memberType.GetTypeInfo().IsValueType)
                            {
                                throw fveccn.mjlmlu(memberBinding.txsmge);
                            }
                            lhalzj(null, memberBinding.acwiku);
                            lhalzt(memberBinding.txsmge);
                            fwdiso.dkiuit();
                            break;
                        }
                }
            }
        }
    }
}
