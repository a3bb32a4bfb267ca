// Stand-in for the translation service that BaiduTranslateService.Translate calls, which can't be
// reached from here. Written from what Translate sends and what src/Model reads; its words come
// from glossary.json beside it.
using CmThirdPartyService;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Web;

namespace BaiduTranslate
{
  public static class TranslateServer
  {
    /// <summary>
    /// 用法：监听前缀 appid 密钥，例如 http://127.0.0.1:5123/ YOUR_COMPANY_APP_ID YOUR_COMPANY_SECRET_KEY
    /// </summary>
    static void Main(string[] args)
    {
      Start(args[0], args[1], args[2]);
      Console.WriteLine("Listening on " + args[0]);
      Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>
    /// Starts listening on prefix and answers every request on a background thread.
    /// </summary>
    public static HttpListener Start(string prefix, string appId, string secretKey)
    {
      var glossary = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "glossary.json"))).AsArray();
      var listener = new HttpListener();
      listener.Prefixes.Add(prefix);
      listener.Start();
      new Thread(() =>
      {
        while (listener.IsListening)
        {
          HttpListenerContext context;
          try
          {
            context = listener.GetContext();
          }
          catch (HttpListenerException)
          {
            return;
          }
          var response = context.Response;
          if (context.Request.Url.AbsolutePath != "/api/trans/vip/translate")
          {
            response.StatusCode = 404;
            response.Close();
            continue;
          }
          string rawUrl = context.Request.RawUrl;
          var query = HttpUtility.ParseQueryString(rawUrl.Substring(rawUrl.IndexOf('?') + 1), Encoding.UTF8);
          byte[] body = Encoding.UTF8.GetBytes(Answer(query, appId, secretKey, glossary).ToJsonString());
          response.ContentType = "application/json; charset=utf-8";
          response.OutputStream.Write(body, 0, body.Length);
          response.Close();
        }
      }) { IsBackground = true }.Start();
      return listener;
    }

    /// <summary>
    /// The reply to one request: an error, or one trans_result item per line of q.
    /// </summary>
    static JsonObject Answer(System.Collections.Specialized.NameValueCollection query, string appId, string secretKey, JsonArray glossary)
    {
      string q = query["q"], from = query["from"], to = query["to"], salt = query["salt"];
      if (string.IsNullOrEmpty(q) || from == null || to == null || query["appid"] == null || salt == null || query["sign"] == null)
      {
        return Error("54000", "required parameter missing");
      }
      if (query["appid"] != appId)
      {
        return Error("52003", "unauthorized user");
      }
      if (query["sign"] != Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(appId + q + salt + secretKey))))
      {
        return Error("54001", "invalid sign");
      }
      var langs = BaiduTranslateService.GetSupportLangs();
      // Directions are checked against the client library's own language list, so this stub
      // rejects any language outside it, whereas the real service accepts many more.
      if (!langs.ContainsKey(from) || !langs.ContainsKey(to))
      {
        return Error("58001", "unsupported language direction");
      }
      var items = new JsonArray();
      foreach (string line in q.Split('\n'))
      {
        // A line with no glossary entry comes back unchanged as dst, whereas the real service
        // returns an actual translation of it.
        var word = glossary.FirstOrDefault(w => (string)w["text"][from] == line);
        var item = new JsonObject { ["src"] = line, ["dst"] = (string)word?["text"][to] ?? line };
        if (query["dict"] == "1")
        {
          item["dict"] = word?["dict"][from]?.ToJsonString() ?? "";
        }
        items.Add(item);
      }
      return new JsonObject { ["from"] = from, ["to"] = to, ["trans_result"] = items };
    }

    static JsonObject Error(string code, string message)
    {
      return new JsonObject { ["error_code"] = code, ["error_msg"] = message };
    }
  }
}
