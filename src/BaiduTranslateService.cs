/*
 * Builds a signed GET request to the Baidu translate endpoint for one text and language pair, then
 * picks a response model by direction. English to Chinese and Chinese to English get dictionary
 * models whose per-item dict JSON is parsed into word-meaning objects, and every other pair gets
 * the plain model. BaiduTranslateDerivativeHelper then flattens the chosen model into a
 * BaiduTranslateResult. When the service reports an error_code, only ErrorCode and ErrorMsg are
 * filled. All state is static: the endpoint, the credentials and the language table.
 */
using CmHttpService;
using CmThirdPartyService.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace CmThirdPartyService
{
  public class BaiduTranslateService
  {
    /// <summary>
    /// Every request is sent to this single endpoint, and the query parameters are appended
    /// straight after the trailing '?'.
    /// The environment variable BAIDU_TRANSLATE_URL replaces the address when it is set.
    /// </summary>
    private static string baseUrl = Environment.GetEnvironmentVariable("BAIDU_TRANSLATE_URL") ?? "http://api.fanyi.baidu.com/api/trans/vip/translate?";
    private static string appId = "YOUR_APP_ID";
    private static string secretKey = "YOUR_SECRET_KEY";
    //公司用APIKEY
    private static string companyAppId = "YOUR_COMPANY_APP_ID";
    //公司user_key
    private static string companyAppsecrectKey = "YOUR_COMPANY_SECRET_KEY";

    /// <summary>
    /// Maps the language codes sent as from/to to display names; Translate does not check its
    /// arguments against this table.
    /// </summary>
    private static Dictionary<string, string> SupportLangs = new Dictionary<string, string>
        {
            {"zh", "Simplified_Chinese"},
            {"en", "English"},
            {"cht", "Traditional_Chinese"},
            {"jp", "Japanese"},
            {"kor", "Korean"},
            {"pt", "Portuguese"},
            {"fra", "French"},
            {"de", "German"},
            {"nl", "Dutch"},
            {"spa", "Spanish"},
            {"ru", "Russian"},
            {"it", "Italian"},
            {"pl", "Polish"}
        };

    public static BaiduTranslateResult Translate(string src, string froms = "zh", string tos = "en")
    {
      try
      {
        Random rd = new Random();
        // Next(100000) gives 0 to 99999, so the salt is one to five decimal digits, e.g. "4821";
        // the same value must go into both the sign and the salt parameter.
        string salt = rd.Next(100000).ToString();
        // The sign hashes appid + raw, unencoded text + salt + secret in that order, e.g. appid +
        // "hello" + "4821" + secret; changing the order or using the encoded text gives a
        // different sign.
        string sign = EncryptString(companyAppId + src + salt + companyAppsecrectKey);
        string url = baseUrl;
        // Only the query text is URL-encoded. froms and tos are appended as given, so they must
        // already be safe codes such as the keys of SupportLangs.
        url += "q=" + HttpUtility.UrlEncode(src);
        url += "&from=" + froms;
        url += "&to=" + tos;
        url += "&appid=" + companyAppId;
        url += "&salt=" + salt;
        url += "&sign=" + sign;

        url += "&tts=0"; //是否发音 0|1
        // Dictionary data is requested, so every item carries the dict string that the en/zh
        // branches deserialize.
        url += "&dict=1"; //是否返回词典信息 0|1

        //解析json
        BaiduTranslateResult objResult = new BaiduTranslateResult();

        //英转中
        if (froms == "en" && tos == "zh")
        {
          var transResult = HttpRequestService.Get<BaiduTranslateEnToCnResult>(url, "", "", "application/json");
          // An empty or missing error_code is taken as success, and only then are the trans_result
          // items walked.
          if (string.IsNullOrEmpty(transResult.error_code))
          {
            foreach (var result in transResult.trans_result)
            {
              // Each item's dict field is itself a JSON string; it is parsed into one WordMeans
              // and appended to the item's list, which the helper reads next.
              result.WordMeans.Add(JsonConvert.DeserializeObject<WordMeans>(result.dict));
            }
            objResult = BaiduTranslateDerivativeHelper.GetBaiduTranslateResultFromEnToCn(transResult);

          }
          else
          {
            objResult.ErrorMsg = transResult.error_msg;
            objResult.ErrorCode = transResult.error_code;
          }




        }
        //中转英
        else if (froms == "zh" && tos == "en")
        {
          var transResult = HttpRequestService.Get<BaiduTranslateCnToEnResult>(url, "", "", "application/json");

          if (string.IsNullOrEmpty(transResult.error_code))
          {
            foreach (var result in transResult.trans_result)
            {
              result.WordMeansCns.Add(JsonConvert.DeserializeObject<WordMeansCn>(result.dict));
            }
            objResult = BaiduTranslateDerivativeHelper.GetBaiduTranslateResultFromCnToEn(transResult);

          }
          else
          {
            objResult.ErrorMsg = transResult.error_msg;
            objResult.ErrorCode = transResult.error_code;
          }

        }
        //非中英互转
        else
        {
          // Any other pair, including two non-Chinese languages, uses the model without dict
          // fields, so only source and target text come back.
          var transResult = HttpRequestService.Get<BaiduTranslateCommonResult>(url, "", "", "application/json");
          if (string.IsNullOrEmpty(transResult.error_code))
          {
            objResult = BaiduTranslateDerivativeHelper.GetBaiduTranslateResult(transResult);

          }
          else
          {
            objResult.ErrorMsg = transResult.error_msg;
            objResult.ErrorCode = transResult.error_code;
          }
        }

        return objResult;
      }

      catch (Exception ex)
      {
        // Any failure in the request, parsing or mapping reaches the caller as a new plain
        // Exception that carries only the original message.
        throw new Exception(ex.Message);
      }

    }

    public static Dictionary<string, string> GetSupportLangs()
    {
      // Returns the shared static dictionary itself, so a caller that edits it changes the table
      // for every later call.
      return SupportLangs;
    }

    private static string EncryptString(string str)
    {
      MD5 md5 = MD5.Create();
      byte[] encoderByte = Encoding.UTF8.GetBytes(str);
      byte[] encoderResult = md5.ComputeHash(encoderByte);
      StringBuilder md5Result = new StringBuilder();
      foreach (byte b in encoderResult)
      {
        // Each hash byte becomes two lowercase hex digits, e.g. 0x0A gives "0a", so the 16-byte
        // MD5 yields a 32-character string.
        md5Result.Append(b.ToString("x2"));
      }
      return md5Result.ToString();
    }
  }

}
