/*
 * Creates protobuf request messages with their common header filled in. BuildBasicMessage uses
 * reflection to give a new T a fresh PBCommonRequest and a fresh nested PBRequest.
 * BuildCommonMessage then adds the session token and, when a token exists, the mail checksum, the
 * instance MD5 and the config version. BuildLoginMessage adds only the instance MD5. The instance
 * MD5 for common messages is hashed once, in the static constructor, and shared by all calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    /// <summary>
    /// Singleton pattern
    /// </summary>
    public class HttpMessageBuilder
    {
        public static HttpMessageBuilder Instance { get; } = new HttpMessageBuilder();

        private static byte[] instanceMD5;

        private HttpMessageBuilder()
        {
        }

        static HttpMessageBuilder()
        {
            var md5Builder = new MD5CryptoServiceProvider();
            instanceMD5 = md5Builder.ComputeHash(Encoding.UTF8.GetBytes("always-pull"));
        }

        public T BuildCommonMessage<T>()
        where T : class, new()
        {
            PBCommonRequest commonRequest;

            var msg = BuildBasicMessage<T>(out commonRequest);

            commonRequest.token = DataSysUser.Token;
            // Without a token, only the null token is set, and md5, instanceMd5 and confVersion
            // keep their defaults.
            if (commonRequest.token != null)
            {
                commonRequest.md5 = MailController.Instance.Checksum;
                Logger.Log("Sent mailing checksum: " + BitConverter.ToString(commonRequest.md5));

                commonRequest.instanceMd5 = instanceMD5;
                commonRequest.instanceMd5Specified = true;

                // If the LocalAccount entry is not a DataSysLocalAccount, the as cast yields null
                // and the next call throws NullReferenceException.
                var localAccountDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
                commonRequest.confVersion = localAccountDataSys.GetConfVersionID();
            }

            return msg;
        }

        public T BuildLoginMessage<T>()
            where T : class, new()
        {
            PBCommonRequest commonRequest;

            var msg = BuildBasicMessage<T>(out commonRequest);

            // Hashes the same string as the static constructor, so the login header carries the
            // same bytes as instanceMD5.
            var md5BuilderForDebugServer = new MD5CryptoServiceProvider();
            var md5Data = md5BuilderForDebugServer.ComputeHash(Encoding.UTF8.GetBytes("always-pull"));
            commonRequest.instanceMd5Specified = true;
            commonRequest.instanceMd5 = md5Data;
            Logger.Log("Sent instance checksum(on login): " + BitConverter.ToString(commonRequest.instanceMd5));

            return msg;
        }

        //Internal use
        private T BuildBasicMessage<T>(out PBCommonRequest commonRequest)
            where T : class, new()
        {
            // T must expose properties named commonRequest and request and a nested type named
            // PBRequest. A missing property makes SetValue throw NullReferenceException, and a
            // missing nested type makes CreateInstance throw ArgumentNullException.
            commonRequest = new PBCommonRequest();
            var I_T = typeof(T);
            T msg = new T();
            var pInfo = I_T.GetProperty("commonRequest");
            pInfo.SetValue(msg, commonRequest, null);

            var I_PBRequest = I_T.GetNestedType("PBRequest");
            var request = Activator.CreateInstance(I_PBRequest);
            var pInfoFurther = I_T.GetProperty("request");
            pInfoFurther.SetValue(msg, request, null);

            return msg;
        }
    }
}
