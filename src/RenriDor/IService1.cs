/*
 * Declares a WCF web contract with four JSON POST endpoints. Three take the raw request body as a
 * Stream; Encrypt takes a deserialized AttributemReq. All return a raw Message, so the
 * implementing class builds each response itself.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace RenriDor
{
    [ServiceContract]
    public interface IService1
    {
        /// <summary>
        /// A Stream parameter gets the body unparsed, so the implementation must read and parse it.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/ActivOne", RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        Message ActivOne(Stream Request);

        /// <summary>
        /// Routing uses the UriTemplate, so the lowercase method name doesn't change the "/Encrypt"
        /// path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/Encrypt", RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        Message encrypt(AttributemReq attributemReq);

        [OperationContract]
        [WebInvoke(UriTemplate = "/ActivHealth", RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        Message ActivHealth(Stream Request);

        [OperationContract]
        [WebInvoke(UriTemplate = "/ActivSecure", RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json, Method = "POST")]
        Message ActivSecure(Stream Request);


    }
}
