/*
 * Passes a fixed array of fourteen string entries and one further string to the base helper jcrktk
 * when xmlxez runs, then stores what it returns on gpwwni under a key.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwsj : cuqwsh
    {
        public cuqwsj(
            cuqwuo currentNode) : base(currentNode)
        {
        }
        public override void xmlxez()
        {
            var skipIpEnvVars = new[]
            {
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                ""
            };

            gpwwni.maktrw("", jcrktk(skipIpEnvVars, ""));
        }
    }
}
