using Alchemy.Localization;
using Xunit;

namespace Tests.AlchemyLocalizationTests
{
    public class TranslationsTests
    {
        [Fact]
        public void KnownKeysGiveTheirEnglishText_AndAnUnknownKeyComesBackAsItIs()
        {
            Assert.Equal("The user name or password is not valid. Please try again.", Translations.GetText("BadCredentialsMessage"));
            Assert.Equal("German (Germany)", Translations.GetText("de-DE"));
            Assert.Equal("Signed in as ann", string.Format(Translations.GetText("SignedInAs"), "ann"));
            // The machine translation window passes an already formatted message back through GetText.
            Assert.Equal("Saved as C:\\a.pptx", Translations.GetText("Saved as C:\\a.pptx"));
        }
    }
}
