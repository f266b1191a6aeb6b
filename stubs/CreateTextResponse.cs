// Stand-in for the one member of WCF that Mono lacks: WebOperationContext.CreateTextResponse.
// It is compiled into RenriDor (see src/RenriDor.csproj), so that Service1's calls bind to this
// extension method as written. Mono's web encoder writes a raw reply only from its own message
// type WebMessageFormatter+RawMessage, so that is the message built here.
using System.IO;
using System.Net;
using System.ServiceModel.Channels;
using System.Text;

namespace System.ServiceModel.Web
{
    public static class WebOperationContextExtensions
    {
        static readonly Type RawMessage = typeof(WebOperationContext).Assembly.GetType("System.ServiceModel.Dispatcher.WebMessageFormatter+RawMessage", true);

        /// <summary>
        /// A reply whose body is the text's bytes in that encoding and whose Content-Type is
        /// contentType.
        /// </summary>
        public static Message CreateTextResponse(this WebOperationContext context, string text, string contentType, Encoding encoding)
        {
            Message message = (Message)Activator.CreateInstance(RawMessage, new MemoryStream(encoding.GetBytes(text)));
            message.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Raw));
            HttpResponseMessageProperty http = new HttpResponseMessageProperty();
            http.Headers[HttpResponseHeader.ContentType] = contentType;
            message.Properties.Add(HttpResponseMessageProperty.Name, http);
            return message;
        }
    }
}
