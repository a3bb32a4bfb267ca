/*
 * Command-line demo: with no arguments it prints each supported language code and name separated
 * by a tab, otherwise it translates the first argument and prints the result as indented JSON.
 */
using CmThirdPartyService;
using Newtonsoft.Json;
using System;

namespace Example
{
  /// <summary>
  /// 调用示例：无参数时列出支持的语言；参数为 text [from] [to] 时输出翻译结果
  /// </summary>
  class Program
  {
    static void Main(string[] args)
    {
      if (args.Length == 0)
      {
        foreach (var lang in BaiduTranslateService.GetSupportLangs())
        {
          Console.WriteLine(lang.Key + "\t" + lang.Value);
        }
        return;
      }
      // Missing arguments default to zh and then en, so a lone argument is translated from Chinese
      // to English.
      string from = args.Length > 1 ? args[1] : "zh";
      string to = args.Length > 2 ? args[2] : "en";
      var result = BaiduTranslateService.Translate(args[0], from, to);
      Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented));
    }
  }
}
