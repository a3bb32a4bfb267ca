/*
 * Flattens the three deserialized Baidu response models into one BaiduTranslateResult. Translate
 * calls one entry point per direction. The Chinese to English and English to Chinese entry points
 * copy the text and speech fields from each item. Then, for each parsed word-meaning object, they
 * build the simple and detailed sections through their own pair of helpers. The common entry point
 * copies only the source and target text. Each method reads the models without changing them and
 * fills new result objects.
 */
namespace CmThirdPartyService.Model
{
  /// <summary>
  /// 百度翻译返回值转化辅助类
  /// 此辅助类是为了定制更灵活适用的翻译传输结果
  /// </summary>
  class BaiduTranslateDerivativeHelper
  {
    #region 中英互转
    /// <summary>
    /// 翻译结果集合(中文到英文)
    /// </summary>
    internal static BaiduTranslateResult GetBaiduTranslateResultFromCnToEn(BaiduTranslateCnToEnResult cnToEnResult)
    {
      var resultModel = new BaiduTranslateResult();
      if (cnToEnResult.trans_result != null && cnToEnResult.trans_result.Length > 0)
      {
        // Every item writes the same result fields, so with several items the values left are the
        // last item's; likewise a later word-meaning object replaces the Simple and Detail set by
        // an earlier one.
        foreach (var result in cnToEnResult.trans_result)
        {
          resultModel.Src = result.src;
          resultModel.Dst = result.dst;
          resultModel.Src_TTS = result.src_tts;
          resultModel.Dst_TTS = result.dst_tts;
          if (result.WordMeansCns != null && result.WordMeansCns.Count > 0)
          {
            foreach (var meansCn in result.WordMeansCns)
            {
              if (meansCn != null)
              {
                // GetDetailMeansFromCnToEn returns null when synthesize_means or its symbols are
                // missing, which replaces the default empty Detail with null.
                resultModel.WordDetailInfo.Simple = GetSimpleMeansFromCnToEn(meansCn);
                resultModel.WordDetailInfo.Detail = GetDetailMeansFromCnToEn(meansCn);
              }
            }
          }
        }
      }
      return resultModel;
    }

    /// <summary>
    /// 获取简明释意(中文到英文)
    /// </summary>
    internal static SimpleMeans GetSimpleMeansFromCnToEn(WordMeansCn meansCn)
    {
      var simpleMeans = new SimpleMeans();
      // Reads word_result.simple_means directly, so both must be present in the parsed dict.
      var wordMeans = meansCn.word_result.simple_means.word_means;
      if (wordMeans != null && wordMeans.Length > 0)
      {
        foreach (var means in wordMeans)
        {
          simpleMeans.WordMeans.Add(means);
        }
      }
      if (!string.IsNullOrEmpty(meansCn.word_result.simple_means.word_name))
      {
        simpleMeans.WordName = meansCn.word_result.simple_means.word_name;
      }
      if (meansCn.word_result.simple_means.symbols != null && meansCn.word_result.simple_means.symbols.Length > 0)
      {
        // With no symbols, WordPinyin stays null.
        simpleMeans.WordPinyin = meansCn.word_result.simple_means.symbols[0].word_symbol;
      }
      return simpleMeans;

    }

