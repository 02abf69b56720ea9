/*
 * Builds one protobuf file descriptor in the static constructor, before hnqncu is first read, and
 * exposes it through hnqncu.
 */
#pragma warning disable SA1300

namespace Iron.Pdf.Extensions;

internal static class wjqgua
{
    #region Descriptor
    static wjqgua()
    {
        // The descriptor bytes come from joining these pieces in this order and decoding the
        // result from Base64.
        string[] descriptorData = new string[] {  wjqhfv.bodsvl(62706),wjqhfv.bodsvl(62513),wjqhfv.bodsvl(62580),wjqhfv.bodsvl(62859),wjqhfv.bodsvl(62926),wjqhfv.bodsvl(62733),wjqhfv.bodsvl(62784),wjqhfv.bodsvl(63111),wjqhfv.bodsvl(63194),wjqhfv.bodsvl(63001),};
        byte[] descriptorBytes = System.Convert.FromBase64String(string.Concat(descriptorData));
        Google.Protobuf.Reflection.FileDescriptor[] dependencies = new Google.Protobuf.Reflection.FileDescriptor[] {};
        // Registers two generated message types, wjqgub and wjqguc, each with its parser and
        // property name. wjqguc also registers the nested enum wjqguc.bqwdeq.oqfqjb. The empty
        // dependencies array means the descriptor imports no other proto files.
        Google.Protobuf.Reflection.GeneratedClrTypeInfo[] generatedCodeInfo = new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(wjqgub), wjqgub.dlvrwi, new[]{ wjqhfv.bodsvl(63012) }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(wjqguc), wjqguc.cutskc, new[]{ wjqhfv.bodsvl(63020) }, null, new[]{typeof(wjqguc.bqwdeq.oqfqjb)}, null, null),
                    };
        descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorBytes, dependencies, new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, generatedCodeInfo));
    }
    #endregion
    private static Google.Protobuf.Reflection.FileDescriptor descriptor; public static Google.Protobuf.Reflection.FileDescriptor hnqncu => descriptor;
}
