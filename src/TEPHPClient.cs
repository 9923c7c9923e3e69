using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// Sends Lua's requests to the game's PHP server one at a time, in the order they were queued, each
/// as an HTTP POST of its data. The answer goes to the request's Lua callback on the main thread,
/// from Update: the response body, or no data and the error text when the request failed. Then the
/// next request is sent.
/// </summary>
public class TEPHPClient : MonoBehaviour
{
  private static TEPHPClient instance;
  private static readonly HttpClient http = new HttpClient();
  private readonly Queue<TEPHPRequest> quene = new Queue<TEPHPRequest>();
  private TEPHPRequest sending;
  private Task<byte[]> answer;

  public static TEPHPClient getInstance()
  {
    if (instance == null)
    {
      instance = new GameObject("TEPHPClient").AddComponent<TEPHPClient>();
    }
    return instance;
  }

  public void pushPHPRequestToQuene(TEPHPRequest request)
  {
    quene.Enqueue(request);
  }

  // Drops the requests not sent yet; one already sent still gets its answer.
  public void clearQuene()
  {
    quene.Clear();
  }

  void Update()
  {
    if (answer != null && answer.IsCompleted)
    {
      TEPHPRequest request = sending;
      Task<byte[]> done = answer;
      sending = null;
      answer = null;
      if (request.requestCbFun != null)
      {
        if (done.IsCompletedSuccessfully)
        {
          request.requestCbFun.Call(done.Result);
        }
        else
        {
          request.requestCbFun.Call(null, done.Exception.GetBaseException().Message);
        }
      }
    }
    if (answer == null && quene.Count > 0)
    {
      sending = quene.Dequeue();
      answer = Post(sending);
    }
  }

  static async Task<byte[]> Post(TEPHPRequest request)
  {
    using (HttpResponseMessage response = await http.PostAsync(request.requestHost, new ByteArrayContent(request.requestData ?? new byte[0])))
    {
      response.EnsureSuccessStatusCode();
      return await response.Content.ReadAsByteArrayAsync();
    }
  }
}
