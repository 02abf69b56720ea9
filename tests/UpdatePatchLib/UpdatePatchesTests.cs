using System.IO;
using UpdatePatchLib;
using Xunit;

namespace Tests.UpdatePatchLibTests
{
    public class UpdatePatchesTests
    {
        const string Json = @"{
  ""1.0.0.1"": { ""MaxVers"": ""2.5.0.0"", ""Descriptions"": { ""en-US"": ""Fix one"", ""de-DE"": ""Korrektur eins"" }, ""Files"": { ""a.bat"": ""x"" } },
  ""1.0.0.2"": { ""MaxVers"": ""2.6.0.0"", ""Descriptions"": { ""en-US"": ""Fix two"" }, ""Files"": {} }
}";

        readonly UpdatePatches _patches = new UpdatePatches();

        [Fact]
        public void ReadsFromFileAndString_AndFindsPatchesNotInstalled()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, Json);
            var remote = _patches.GetPatchListFromPath(path);
            var local = _patches.GetPatchListFromString(@"{ ""1.0.0.1"": { ""MaxVers"": ""2.5.0.0"" } }");

            var missing = _patches.GetNotInstalledUpdates(remote, local);

            Assert.Equal(new[] { "1.0.0.2" }, missing.Keys);
            Assert.Equal(new System.Version(2, 6, 0, 0), _patches.GetMaxVersion("1.0.0.2", remote));
            // A missing file yields an empty list, not an exception.
            Assert.Empty(_patches.GetPatchListFromPath(path + ".missing"));
        }

        /// <summary>
        /// Lookup falls back from the exact locale to one with the same language, then to en-US.
        /// </summary>
        [Theory]
        [InlineData("de-DE", "Korrektur eins")]
        [InlineData("de-AT", "Korrektur eins")]
        [InlineData("fr-FR", "Fix one")]
        public void DescriptionFallsBackFromLocaleToLanguageToEnglish(string locale, string expected)
        {
            var list = _patches.GetPatchListFromString(Json);
            Assert.Equal(expected, _patches.GetDescription("1.0.0.1", locale, list));
        }

        [Fact]
        public void WrittenListReadsBackTheSame()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".json");
            var list = _patches.GetPatchListFromString(Json);

            Assert.True(_patches.WriteJson(path, list));
            var again = _patches.GetPatchListFromPath(path);

            // Keys, descriptions and file entries must survive a write and re-read.
            Assert.Equal(list.Keys, again.Keys);
            Assert.Equal("Fix two", again["1.0.0.2"].Descriptions["en-US"]);
            Assert.Equal("x", again["1.0.0.1"].Files["a.bat"]);
        }
    }
}