    /// <summary>
    /// 获取详细释意(中文到英文)
    /// </summary>
    internal static DetailMeans GetDetailMeansFromCnToEn(WordMeansCn wordMeansCn)
    {
      var detailMeans = new DetailMeans();
      // These two early returns give null rather than an empty DetailMeans.
      if (wordMeansCn.word_result.synthesize_means == null) return null;
      if (wordMeansCn.word_result.synthesize_means.symbols == null) return null;

      //处理第二部分释义（双语例句）
      detailMeans.WordName = wordMeansCn.word_result.synthesize_means.word_name;
      // The zdict sections are read inside this block as well, so an empty symbols array returns a
      // result with only WordName set.
      if (wordMeansCn.word_result.synthesize_means.symbols.Length > 0)
      {
        foreach (var symbol in wordMeansCn.word_result.synthesize_means.symbols)
        {
          if (symbol.cys != null)
          {
            if (symbol.cys.Length > 0)
            {
              foreach (var cyss in symbol.cys)
              {
                if (cyss.means != null)
                {
                  if (cyss.means.Length > 0)
                  {
                    foreach (var means1 in cyss.means)
                    {
                      // One CnEnDict per mean across all symbols and cys, in response order; e.g.
                      // two symbols, each with one cy of three means, yield six entries.
                      CnEnDict enDict = new CnEnDict();
                      enDict.WordMeans = means1.word_mean;

                      if (means1.ljs != null)
                      {
                        if (means1.ljs.Length > 0)
                        {
                          //双语例句(key:英文;value:中文)
                          foreach (var ljs in means1.ljs)
                          {
                            // Dictionary.Add throws on an ls repeated within one mean or on a null
                            // ls; that ends the whole conversion and surfaces through Translate's
                            // catch.
                            enDict.Example.Add(ljs.ls, ljs.ly);
                          }
                        }
                      }

                      detailMeans.CnEnDict.Add(enDict);
                    }
                  }
                }
              }
            }
          }
        }

        //处理第三部分释义（中文通用词典）
        if (wordMeansCn.word_result.zdict == null) return detailMeans;
        //简明释义
        if (wordMeansCn.word_result.zdict.simple != null)
        {
          // Entries from the simple section are added before those from the detail section below,
          // so CnCnMeans keeps that order.
          if (wordMeansCn.word_result.zdict.simple.means != null)
          {
            if (wordMeansCn.word_result.zdict.simple.means.Length > 0)
            {
              foreach (var means in wordMeansCn.word_result.zdict.simple.means)
              {
                //词性
                if (means.exp != null)
                {
                  if (means.exp.Length > 0)
                  {
                    foreach (var exp in means.exp)
                    {
                      //具体释义
                      if (exp.des != null)
                      {
                        if (exp.des.Length > 0)
                        {
                          // One CnCnMeans per exp with at least one des. Its Example list flattens
                          // each des as main followed by its subs; e.g. des [{main "A", sub
                          // ["a1","a2"]}, {main "B"}] gives ["A","a1","a2","B"].
                          CnCnMeans cnCnMeans = new CnCnMeans();

                          foreach (var des in exp.des)
                          {
                            cnCnMeans.Example.Add(des.main);
                            if (des.sub != null)
                            {
                              if (des.sub.Length > 0)
                              {
                                foreach (var sub in des.sub)
                                {
                                  // Here the sub elements are objects, so ToString gives their
                                  // text, and a null element is kept as a null entry.
                                  cnCnMeans.Example.Add(sub?.ToString());
                                }
                              }
                            }
                          }
                          detailMeans.CnCnMeans.Add(cnCnMeans);
                        }

                      }
                    }
                  }
                }
              }
            }
          }
        }

        //详细释义
        if (wordMeansCn.word_result.zdict.detail != null)
        {
          if (wordMeansCn.word_result.zdict.detail.means != null)
          {
            if (wordMeansCn.word_result.zdict.detail.means.Length > 0)
            {
              foreach (var means in wordMeansCn.word_result.zdict.detail.means)
              {
                //词性
                if (means.exp != null)
                {
                  foreach (var exp in means.exp)
                  {
                    //具体释义
                    if (exp.des != null)
                    {
                      if (exp.des.Length > 0)
                      {
                        CnCnMeans cnCnMeans = new CnCnMeans();
                        foreach (var des in exp.des)
                        {
                          cnCnMeans.Example.Add(des.main);
                          if (des.sub != null)
                          {
                            if (des.sub.Length > 0)
                            {
                              foreach (var sub in des.sub)
                              {
                                // In the detail section the subs are already strings and are added
                                // as they are.
                                cnCnMeans.Example.Add(sub);
                              }
                            }
                          }
                        }
                        detailMeans.CnCnMeans.Add(cnCnMeans);
                      }
                    }
                  }
                }
              }
            }
          }

        }
      }
      return detailMeans;
    }


    #endregion

    #region   英中互转
    /// <summary>
    /// 翻译结果集合 
    /// </summary>
    internal static BaiduTranslateResult GetBaiduTranslateResultFromEnToCn(BaiduTranslateEnToCnResult enToCnResult)
    {
      var resultModel = new BaiduTranslateResult();

      if (enToCnResult.trans_result != null && enToCnResult.trans_result.Count > 0)
      {
        foreach (var result in enToCnResult.trans_result)
        {
          resultModel.Src = result.src;
          resultModel.Dst = result.dst;
          resultModel.Src_TTS = result.src_tts;
          resultModel.Dst_TTS = result.dst_tts;
          if (result.WordMeans != null && result.WordMeans.Count > 0)
          {
            foreach (var meansEn in result.WordMeans)
            {
              if (meansEn != null)
              {
                // Both helpers return null when simple_means is missing, leaving Simple and Detail
                // null.
                resultModel.WordDetailInfo.Simple = GetSimpleMeansFromEnToCn(meansEn);
                resultModel.WordDetailInfo.Detail = GetDetailMeansFromEnToCn(meansEn);
              }
            }
          }
        }
      }
      return resultModel;
    }

