using System.Collections.Generic;
using System.Linq;

namespace CmThirdPartyService.Model
{
  class BaiduTranslateEnToCnResult
  {
    /// <summary>
    /// 源语言
    /// </summary>
    public string from { get; set; }

    /// <summary>
    /// 目标语言
    /// </summary>
    public string to { get; set; }

    /// <summary>
    /// 翻译结果集合
    /// </summary>
    public List<trans_result> trans_result { get; set; }

    public string error_code { get; set; }

    public string error_msg { get; set; }
  }

  /// <summary>
  /// The class name is lowercase and matches the JSON property name that the List in
  /// BaiduTranslateEnToCnResult binds to.
  /// </summary>
  class trans_result
  {
    /// <summary>
    /// 源文本
    /// </summary>
    public string src { get; set; }

    /// <summary>
    /// 目标翻译内容(文本)
    /// </summary>
    public string dst { get; set; }

    /// <summary>
    /// 当传参 tts=1返回该字段，表示源文URL，24小时内有效
    /// </summary>
    public string src_tts { get; set; }

    /// <summary>
    /// 当传参 tts=1返回该字段，表示目标文URL，24小时内有效
    /// </summary>
    public string dst_tts { get; set; }

    /// <summary>
    /// This is raw JSON text, which Translate deserializes separately into WordMeans.
    /// </summary>
    public string dict { get; set; }

    /// <summary>
    /// This list is pre-created so that Translate can Add to it right after deserialization.
    /// </summary>
    public List<WordMeans> WordMeans { get; set; } = new List<WordMeans>();
  }

  class WordMeans
  {
    public string lang { get; set; }
    public Word_Result word_result { get; set; }
  }

  /// <summary>
  /// 翻译完整释义 
  /// </summary>
  class Word_Result
  {
    /// <summary>
    /// 完整释义
    /// </summary>
    public Edict edict { get; set; }

    /// <summary>
    /// 释义(中文通用词典)
    /// </summary>
    public string zdict { get; set; }

    /// <summary>
    /// 简明释义
    /// </summary>
    public Simple_Means simple_means { get; set; }
  }

  #region 完整释义
  class Edict
  {
    /// <summary>
    /// 释义
    /// </summary>
    public Item[] item { get; set; }

    /// <summary>
    /// 词的中文简短翻译
    /// </summary>
    public string word { get; set; }
  }

  public class Item
  {
    /// <summary>
    /// 词组
    /// </summary>
    public Tr_Group[] tr_group { get; set; }

    /// <summary>
    /// 词类（如名词（noun），动词(verb)等）
    /// </summary>
    public string pos { get; set; }
  }

  public class Tr_Group
  {
    /// <summary>
    /// 词或词组释义
    /// </summary>
    public string[] tr { get; set; }

    /// <summary>
    /// 例子
    /// </summary>
    public string[] example { get; set; }

    /// <summary>
    /// 相似的单词或词组
    /// </summary>
    public string[] similar_word { get; set; }
  }
  #endregion

  #region 简明释意
  class Simple_Means
  {
    /// <summary>
    /// 单词的中文释义
    /// </summary>
    public string word_name { get; set; }
    /// <summary>
    /// 词的语言
    /// </summary>
    public string from { get; set; }
    /// <summary>
    /// 词或词组释义
    /// </summary>
    public string[] word_means { get; set; }

    /// <summary>
    /// 词汇标签
    /// </summary>
    public Tags tags { get; set; }

    /// <summary>
    /// 词语变形
    /// </summary>
    public Exchange exchange { get; set; }


    /// <summary>
    /// 词的记忆技巧
    /// </summary>
    public string memory_skill { get; set; }

    /// <summary>
    /// 发音信息
    /// </summary>
    public Symbol[] symbols { get; set; }
  }

  /// <summary>
  /// 词汇标签
  /// </summary>
  class Tags
  {
    /// <summary>
    /// 考试类型
    /// </summary>
    public string[] core { get; set; }
    /// <summary>
    /// 考试类型
    /// </summary>
    public string[] other { get; set; }
  }

  /// <summary>
  /// 词语变形
  /// </summary>
  class Exchange
  {
    /// <summary>
    /// 变形后的复数
    /// </summary>
    public string[] word_pl { get; set; }
  }

  class Symbol
  {
    /// <summary>
    /// 【音标】英音 英音发音
    /// </summary>
    public string ph_en { get; set; }

    /// <summary>
    /// 【音标】美音 美音发音
    /// </summary>
    public string ph_am { get; set; }

    /// <summary>
    /// 词性的简写及释义
    /// </summary>
    public Part[] parts { get; set; }

    /// <summary>
    /// 音标
    /// </summary>
    public string ph_other { get; set; }
  }

  class Part
  {
    /// <summary>
    /// 词性简写
    /// </summary>
    public string part { get; set; }

    /// <summary>
    /// 词或词组释义
    /// </summary>
    public string[] means { get; set; }
  }

  #endregion
}
