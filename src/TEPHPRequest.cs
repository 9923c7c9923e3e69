using LuaInterface;

/// <summary>
/// One request for the game's PHP server: the bytes to post, the URL to post them to, and the Lua
/// function that gets the answer.
/// </summary>
public class TEPHPRequest
{
  public byte[] requestData;
  public string requestHost;
  public LuaFunction requestCbFun;

  public TEPHPRequest(LuaByteBuffer data, string host, LuaFunction cbFun)
  {
    requestData = data.buffer;
    requestHost = host;
    requestCbFun = cbFun;
  }
}
