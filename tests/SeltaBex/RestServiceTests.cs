using System;
using System.Linq;
using System.Net;
using SeltaBex.Helpers;
using SeltaBex.LongLifeToken;
using SeltaBex.Rest;
using Tests.RestApiTests;
using Xunit;

namespace Tests.SeltaBexTests
{
    /// <summary>
    /// 001's calls to the course server through its RestService, against the stand-in; the address
    /// and token come from CredentialManager as the sign-in window leaves them.
    /// </summary>
    public class RestServiceTests : IClassFixture<CourseServerFixture>
    {
        const string Creator = "creator@example.com", CreatorPassword = "creator-pass";
        readonly RestService _rest = new RestService();
        readonly string _url;

        public RestServiceTests(CourseServerFixture server)
        {
            // The address is read back from CredentialManager rather than taken from the fixture,
            // so every call uses it exactly as the sign-in window would have stored it.
            CredentialManager.Instance.SaveManagerUrl(server.Url);
            _url = CredentialManager.Instance.GetManagerUrl();
        }

        [Fact]
        public void Login_GivesTokenForRightPassword_AndErrorBodyForWrongOne()
        {
            var token = _rest.GetLoginToken(_url, Creator, Engine.Secure(CreatorPassword), out var code, out _, out var error);
            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Null(error);
            Assert.False(string.IsNullOrEmpty(token.token));

            // With a wrong password the token is null; the status, its description and the error
            // code all come from the server's error response.
            Assert.Null(_rest.GetLoginToken(_url, Creator, Engine.Secure("wrong"), out code, out var description, out error).token);
            Assert.Equal(HttpStatusCode.Unauthorized, code);
            Assert.Equal("Unauthorized", description);
            Assert.Equal("AUT_01", error.code);
        }

        [Fact]
        public void UserDetails_AreTakenAsTheSessionsName()
        {
            Engine.SignIn(_url, Creator, CreatorPassword);
            var user = _rest.GetUserDetails(_url, CredentialManager.Instance.GetAuthenticationToken(), out var code, out _, out _);
            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Equal(new[] { "creator" }, user.roles);

            // Clearing the session user first shows that SetUserDetails takes the name from the
            // server's user details, not from what SignIn left in the session.
            Engine.SetSession(null, "");
            CredentialManager.Instance.SetUserDetails();
            Assert.Equal(Creator, CredentialManager.Instance.SessionUsername);
        }

        [Fact]
        public void LocalesTunable_AndCourseListForALocale()
        {
            // This call takes no token, so the locales are listed before anyone signs in.
            Assert.Equal(new[] { "en_US", "fr_CA" }, _rest.GetLocalesTunable(_url, out var code, out _, out _).ToObject<string[]>());
            Assert.Equal(HttpStatusCode.OK, code);

            Engine.SignIn(_url, Creator, CreatorPassword);
            var token = CredentialManager.Instance.GetAuthenticationToken();
            var english = _rest.GetFilteredCourses(_url, token, "en_US", out code, out _, out _);
            // Only the English call's status code is checked; the French list is judged by its
            // contents alone.
            var french = _rest.GetFilteredCourses(_url, token, "fr_CA", out _, out _, out _);

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Equal(new[] { "FIN-201", "SAF-101" }, english.Select(c => c.code));
            var course = Assert.Single(french);
            Assert.Equal("SAF-101", course.code);
            Assert.Equal("Safety Basics", course.name);
            Assert.Equal("1.2.000", course.version);
        }

        [Fact]
        public void TranslationLocales_AreListedForTheStoredToken()
        {
            Engine.SignIn(_url, Creator, CreatorPassword);

            // This call takes no address or token, so it relies on what SignIn stored in
            // CredentialManager.
            var locales = _rest.GetTranslationLocales(out var code, out _, out _);

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Contains(locales, l => l.locale == "fr-FR");
        }

        [Fact]
        public void StoredPassword_IsTradedForALongLifeToken_ThatOutlivesTheSignInSession()
        {
            // An empty stored token leaves ConvertToken only the session's user and password to
            // sign in with.
            CredentialManager.Instance.SaveManagerToken("");
            Engine.SetSession(Creator, CreatorPassword);

            new LongLifeTokens().ConvertToken();

            var token = CredentialManager.Instance.GetAuthenticationToken();
            Assert.NotNull(token);
            Assert.Equal(Creator, _rest.GetUserDetails(_url, token, out _, out _, out _).username);
            // After the trade, the password no longer stays in the session.
            Assert.Null(CredentialManager.Instance.SessionPassword);
        }
    }
}
