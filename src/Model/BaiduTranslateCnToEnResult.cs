/*
 * Data shapes that Json.NET fills from a Chinese to English translate response. The top-level
 * object carries from, to, the error fields and an array of items. Each item's dict string is
 * parsed separately into WordMeansCn and stored on the item's WordMeansCns list. Property names
 * mirror the response keys so that they bind by name. The nested types follow the dictionary data
 * down through the simple meanings, the bilingual example sentences and the Chinese dictionary
 * sections that BaiduTranslateDerivativeHelper reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CmThirdPartyService.Model
{
  /// <summary>
  /// CN转EN传参实体
  /// </summary>
  class BaiduTranslateCnToEnResult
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
  }

  class Trans_Result
  {
    public string src { get; set; }

    public string dst { get; set; }

    public string src_tts { get; set; }

    public string dst_tts { get; set; }

    /// <summary>
    /// Raw JSON text of the dictionary data; Translate parses it into WordMeansCn.
    /// </summary>
    public string dict { get; set; }

    /// <summary>
    /// Starts as an empty list so Translate can Add the parsed dict right after deserialization
    /// without a null check.
    /// </summary>
    public List<WordMeansCn> WordMeansCns { get; set; } = new List<WordMeansCn>();
  }

  class WordMeansCn
  {
    public string lang { get; set; }

    public Word_ResultCN word_result { get; set; }
  }

  class Word_ResultCN
  {
    public string edict { get; set; }

    public Simple_MeansCN simple_means { get; set; }

    public Synthesize_Means synthesize_means { get; set; }

    public Zdict zdict { get; set; }
  }

  class Simple_MeansCN
  {
    public string from { get; set; }

    /// <summary>
    /// The helper reads only the first symbol, taking its word_symbol as WordPinyin.
    /// </summary>
    public SymbolCN[] symbols { get; set; }

    public string[] word_means { get; set; }

    public string word_name { get; set; }
  }

  class SymbolCN
  {
    public PartCN[] parts { get; set; }

    public string word_symbol { get; set; }
  }

  class PartCN
  {
    /// <summary>
    /// Declared as object so each element is kept in whatever JSON form it arrives, without a fixed
    /// shape.
    /// </summary>
    public Object[] means { get; set; }

    public string part_name { get; set; }
  }

  class Mean
  {
    public string[] means { get; set; }

    public string part { get; set; }

    public string text { get; set; }

    public string word_mean { get; set; }
  }

  class Synthesize_Means
  {
    public Symbol1[] symbols { get; set; }

    public string word_id { get; set; }

    public string word_name { get; set; }
  }

  class Symbol1
  {
    public Cy[] cys { get; set; }

    public Object[] parts { get; set; }

    public string symbol_id { get; set; }

    public string word_id { get; set; }

    public string word_symbol { get; set; }

    public string xg { get; set; }
  }

  class Cy
  {
    public Mean1[] means { get; set; }
  }

  class Mean1
  {
    public string cy_id { get; set; }

    /// <summary>
    /// Example sentence pairs; the helper uses ls as the dictionary key and ly as the value.
    /// </summary>
    public Lj[] ljs { get; set; }

    public string mean_id { get; set; }

    public Object part_id { get; set; }

    public string word_mean { get; set; }
  }

  class Lj
  {
    public string lj_id { get; set; }

    public string ls { get; set; }

    public string ly { get; set; }

    public string mean_id { get; set; }
  }

  class Zdict
  {
    public Detail detail { get; set; }

    public Simple simple { get; set; }

    public string word { get; set; }
  }

  class Detail
  {
    public chenyu chenyu { get; set; }

    public Mean2[] means { get; set; }
  }

  class Mean2
  {
    public Exp[] exp { get; set; }

    public string pinyin { get; set; }
  }

  public class chenyu
  {
    public string from { get; set; }

    public string grammer { get; set; }

    public string pinyin { get; set; }

    public string explain { get; set; }

    public string example { get; set; }

    public string synonyms { get; set; }

    public string antonym { get; set; }
  }

  class Exp
  {
    public De[] des { get; set; }

    public string pos { get; set; }
  }

  class De
  {
    public string main { get; set; }

    public string[] sub { get; set; }
  }

  class Simple
  {
    /// <summary>
    /// Typed as object here, while Detail.chenyu uses the chenyu class, so this copy accepts any
    /// JSON form.
    /// </summary>
    public object chenyu { get; set; }

    public Mean3[] means { get; set; }
  }

  class Mean3
  {
    public Exp1[] exp { get; set; }

    public string pinyin { get; set; }
  }

  class Exp1
  {
    public De1[] des { get; set; }

    public string pos { get; set; }
  }

  class De1
  {
    public string main { get; set; }

    /// <summary>
    /// Object elements, unlike the string elements of De.sub; the helper turns each one into text
    /// with ToString and keeps null elements as null.
    /// </summary>
    public Object[] sub { get; set; }
  }
}
