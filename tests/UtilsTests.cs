/*
 * Checks that converting a SecureString gives back exactly the appended characters, including
 * non-ASCII ones and the empty case, and that both WinInet helper calls return true.
 */
using System.Security;
using Xunit;

namespace PelteLin.Utils.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void SecureStringToCharArrayGivesBackTheAppendedCharacters()
        {
            var secret = new SecureString();
            foreach (char c in "pässwörd € 42!")
                secret.AppendChar(c);
            Assert.Equal("pässwörd € 42!".ToCharArray(), SecureStringUtils.SecureStringToCharArray(secret));
            // An empty SecureString must yield an empty array rather than null.
            Assert.Empty(SecureStringUtils.SecureStringToCharArray(new SecureString()));
        }

        [Fact]
        public void SupressCookiePersistSucceeds()
        {
            Assert.True(WinInetHelper.SupressCookiePersist());
        }

        [Fact]
        public void EndBrowserSessionSucceeds()
        {
            Assert.True(WinInetHelper.EndBrowserSession());
        }
    }
}
