namespace Tests.ProPrint
{
    // The print cloud stand-in (stubs/PrintCloud, token dev-token) on 5016.
    public sealed class PrintCloudFixture : StandInServer
    {
        public const string Address = "127.0.0.1:5016";

        public PrintCloudFixture() : base("PrintCloud", "127.0.0.1", 5016, "")
        {
        }
    }
}
