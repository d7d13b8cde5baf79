// Stand-in for UnityHTTP's HTTP.Request: sends the request over System.Net.Http.HttpClient.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace HTTP
{
	/// <summary>
	/// Send() starts the request and returns; the caller polls isDone, then reads exception or
	/// response. useCache is kept and ignored.
	/// </summary>
	public class Request
	{
		static readonly HttpClient client = new HttpClient();

		readonly string method;
		readonly string uri;
		readonly byte[] bytes;
		volatile bool done;

		public bool useCache;
		public Response response;
		public Exception exception;

		public bool isDone
		{
			get { return done; }
		}

		public Request(string method, string uri, byte[] bytes)
		{
			this.method = method.ToUpperInvariant();
			this.uri = uri;
			this.bytes = bytes;
		}

		public void Send()
		{
			done = false;
			response = null;
			exception = null;
			Task.Run(async () =>
			{
				try
				{
					var message = new HttpRequestMessage(new HttpMethod(method), uri);
					if (bytes != null)
					{
						message.Content = new ByteArrayContent(bytes);
					}
					using (var reply = await client.SendAsync(message))
					{
						response = new Response((int)reply.StatusCode, await reply.Content.ReadAsByteArrayAsync());
					}
				}
				catch (Exception e)
				{
					exception = e;
				}
				done = true;
			});
		}
	}
}
