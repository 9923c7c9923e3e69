/*
 * Queues requests from Lua on the TEPHPClient singleton against a local HttpListener and checks
 * the callback each request produces. Every callback appends name:data:err to a Lua list, and
 * WaitForAnswers ticks until the expected number of entries has arrived.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// The game's PHP server is not here: each test starts a small listener on this machine that
/// answers a request with "echo " and its body.
/// </summary>
public class TEPHPClientTests : LuaScene
{
    private readonly HttpListener server = new HttpListener();
    private readonly string host;

    public TEPHPClientTests()
    {
        host = "http://127.0.0.1:" + FreePort() + "/";
        server.Prefixes.Add(host);
        server.Start();
        Task.Run(Serve);
        lua.DoString(@"answers = {}
            function answer(name) return function(data, err) answers[#answers + 1] = name .. ':' .. tostring(data) .. ':' .. tostring(err) end end
            function push(data, host, name) TEPHPClient.getInstance():pushPHPRequestToQuene(TEPHPRequest.New(data, host, answer(name))) end
            function count() return #answers end");
    }

    private static int FreePort()
    {
        // Port 0 lets the OS pick a free port, which is then released again. It supplies both the
        // listener's port and a port that nothing answers on.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private async Task Serve()
    {
        while (server.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await server.GetContextAsync();
            }
            catch (Exception)
            {
                // GetContextAsync throws once the listener stops, which ends the loop.
                return;
            }
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            // Disposing the writer closes the response stream, which sends the reply.
            using (var writer = new StreamWriter(context.Response.OutputStream))
                writer.Write("echo " + body);
        }
    }

    private object[] WaitForAnswers(int count)
    {
        // Runs at most 1000 rounds of one frame plus a 10 ms sleep. Lua returns the count as a
        // double.
        for (int i = 0; i < 1000 && (double)lua.GetFunction("count").Call()[0] < count; i++)
        {
            Tick();
            Thread.Sleep(10);
        }
        return Run("function run() return table.unpack(answers) end");
    }

    [Fact]
    public void RequestsAreAnsweredInOrderAndAFailureDoesNotStopTheQueue()
    {
        Run("function run(host, dead) push('first', host, 'a') push('second', dead, 'b') push('third', host, 'c') end",
            host, "http://127.0.0.1:" + FreePort() + "/");
        object[] answers = WaitForAnswers(3);

        Assert.Equal("a:echo first:nil", answers[0]);
        // The request to the dead port yields no data and a non-nil error, and the third request
        // is still answered after it, in order.
        Assert.StartsWith("b:nil:", (string)answers[1]);
        Assert.NotEqual("b:nil:nil", answers[1]);
        Assert.Equal("c:echo third:nil", answers[2]);
    }

    [Fact]
    public void ClearQueneDropsTheRequestsNotSent()
    {
        Run("function run(host) push('dropped', host, 'a') TEPHPClient.getInstance():clearQuene() push('kept', host, 'b') end", host);
        Assert.Equal(new object[] { "b:echo kept:nil" }, WaitForAnswers(1));
        // Three more frames confirm that the dropped request never answers.
        Tick(3);
        Assert.Equal(1.0, lua.GetFunction("count").Call()[0]);
    }

    [Fact]
    public void NewWithoutACallbackIsALuaError()
    {
        object[] results = Run("function run(host) return pcall(TEPHPRequest.New, 'data', host) end", host);
        Assert.Equal(false, results[0]);
        // Without a callback New fails, and its message names TEPHPRequest.New.
        Assert.Contains("TEPHPRequest.New", (string)results[1]);
    }

    public override void Dispose()
    {
        // The listener is stopped first so that Serve leaves its loop.
        server.Stop();
        base.Dispose();
    }
}
