using System;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Alchemy.WebProxy;
using Microsoft.Win32;
using Xunit;

namespace Tests.AlchemyWebProxyTests
{
    /// <summary>
    /// This test sets http_proxy for the whole process, so it shares a collection with other tests
    /// that touch the environment and never runs alongside them.
    /// </summary>
    [Collection("Environment")]
    public class CommonWebProxyTests
    {
        const string Key = @"HKEY_CURRENT_USER\Software\Alchemy Systems\WebProxy";

        static SecureString Secure(string text)
        {
            var secure = new SecureString();
            foreach (var c in text) secure.AppendChar(c);
            return secure;
        }

        /// <summary>Reaches the stored-credential readers that GetWebProxy uses.</summary>
        class StoredProxy : CommonWebProxy
        {
            public string UserName() => GetWebProxyUserName();
            public string Password() => Marshal.PtrToStringUni(Marshal.SecureStringToGlobalAllocUnicode(GetWebProxyPassword()));
        }

        [Fact]
        public void DetectsTheSystemProxy_AndTestsCredentialsThroughIt()
        {
            var expected = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("ann:pa55"));
            using (var proxy = new LocalHttpServer(context =>
            {
                // Any request without exactly these Basic credentials ("ann:pa55" in Base64) gets
                // a 407 and a challenge, so a wrong password shows up as a failed check.
                if (context.Request.Headers["Proxy-Authorization"] == expected) return;
                context.Response.StatusCode = 407;
                context.Response.AddHeader("Proxy-Authenticate", "Basic realm=\"proxy\"");
            }))
            {
                var webProxy = new CommonWebProxy();
                // This assumes the test machine has no proxy of its own; detection must fail
                // before http_proxy is set.
                Assert.False(webProxy.DetectProxy());
                Environment.SetEnvironmentVariable("http_proxy", proxy.Url);
                try
                {
                    Assert.True(webProxy.DetectProxy());
                    Assert.True(webProxy.ValidWebProxy("ann", Secure("pa55")));
                    Assert.False(webProxy.ValidWebProxy("ann", Secure("wrong")));
                }
                finally
                {
                    // Cleared in finally so a failed assertion doesn't leave the proxy set for
                    // later tests.
                    Environment.SetEnvironmentVariable("http_proxy", null);
                }
            }
        }

        [Fact]
        public void StoredCredentialsAreEncrypted_ReadBack_AndDeleted()
        {
            var webProxy = new StoredProxy();
            // The authentication window stores what the user accepted through this private method.
            typeof(CommonWebProxy).GetMethod("SetWebProxyAuthentication", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(webProxy, new object[] { "ann", Secure("pa55") });
            try
            {
                Assert.True(webProxy.AuthenticationStored());
                Assert.DoesNotContain("pa55", (string)Registry.GetValue(Key, "Password", null));
                Assert.NotEqual("ann", (string)Registry.GetValue(Key, "Username", null));
                Assert.Equal("ann", webProxy.UserName());
                Assert.Equal("pa55", webProxy.Password());
            }
            finally
            {
                // Deleted in finally so a failed assertion doesn't leave credentials in the
                // current user's registry.
                webProxy.DeleteWebProxyAuthentication();
            }
            Assert.False(webProxy.AuthenticationStored());
        }
    }
}
