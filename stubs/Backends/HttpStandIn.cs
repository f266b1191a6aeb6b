// Part of the stand-ins (stubs/Backends): the small HTTP server that the quote API and
// document-reading stand-ins answer through, on 127.0.0.1.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;

namespace Backends
{
    public abstract class HttpStandIn
    {
        readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// Answers one request: the reply's status, its body in reply and its content type.
        /// </summary>
        protected abstract HttpStatusCode Handle(string path, HttpListenerRequest request, HttpContent content, out string reply, out string contentType);

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Answer(context));
                }
            }) { IsBackground = true }.Start();
        }

        void Answer(HttpListenerContext context)
        {
            HttpContent content = new StreamContent(context.Request.InputStream);
            if (context.Request.ContentType != null)
            {
                content.Headers.ContentType = MediaTypeHeaderValue.Parse(context.Request.ContentType);
            }
            string reply;
            string contentType;
            HttpStatusCode status;
            try
            {
                status = Handle(context.Request.Url.AbsolutePath, context.Request, content, out reply, out contentType);
            }
            catch (Exception ex)
            {
                status = HttpStatusCode.BadRequest;
                reply = "{\"error\": \"" + ex.GetType().Name + "\"}";
                contentType = "application/json";
            }
            byte[] body = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = (int)status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
