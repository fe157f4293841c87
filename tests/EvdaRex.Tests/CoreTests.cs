using Xunit;

namespace evdarex.Tests {

public class CoreTests {
  [Fact]
  public void TextRoundTrips() {
    var s = new Base_UTF16String("Bracket");
    Assert.Equal(7, s.Length());
  }
}
}
