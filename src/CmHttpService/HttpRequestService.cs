/*
 * Sends a blocking GET through one shared HttpClient, adding optional Authorization and Cookie
 * headers plus an Accept header, then turns the JSON body into the caller's type.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

namespace CmHttpService
{
  /// <summary>
  /// HTTP请求辅助类
  /// </summary>
  public static class HttpRequestService
  {
    private static readonly HttpClient client = new HttpClient();

    /// <summary>
    /// 发送GET请求，把返回的JSON反序列化为T
    /// (token和cookie为空时不发送)
    /// </summary>
    public static T Get<T>(string url, string token, string cookie, string contentType)
    {
      using (var request = new HttpRequestMessage(HttpMethod.Get, url))
      {
        if (!string.IsNullOrEmpty(token))
        {
          // TryAddWithoutValidation sends the token exactly as given, so callers must include any
          // scheme such as Bearer themselves.
          request.Headers.TryAddWithoutValidation("Authorization", token);
        }
        if (!string.IsNullOrEmpty(cookie))
        {
          request.Headers.TryAddWithoutValidation("Cookie", cookie);
        }
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(contentType));
        using (var response = client.Send(request))
        {
          // A non-2xx status throws HttpRequestException here, so the body is only parsed for
          // successful replies.
          response.EnsureSuccessStatusCode();
          string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
          return JsonConvert.DeserializeObject<T>(body);
        }
      }
    }
  }
}
