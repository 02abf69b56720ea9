using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using Alchemy.RestApi;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace Tests.RestApiTests
{
    /// <summary>Each job of 001's RestService, through Alchemy.RestApi against the course server stand-in.</summary>
    public class RestApiTests : IClassFixture<CourseServerFixture>
    {
        const string Creator = "creator@example.com", CreatorPassword = "creator-pass";
        readonly IRestClient _client;

        public RestApiTests(CourseServerFixture server)
        {
            _client = new RestBase("Creator").CreateRestClient(server.Url);
        }

        IAuthenticationToken Login(string user = Creator, string password = CreatorPassword)
        {
            new RestBase("Creator").Login(_client, user, password, out var token, out _, out _, out _);
            return token;
        }

        [Fact]
        public void Login_GivesTokenForRightPassword_AndErrorBodyForWrongOne()
        {
            var rest = new RestBase("Creator");
            Assert.True(rest.Login(_client, Creator, CreatorPassword, out var token, out var code, out _, out var error));
            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Null(error);
            Assert.False(string.IsNullOrEmpty(token.token));

            Assert.False(rest.Login(_client, Creator, "wrong", out _, out code, out var description, out error));
            Assert.Equal(HttpStatusCode.Unauthorized, code);
            Assert.Equal("Unauthorized", description);
            Assert.Equal("AUT_01", error.code);
        }

        [Fact]
        public void Capabilities_GrantDownloadToCreatorOnly()
        {
            var caps = new RestCapabilities("Creator");
            caps.GetCapabilities(_client, Login(), out var creator, out var code, out _, out _);
            caps.GetCapabilities(_client, Login("learner@example.com", "learner-pass"), out var learner, out _, out _, out _);

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Contains(UserCapabilities.download_alchemy_content, creator.powers.courses);
            Assert.DoesNotContain(UserCapabilities.download_alchemy_content, learner.powers.courses);
        }

        [Fact]
        public void UserDetails_NameAndRoles()
        {
            new RestUser("Creator").GetUser(_client, Login(), out var user, out var code, out _, out _);

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Equal(Creator, user.username);
            Assert.Equal(new[] { "creator" }, user.roles);
        }

        [Fact]
        public void LocalesTunable_ListsPackageLocalesAsJArray()
        {
            new RestTunables("Creator").GetTunable(_client, "AVAILABLE_QUATETRO_CONTENT_LOCALES", out var tunable, out var code, out _, out _);

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Equal(new[] { "en_US", "fr_CA" }, ((JArray)tunable.value).ToObject<string[]>());
        }

        [Fact]
        public void CourseList_IsFilteredByLocale()
        {
            var rest = new RestCourse("Creator");
            var token = Login();
            rest.GetEditableCourses(_client, token, "en_US", out var english, out var code, out _, out _);
            rest.GetEditableCourses(_client, token, "fr_CA", out var french, out _, out _, out _);

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Equal(new[] { "FIN-201", "SAF-101" }, english.Select(c => c.code));
            var course = Assert.Single(french);
            Assert.Equal("SAF-101", course.code);
            Assert.Equal("Safety Basics", course.name);
            Assert.Equal("1.2", course.version);
        }

        [Fact]
        public void CourseDownload_MatchesListedHashAndSize()
        {
            new RestCourse("Creator").GetEditableCourses(_client, Login(), "fr_CA", out var courses, out _, out _, out _);
            var media = courses.Single().media;

            var bytes = new WebClient().DownloadData(media.url);

            Assert.Equal("SAF-101.quatetro", media.name);
            Assert.Equal((double)bytes.Length, media.size);
            Assert.Equal(media.hash, string.Concat(MD5.Create().ComputeHash(bytes).Select(b => b.ToString("x2"))));
        }

        [Fact]
        public void TranslationLocales_AreListed()
        {
            new RestTranslation("Creator").AvailableLocales(_client, Login(), out var locales, out var code, out _, out _);

            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Contains(locales.locales, l => l.locale == "fr-FR");
        }

        [Fact]
        public void Translation_MarksEachString_AndRefusesAnUnknownToken()
        {
            var rest = new RestTranslation("Creator");
            var text = new TranslateText { from = "en-US", to = "fr-FR", text = new[] { "Hello", "<b>World</b>" }.ToList() };

            Assert.True(rest.GetTranslations(_client, Login(), text, out var translated, out _, out _, out _));
            Assert.Equal(new[] { "[fr-FR] Hello", "[fr-FR] <b>World</b>" }, translated.translated_text);

            // 001 retries once on exactly this answer, so it must come with a readable body.
            Assert.False(rest.GetTranslations(_client, new AuthenticationToken { token = "stale" }, text, out translated, out var code, out _, out var error));
            Assert.Equal(HttpStatusCode.Unauthorized, code);
            Assert.NotNull(translated);
            Assert.Equal("AUT_03", new JSONErrorResponse(error).code);
            Assert.Equal("Token invalid", error.message);
        }

        [Fact]
        public void LongLifeToken_OutlivesTheSessionItCameFrom()
        {
            var session = Login();
            Assert.True(new RestLongLifeToken("Creator").GetLongLifeToken(_client, session, LongLifeTokenType.mediasite, out var longLife, out _, out _, out _));
            new RestBase("Creator").Logout(_client, session, out _, out _, out _);

            Assert.True(Convert.ToDateTime(longLife.expiration_date) > DateTime.Now);
            Assert.True(new RestUser("Creator").GetUser(_client, new AuthenticationToken { token = longLife.id }, out var user, out _, out _, out _));
            Assert.Equal(Creator, user.username);
        }

        [Fact]
        public void Logout_EndsTheToken()
        {
            var token = Login();
            Assert.True(new RestBase("Creator").Logout(_client, token, out _, out _, out _));

            new RestUser("Creator").GetUser(_client, token, out _, out var code, out _, out var error);
            Assert.Equal(HttpStatusCode.Unauthorized, code);
            Assert.Equal("AUT_03", error.code);
        }

        [Fact]
        public void Client_OnlyForHttpAddresses_AndNoAnswerGivesStatusZeroWithReason()
        {
            var rest = new RestBase("Creator");
            Assert.Null(rest.CreateRestClient("not a url"));
            Assert.Null(rest.CreateRestClient("ftp://127.0.0.1/"));

            Assert.False(rest.Login(rest.CreateRestClient("http://127.0.0.1:1/"), Creator, CreatorPassword, out var token, out var code, out var description, out _));
            Assert.Null(token);
            Assert.Equal((HttpStatusCode)0, code);
            Assert.False(string.IsNullOrEmpty(description));
        }
    }
}
