using System.Collections.Generic;

namespace CmThirdPartyService.Model
{
  /// <summary>
  /// 百度翻译返回值实体 
  /// 此类属于对翻译所有类别返回值的封装（中文翻译到外文、外文翻译到中文、两外文之间的翻译）
  /// </summary>
  public class BaiduTranslateResult
  {
    /// <summary>
    /// 原始文本
    /// </summary>
    public string Src { get; set; }

    /// <summary>
    /// 目标翻译内容(文本)
    /// </summary>
    public string Dst { get; set; }

    /// <summary>
    /// 当传参 tts=1返回该字段，表示源文URL，24小时内有效
    /// </summary>
    public string Src_TTS { get; set; }

    /// <summary>
    /// 当传参 tts=1返回该字段，表示目标文URL，24小时内有效
    /// </summary>
    public string Dst_TTS { get; set; }

    /// <summary>
    /// 错误编码(用在错误返回的时候 一般用不到)
    /// </summary>
    public string ErrorCode { get; set; }

    /// <summary>
    /// 错误信息(用在错误返回的信息 一般用不到)
    /// </summary>
    public string ErrorMsg { get; set; }

    /// <summary>
    /// 返回详细翻译结果对象
    /// </summary>
    public WordDetailInfo WordDetailInfo { get; set; } = new WordDetailInfo();
  }

  /// <summary>
  /// 返回详细翻译结果实体
  /// </summary>
  public class WordDetailInfo
  {
    /// <summary>
    /// 简明释意
    /// </summary>
    public SimpleMeans Simple { get; set; } = new SimpleMeans();

    /// <summary>
    /// 详细释意
    /// </summary>
    public DetailMeans Detail { get; set; } = new DetailMeans();
  }

  /// <summary>
  /// 简明释意
  /// (中文到英文、英文到中文、两外文总和返回，给前端页面的【简明释意】模块进行使用)
  /// </summary>
  public class SimpleMeans
  {
    /// <summary>
    /// 单词的中文释义
    /// 中文翻译到英文的字段
    /// </summary>
    public string WordName { get; set; }

    /// <summary>
    /// 若翻译的是汉字，此字段是汉字拼音
    /// 中文翻译到英文的字段
    /// </summary>
    public string WordPinyin { get; set; }

    /// <summary>
    /// 词意集合
    /// （中英文翻译和英文翻译中英文 会用到）
    /// （此处需要将百度返回的两个数组转一个集合）
    /// </summary>
    public List<string> WordMeans { get; set; } = new List<string>();

    /// <summary>
    /// 词汇变型
    /// </summary>
    public List<string> WordPlural { get; set; } = new List<string>();

    /// <summary>
    /// 考试类型标签（中英文翻译和英文翻译中英文会用到）
    /// （此处需要将百度返回的考试类型两个数组转一个集合）
    /// </summary>
    public List<string> WordTags { get; set; } = new List<string>();

    /// <summary>
    /// 词的记忆技巧
    /// （英文翻译到中英文 会用到）
    /// </summary>
    public string MemorySkill { get; set; }

    // **************************音标相关信息********************** 

    /// <summary>
    /// 音标 英音
    /// （英文翻译到中英文 会用到）
    /// </summary>
    public string EnSpell { get; set; }

    /// <summary>
    /// 音标 美音
    /// （英文翻译到中英文 会用到）
    /// </summary>
    public string AmSpell { get; set; }
  }

  /// <summary>
  /// 详细释意（三部分按顺序进行编辑）
  /// </summary>
  public class DetailMeans
  {
    /// <summary>
    /// 单词汉语释义（本人注：英文翻译中文的返回结果）
    /// </summary>
    public string WordName { get; set; }

    /// <summary>
    /// 英文到中英文 的 (英英) 网络解释 词典部分
    /// </summary>
    public List<EnEnMeans> EnEnMeans { get; set; } = new List<EnEnMeans>();

    /// <summary>
    /// 双语例句 的 (中英 即平台可以选择性编辑增加的模块字段)
    /// (本人注：中文翻译英文的返回结果)
    /// </summary>
    public List<CnEnDict> CnEnDict { get; set; } = new List<CnEnDict>();

    /// <summary>
    /// 中文翻译中文 的 词典
    /// </summary>
    public List<CnCnMeans> CnCnMeans { get; set; } = new List<CnCnMeans>();

  }

  /// <summary>
  /// 英-中互转词意
  /// </summary>
  public class EnEnMeans
  {
    /// <summary>
    /// 词或词组释义
    /// </summary>
    public List<string> Means { get; set; } = new List<string>();

    /// <summary>
    /// 例子
    /// </summary>
    public List<string> Example { get; set; } = new List<string>();
  }

  /// <summary>
  /// 中翻译英 双语释义
  /// </summary>
  public class CnEnDict
  {
    /// <summary>
    /// 单词汉语释义（无解释 只是显示）
    /// </summary>
    public string WordMeans { get; set; }

    /// <summary>
    /// 双语例句(key:英文;value:中文)
    /// </summary>
    public Dictionary<string, string> Example { get; set; } = new Dictionary<string, string>();
  }

  /// <summary>
  /// 中-中互转
  /// </summary>
  public class CnCnMeans
  {
    /// <summary>
    /// 词或词组释义
    /// </summary>
    public List<string> Example { get; set; } = new List<string>();
  }
}
