using System.Linq;

namespace CmThirdPartyService.Model
{
  /// <summary>
  /// 小语种传参实体
  /// </summary>
  class BaiduTranslateCommonResult
  {
    /// <summary>
    /// 原始文本源语言
    /// </summary>
    public string from { get; set; }
    /// <summary>
    /// 目标翻译语言
    /// </summary>
    public string to { get; set; }

    /// <summary>
    /// 翻译结果集合
    /// </summary>
    public Trans_Result[] trans_result { get; set; }

    /// <summary>
    /// 错误编码(用在错误返回的时候 一般用不到)
    /// </summary>
    public string error_code { get; set; }

    /// <summary>
    /// 错误信息(用在错误返回的信息 一般用不到)
    /// </summary>
    public string error_msg { get; set; }

    /// <summary>
    /// This nested type hides the namespace-level Trans_Result inside this class, so the common
    /// reply only binds src and dst.
    /// </summary>
    internal class Trans_Result
    {
      public string src { get; set; }

      /// <summary>
      /// 目标返回文本
      /// </summary>
      public string dst { get; set; }
    }
  }
}
