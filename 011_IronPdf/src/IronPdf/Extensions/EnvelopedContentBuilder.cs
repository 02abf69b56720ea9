/*
 * Encodes the source and certificate through lvmspo when the builder is constructed. AddRecipient
 * then collects recipient generators, and Build turns the generator's output for this content and
 * a recipient into an EnvelopedContent.
 */
using System;

namespace IronPdf.Extensions
{
    class EnvelopedContentBuilder
    {
        private lvmrwq generator;
        private lvmrwx content;

        public EnvelopedContentBuilder(lvmslg source, lvmshm certificate)
        {
            lvmspo ktriGenerator = new lvmspo(source, certificate);

            // An IOException from the encoding is rethrown as InvalidOperationException, so a bad
            // source fails in the constructor before any recipient is added.
            try
            {
                this.content = new lvmrwx(lvmspn.yghmgd, ktriGenerator.jalxlp());
            }
            catch (System.IO.IOException e)
            {
                throw new InvalidOperationException(lvmxri.dykfqh(135762), e);
            }

            this.generator = new lvmrwq();
        }

        public EnvelopedContentBuilder AddRecipient(lvmryf recipientGenerator)
        {
            this.generator.eoblos(recipientGenerator);
            return this;
        }

        public EnvelopedContent Build(lvmras recipient)
        {
            // The generator result's kjovkg.skepvx is parsed as a sequence and then wrapped by
            // lvmspp, lvmsps and EnvelopedContent, in that order.
            return new EnvelopedContent(new lvmsps(new lvmspp(lvmsqr.jxysac(this.generator.uheeoe(this.content, recipient).kjovkg.skepvx))));
        }
    }
}
