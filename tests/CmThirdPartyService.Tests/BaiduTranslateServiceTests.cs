using Xunit;

namespace CmThirdPartyService.Tests
{
  public class BaiduTranslateServiceTests
  {
    [Fact]
    public void GetSupportLangsReturnsThirteenLanguages()
    {
      var langs = BaiduTranslateService.GetSupportLangs();
      Assert.Equal(13, langs.Count);
      Assert.Equal("Simplified_Chinese", langs["zh"]);
      Assert.Equal("Polish", langs["pl"]);
    }
  }
}
