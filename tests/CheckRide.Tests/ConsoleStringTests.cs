extern alias console;

using System.Collections.Generic;
using Xunit;
using StringLookup = console::StringLookup;

namespace CheckRide.Tests
{
    /// <summary>
    /// The console's string lookup: its table embedded in the program, one text a key, under three names.
    /// </summary>
    public class ConsoleStringTests
    {
        [Fact]
        public void TextsAreFoundWithTheirEscapesUnderEveryName()
        {
            Assert.Equal("=", StringLookup.zr(-1937031189));
            Assert.Equal("\\CheckRide\\", StringLookup.Get(-1937006121));
            Assert.Equal(StringLookup.Get(-1937006121), StringLookup.GetString(-1937006121));
        }

        [Fact]
        public void MissingKeyIsAnErrorNamingIt()
        {
            KeyNotFoundException error = Assert.Throws<KeyNotFoundException>(() => StringLookup.Get(12345));
            Assert.Contains("12345", error.Message);
        }
    }
}