    /// <summary>
    /// 获取简明释义(英文生文转中文或英文)
    /// </summary>
    internal static SimpleMeans GetSimpleMeansFromEnToCn(WordMeans meansEn)
    {
      var simpleMeans = new SimpleMeans();
      // A missing simple_means makes this return null; word_result itself must be present.
      if (meansEn.word_result.simple_means == null) return null;
      var wordMeans = meansEn.word_result.simple_means.word_means;
      if (wordMeans != null && wordMeans.Length > 0)
      {
        foreach (var means in wordMeans)
        {
          simpleMeans.WordMeans.Add(means);
        }
      }
      if (!string.IsNullOrEmpty(meansEn.word_result.simple_means.word_name))
      {
        simpleMeans.WordName = meansEn.word_result.simple_means.word_name;
      }
      if (!string.IsNullOrEmpty(meansEn.word_result.simple_means.memory_skill))
      {
        simpleMeans.MemorySkill = meansEn.word_result.simple_means.memory_skill;
      }

      if (meansEn.word_result.simple_means.exchange != null)
      {
        if (meansEn.word_result.simple_means.exchange.word_pl != null && meansEn.word_result.simple_means.exchange.word_pl.Length > 0)
        {
          foreach (var word in meansEn.word_result.simple_means.exchange.word_pl)
          {
            simpleMeans.WordPlural.Add(word);
          }
        }
      }

      if (meansEn.word_result.simple_means.tags != null)
      {
        // Core tags are appended before other tags into the one WordTags list; e.g. core ["a"] and
        // other ["b","c"] give ["a","b","c"].
        if (meansEn.word_result.simple_means.tags.core != null && meansEn.word_result.simple_means.tags.core.Length > 0)
        {
          foreach (var core in meansEn.word_result.simple_means.tags.core)
          {
            simpleMeans.WordTags.Add(core);
          }
        }
      }

      if (meansEn.word_result.simple_means.tags != null)
      {
        if (meansEn.word_result.simple_means.tags.other != null && meansEn.word_result.simple_means.tags.other.Length > 0)
        {
          foreach (var other in meansEn.word_result.simple_means.tags.other)
          {
            simpleMeans.WordTags.Add(other);
          }
        }
      }

      // Only the first symbol is used, and each spelling is wrapped in brackets; a null ph_en or
      // ph_am still gives "[]" because concatenating null adds nothing.
      if (meansEn.word_result.simple_means.symbols != null && meansEn.word_result.simple_means.symbols.Length > 0)
      {
        //英英英音
        simpleMeans.EnSpell = "[" + meansEn.word_result.simple_means.symbols[0].ph_en + "]";
        //英美美音
        simpleMeans.AmSpell = "[" + meansEn.word_result.simple_means.symbols[0].ph_am + "]";
      }
      return simpleMeans;

    }

    /// <summary>
    /// 获取详细释义(英文生文转中文或英文)
    /// </summary>
    internal static DetailMeans GetDetailMeansFromEnToCn(WordMeans meansEn)
    {
      var detailMeans = new DetailMeans();
      // The check is on simple_means, not edict: with no simple_means, the edict part is skipped
      // and null is returned.
      if (meansEn.word_result.simple_means == null) return null;
      detailMeans.WordName = meansEn.word_result.simple_means.word_name;
      //处理第二部分释义（英文详细版词典）
      if (meansEn.word_result.edict != null && meansEn.word_result.edict.item != null && meansEn.word_result.edict.item.Length > 0)
      {
        //词类 [形词类，名词类... ... ]
        foreach (var item in meansEn.word_result.edict.item)
        {
          //释义 [tr下的释义，每个item有多个tr_group]
          if (item.tr_group != null && item.tr_group.Length > 0)
          {
            foreach (var trGroup in item.tr_group)
            {
              // One EnEnMeans per tr_group, added even when its tr and example arrays are empty;
              // item pos and similar_word are not copied.
              EnEnMeans enen = new EnEnMeans();

              if (trGroup.tr != null && trGroup.tr.Length > 0)
              {
                foreach (var tr in trGroup.tr)
                {
                  enen.Means.Add(tr);
                }
              }
              //例句
              if (trGroup.example != null && trGroup.example.Length > 0)
              {
                foreach (var example in trGroup.example)
                {
                  enen.Example.Add(example);
                }
              }
              detailMeans.EnEnMeans.Add(enen);
            }
          }
        }
      }

      return detailMeans;
    }


    #endregion

    /// <summary>
    /// 翻译结果集合(小语种)
    /// </summary>
    internal static BaiduTranslateResult GetBaiduTranslateResult(BaiduTranslateCommonResult resultCommon)
    {
      var resultModel = new BaiduTranslateResult();
      if (resultCommon.trans_result != null && resultCommon.trans_result.Length > 0)
      {
        foreach (var result in resultCommon.trans_result)
        {
          // Only src and dst are copied, and again the last item's values are the ones kept.
          resultModel.Src = result.src;
          resultModel.Dst = result.dst;
        }
      }
      return resultModel;
    }

  }
}
