// Stand-in for the maker's update server: answers CheckForUpdates' request
// (?productId=..&build=..&osVersion=..) from the product id, latest build, version name and
// download address it is started with.
using System;
using System.Net;
using System.Text;
using System.Threading;
using UpdateServer.Server.Models;
using Welrizo.Common.Serialization;
using Welrizo.Mvc.Models;

namespace UpdateServer
{
    public enum ErrorCode
    {
        MalformedRequest = 1,
        UnknownProduct = 2
    }

    public class UpdateServerHost
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly int productId;
        private readonly int latestBuild;
        private readonly string name;
        private readonly string downloadUrl;

        public UpdateServerHost(string prefix, int productId, int latestBuild, string name, string downloadUrl)
        {
            listener.Prefixes.Add(prefix);
            this.productId = productId;
            this.latestBuild = latestBuild;
            this.name = name;
            this.downloadUrl = downloadUrl;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var query = context.Request.QueryString;
            object body;
            if (!int.TryParse(query["productId"], out int requestedProduct) || !int.TryParse(query["build"], out int build))
            {
                context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                body = new ErrorCodeResource { Code = (int)ErrorCode.MalformedRequest };
            }
            else if (requestedProduct != productId)
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                body = new ErrorCodeResource { Code = (int)ErrorCode.UnknownProduct };
            }
            else
            {
                body = new CheckForUpdatesResponse { NewVersionAvailable = latestBuild > build, Name = name, DownloadUrl = downloadUrl };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(Serializer.ObjectToXmlString(body));
            context.Response.ContentType = "application/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: UpdateServer.exe PREFIX PRODUCT_ID LATEST_BUILD NAME DOWNLOAD_URL");
                Console.Error.WriteLine("  e.g. UpdateServer.exe http://127.0.0.1:8731/ 1 9999 \"3.3 Build 9999\" http://127.0.0.1:8731/download");
                return 2;
            }
            new UpdateServerHost(args[0], int.Parse(args[1]), int.Parse(args[2]), args[3], args[4]).Start();
            Console.WriteLine("Update server stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
