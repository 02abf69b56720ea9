/*
 * Collects characters into a text buffer under a property name and hands the finished text to the
 * owner when yvfvmt() is called. If the owner's avev() returns a settings object, one of three
 * setters is called, chosen by the name. Otherwise the text is wrapped in a wwbjya and a wwbkcn
 * and added to the collection of the target returned by avez(). In every non-empty case the buffer
 * is then cleared.
 */
using IronPdf.Extensions;
using System;

namespace IronPdf.Extensions
{
    internal class wwbkbf : wwbkbb
    {
        private string name = string.Empty;
        private string text = string.Empty;

        public wwbkbf()
            : base(null)
        {
        }

        /// <summary>
        /// The buffer is cleared before the name is set; the name can later be replaced by yvfvmu
        /// or kogyyn.
        /// </summary>
        public wwbkbf(wwbkas owner, string propertyName)
            : base(owner)
        {
            yvfvmy();
            name = propertyName;
        }

        public override bool yvfvmr()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvms(int character)
        {
            text += ((char)character).ToString();
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmt()
        {
            // An empty buffer is left alone and nothing is sent to the owner.
            if (text.Length > wwbpct.dulxbi(0))
            {
                wwbjww settings = nmwnme.avev();
                if (settings != null)
                {
                    if (name.Equals(wwbpcs.dulxbi(300090)))
                        settings.qhhewy(text);
                    if (name.Equals(wwbpcs.dulxbi(300083)))
                        settings.qhhexc(text);
                    if (name.Equals(wwbpcs.dulxbi(300041)))
                        settings.qhhexb(text);
                }
                else
                {
                    // The target path is used only when the owner gives no settings object; the
                    // text goes to at most one of the two destinations.
                    wwbkcj target = nmwnme.avez();
                    if (target != null)
                    {
                        if (name.Equals(wwbpcs.dulxbi(300090)))
                        {
                            wwbjya firstProperty = new wwbjya(name, text);
                            wwbkcn firstEntry = new wwbkcn(target, firstProperty);
                            target.avgy().rknksu(firstEntry);
                        }
                        if (name.Equals(wwbpcs.dulxbi(300083)))
                        {
                            wwbjya secondProperty = new wwbjya(name, text);
                            wwbkcn secondEntry = new wwbkcn(target, secondProperty);
                            target.avgy().rknksu(secondEntry);
                        }
                        if (name.Equals(wwbpcs.dulxbi(300041)))
                        {
                            wwbjya thirdProperty = new wwbjya(name, text);
                            wwbkcn thirdEntry = new wwbkcn(target, thirdProperty);
                            target.avgy().rknksu(thirdEntry);
                        }
                    }
                }
                // The buffer is cleared even when the name matched none of the three properties or
                // neither destination existed, so such text is dropped.
                yvfvmy();
            }
            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// The token's name replaces the current one, so a later yvfvmt delivers the text under the
        /// most recent token's name.
        /// </summary>
        public override bool yvfvmu(wwbkbm token)
        {
            name = token.wgclsy;
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmv()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmw()
        {
            return wwbpct.dulxbi(1) != 0;
        }

        public void kogyyn(string value)
        {
            name = value;
        }

        /// <summary>
        /// Unlike wwbkbe, an equal owner is not checked for, so every call clears the buffer.
        /// </summary>
        public override void yvfvmx(wwbkas owner)
        {
            nmwnme = owner;
            yvfvmy();
        }

        public override void yvfvmy()
        {
            text = string.Empty;
        }
    }
}
