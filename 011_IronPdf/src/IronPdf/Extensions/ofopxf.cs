/*
 * Sends one formatted log entry: wsixoh takes the text from gthses and passes it, wrapped in an
 * argument array, to ofopvy.mtivex along with the owner's log, that log's tyoonq target and fixed
 * category and format strings.
 */
namespace IronPdf.Extensions
{
    internal class ofopxf : ofoptx
    {
        private ofopwk context;

        public ofopxf(ofopwk owner)
        {
            context = owner;
        }

        public override void wsixoh()
        {
            string message = gthses();
            IronPdf.Extensions.ofopvy log = context.atzl();
            object target = context.atzl().tyoonq;
            string category = ofoxdf.ryfcoj(45854);
            string format = ofoxdf.ryfcoj(45846);
            object[] args = new object[IronPdf.Extensions.ofoxdg.ryfcoj(1)];
            args[IronPdf.Extensions.ofoxdg.ryfcoj(0)] = message;
            IronPdf.Extensions.ofopvy.mtivex(log, target, category, format, args);
        }
    }
}
