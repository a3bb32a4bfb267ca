/*
 * Integration tests that run BaiduTranslateService against the local TranslateServer over HTTP.
 * The static constructor starts that server once for the class and points the library at it
 * through BAIDU_TRANSLATE_URL. Each test then calls GetSupportLangs or Translate and checks the
 * model the library builds from the server's JSON, including dictionary details and error codes.
 */
using BaiduTranslate;
using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace CmThirdPartyService.Tests
{
  public class BaiduTranslateServiceTests
  {
    /// <summary>
    /// Starts the stand-in on a free loopback port and points the library at it before the
    /// first call reads baseUrl.
    /// </summary>
    static BaiduTranslateServiceTests()
    {
      // Binding to port 0 lets the operating system choose a free loopback port, which is read and
      // then released so HttpListener can claim it.
      var probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
      probe.Stop();
      // The appid and secret must match what the library signs requests with, otherwise every
      // Translate call gets 52003 or 54001 back from the server.
      TranslateServer.Start(prefix, "YOUR_COMPANY_APP_ID", "YOUR_COMPANY_SECRET_KEY");
      // The server replies 404 to any path other than /api/trans/vip/translate and reads its
      // parameters from whatever follows the first question mark.
      Environment.SetEnvironmentVariable("BAIDU_TRANSLATE_URL", prefix + "api/trans/vip/translate?");
    }

    [Fact]
    public void GetSupportLangsReturnsThirteenLanguages()
    {
      var langs = BaiduTranslateService.GetSupportLangs();
      Assert.Equal(13, langs.Count);
      Assert.Equal("Simplified_Chinese", langs["zh"]);
      Assert.Equal("Polish", langs["pl"]);
    }

    [Fact]
    public void TranslateEnToZhFillsDictionaryDetails()
    {
      var result = BaiduTranslateService.Translate("apple", "en", "zh");
      Assert.Null(result.ErrorCode);
      Assert.Equal("apple", result.Src);
      Assert.Equal("苹果", result.Dst);
      var simple = result.WordDetailInfo.Simple;
      Assert.Equal("apple", simple.WordName);
      Assert.Equal(new[] { "苹果", "苹果树" }, simple.WordMeans);
      Assert.Equal(new[] { "apples" }, simple.WordPlural);
      Assert.Equal(new[] { "CET4", "初中" }, simple.WordTags);
      Assert.Equal("a + pple，像一个圆圆的苹果", simple.MemorySkill);
      Assert.Equal("[ˈæpl]", simple.EnSpell);
      Assert.Equal("[ˈæpəl]", simple.AmSpell);
      var detail = result.WordDetailInfo.Detail;
      Assert.Equal("apple", detail.WordName);
      var enen = Assert.Single(detail.EnEnMeans);
      Assert.Equal(new[] { "fruit with red or yellow or green skin and crisp flesh" }, enen.Means);
      Assert.Equal(new[] { "she ate an apple" }, enen.Example);
    }

    [Fact]
    public void TranslateZhToEnFillsDictionaryDetails()
    {
      var result = BaiduTranslateService.Translate("苹果", "zh", "en");
      Assert.Null(result.ErrorCode);
      Assert.Equal("apple", result.Dst);
      var simple = result.WordDetailInfo.Simple;
      Assert.Equal("苹果", simple.WordName);
      Assert.Equal(new[] { "apple" }, simple.WordMeans);
      Assert.Equal("píng guǒ", simple.WordPinyin);
      var detail = result.WordDetailInfo.Detail;
      var cnEn = Assert.Single(detail.CnEnDict);
      Assert.Equal("apple", cnEn.WordMeans);
      // Example maps each English sample sentence to its Chinese translation, so it is indexed by
      // the sentence.
      Assert.Equal("一天一个苹果，医生远离我。", cnEn.Example["An apple a day keeps the doctor away."]);
      Assert.Equal(2, detail.CnCnMeans.Count);
      Assert.Equal(new[] { "落叶乔木，果实圆形，味甜或略酸。", "这种植物的果实。" }, detail.CnCnMeans[0].Example);
      Assert.Equal(new[] { "蔷薇科苹果属植物。", "也指它的果实。" }, detail.CnCnMeans[1].Example);
    }

    [Fact]
    public void TranslateOtherPairReturnsPlainText()
    {
      var result = BaiduTranslateService.Translate("book", "en", "jp");
      Assert.Null(result.ErrorCode);
      Assert.Equal("book", result.Src);
      Assert.Equal("本", result.Dst);
      Assert.Null(result.WordDetailInfo.Simple.WordName);
    }

    [Fact]
    public void TranslateHandsBackServiceErrors()
    {
      // The server treats an empty q as missing and answers 54000 before it checks appid or sign.
      var empty = BaiduTranslateService.Translate("", "en", "zh");
      Assert.Equal("54000", empty.ErrorCode);
      Assert.False(string.IsNullOrEmpty(empty.ErrorMsg));
      Assert.Null(empty.Dst);

      // xx is not among the supported codes, so the server's language check answers 58001.
      var unknownLang = BaiduTranslateService.Translate("apple", "en", "xx");
      Assert.Equal("58001", unknownLang.ErrorCode);
      Assert.Null(unknownLang.Dst);
    }

    [Fact]
    public void TranslateLineWithoutDictionaryEntryKeepsEmptyDetails()
    {
      // The server looks up each line as a whole, so a two-word line with no glossary entry comes
      // back unchanged as dst, and the details are expected to be empty collections rather than
      // null.
      var result = BaiduTranslateService.Translate("hello world", "en", "zh");
      Assert.Null(result.ErrorCode);
      Assert.Equal("hello world", result.Src);
      Assert.Equal("hello world", result.Dst);
      Assert.Null(result.WordDetailInfo.Simple.WordName);
      Assert.Empty(result.WordDetailInfo.Simple.WordMeans);
      Assert.Empty(result.WordDetailInfo.Detail.EnEnMeans);
    }
  }
}
