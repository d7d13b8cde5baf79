// Stand-in for UnityHTTP's HTTP.Response: the status and body of a reply that Request received.
namespace HTTP
{
	public class Response
	{
		public readonly int status;
		public readonly byte[] Bytes;

		public Response(int status, byte[] bytes)
		{
			this.status = status;
			Bytes = bytes;
		}
	}
}
