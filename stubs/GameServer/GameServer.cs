// Stand-in for the game's server (not rebuilt): answers the client's request batches on 127.0.0.1, with no game rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using ProtoBuf;

/// <summary>
/// Reads each posted batch (length-prefixed PBBaseMessages) and answers every message, in order, with
/// its own action and success. The new player's city and the configuration come from GameServer.json.
/// </summary>
public class GameServer
{
    class Data
    {
        public PBConf conf { get; set; }
        public PBViewUser city { get; set; }
        // By action: the response and common response a reply carries, for the replies whose data the client reads.
        public Dictionary<string, JsonElement> replies { get; set; } = new Dictionary<string, JsonElement>();
    }

    static readonly Dictionary<PBBaseMessage.Action, PropertyInfo> Payloads = typeof(PBBaseMessage).GetProperties()
        .Where(p => p.GetCustomAttribute<ProtoMemberAttribute>().Tag > 10000)
        .ToDictionary(p => (PBBaseMessage.Action)(p.GetCustomAttribute<ProtoMemberAttribute>().Tag - 10000));

    readonly DataModelSerializer model = new DataModelSerializer();
    readonly HttpListener listener = new HttpListener();
    readonly int port;
    readonly Data data;
    readonly byte[] conf;
    readonly JsonSerializerOptions options = new JsonSerializerOptions { PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate };

    public GameServer(int port, string dataFile)
    {
        this.port = port;
        options.Converters.Add(new JsonStringEnumConverter());
        data = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile), options);
        var ms = new MemoryStream();
        new ConfigSerializer().Serialize(ms, data.conf);
        conf = ms.ToArray();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public void Start()
    {
        listener.Start();
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                Serve(context);
            }
        });
    }

    public void Stop()
    {
        listener.Close();
    }

    void Serve(HttpListenerContext context)
    {
        var body = new MemoryStream();
        context.Request.InputStream.CopyTo(body);
        body.Position = 0;
        var reply = new MemoryStream();
        foreach (PBBaseMessage message in model.DeserializeItems<PBBaseMessage>(body, PrefixStyle.Base128, 0).ToList())
        {
            Console.WriteLine("GameServer: " + message.action);
            model.SerializeWithLengthPrefix(reply, Answer(message), typeof(PBBaseMessage), PrefixStyle.Base128, 0);
        }
        context.Response.StatusCode = 200;
        context.Response.OutputStream.Write(reply.ToArray());
        context.Response.Close();
    }

    /// <summary>
    /// The same payload member as the request, holding a successful common response and the response: the data
    /// file's reply for the action, else an empty one; filled for the few actions the client needs to reach its city.
    /// </summary>
    PBBaseMessage Answer(PBBaseMessage message)
    {
        var answer = new PBBaseMessage { action = message.action };
        PropertyInfo payload;
        // An action with no payload member (the arena's region rank, spy) is answered with its action alone.
        if (!Payloads.TryGetValue(message.action, out payload)) return answer;
        JsonElement reply;
        object envelope = data.replies.TryGetValue(message.action.ToString(), out reply)
            ? reply.Deserialize(payload.PropertyType, options) : Activator.CreateInstance(payload.PropertyType);
        PropertyInfo commonMember = payload.PropertyType.GetProperty("commonResponse");
        var common = (PBCommonResponse)commonMember.GetValue(envelope) ?? new PBCommonResponse();
        common.success = true;
        commonMember.SetValue(envelope, common);
        PropertyInfo responseMember = payload.PropertyType.GetProperty("response");
        responseMember.SetValue(envelope, responseMember.GetValue(envelope) ?? Activator.CreateInstance(responseMember.PropertyType));
        payload.SetValue(answer, envelope);

        switch (message.action)
        {
            case PBBaseMessage.Action.CheckVersion:
                var version = answer.checkVersion.response;
                version.mustUpgrade = false;
                version.needUpgrade = false;
                version.basechecksum = "";
                version.pchecksum = "";
                // The bundles are fetched from here too: a GET carries no messages, so each is empty.
                version.bundleUrl = "http://127.0.0.1:" + port + "/bundles/";
                version.backupBundleUrl = version.bundleUrl;
                break;
            case PBBaseMessage.Action.GetServerList:
                var request = message.getServerList.request;
                var servers = answer.getServerList.response;
                servers.servers.Add(new PBViewServer { serverId = 1, name = "127.0.0.1", url = "127.0.0.1:" + port + "/api/", status = 0 });
                servers.userServers.Add(new PBViewUserServerInfo { serverId = "1", serverIdInt = 1, email = request.email, userName = data.city.userInfo.name });
                servers.account = new PBViewUserAccount { id = data.city.userInfo.id, email = request.email, password = request.password, lastServerId = 1, lastUserName = data.city.userInfo.name };
                servers.lastServerIdInt = 1;
                servers.suggestServerIdInt = 1;
                break;
            case PBBaseMessage.Action.Login:
                answer.login.response.token = Guid.NewGuid().ToString("N");
                common.city = data.city;
                if (message.login.commonRequest == null || message.login.commonRequest.confVersion != data.conf.version)
                {
                    common.conf = conf;
                }
                break;
            case PBBaseMessage.Action.Pay3PartyReceipt:
                common.success = false;
                break;
        }
        return answer;
    }

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8082;
        var server = new GameServer(port, Path.Combine(AppContext.BaseDirectory, "GameServer.json"));
        server.Start();
        Console.WriteLine("GameServer: listening on http://127.0.0.1:" + port + "/");
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }
}
