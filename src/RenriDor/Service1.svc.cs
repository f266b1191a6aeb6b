/*
 * Exposes web endpoints over JSON. Three of them read a raw request stream, hand the parsed body
 * to a mapping object and return that mapper's string as JSON. The encrypt endpoint gets an access
 * token and sends the encrypted proposal form with it to one remote endpoint. When previous
 * policies are supplied and a second token succeeds, it also sends each policy, encrypted, to
 * another endpoint. It gathers the decrypted answers into one JSON reply. Tokens, request and
 * response strings and the result list are kept in instance fields that later steps of the same
 * call read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Text;
using System.IO;
using Newtonsoft.Json;

namespace RenriDor
{
    /// <summary>
    /// Each endpoint writes its reply through WebOperationContext.Current, so these methods only
    /// work inside a web-hosted operation call.
    /// </summary>
    public class Service1 : IService1
    {
        /// <summary>
        /// Holds the most recent decrypted payload, first for the new-business reply and then for
        /// each portability reply in turn.
        /// </summary>
        private string Decryptedresponse = string.Empty;
        private string final_response = string.Empty;
        private string encryptedreq = string.Empty;
        private string encryptedresp = string.Empty;
        private string portencryptedresp = string.Empty;

        System.ServiceModel.Channels.Message MappingResponse;
        System.ServiceModel.Channels.Message Decrypted;
        /// <summary>
        /// The same key is used both to encrypt outgoing bodies and to decrypt incoming payloads,
        /// so both remote endpoints must share it.
        /// </summary>
        string encryptionKey = System.Configuration.ConfigurationManager.AppSettings["encryptionKey"];
        /// <summary>
        /// The ?? fallback applies only when the app setting is missing entirely; an empty setting
        /// is used as it stands.
        /// </summary>
        string gettokenURl = System.Configuration.ConfigurationManager.AppSettings["gettokenURl"] ?? "https://api-gateway.example/NB/Attributem_GetToken";
        string processhealthurl = System.Configuration.ConfigurationManager.AppSettings["processhealthurl"] ?? "https://api-gateway.example/NB/Attributem_Processfile";
        string gettokenURlport = System.Configuration.ConfigurationManager.AppSettings["gettokenURlport"] ?? "https://api-gateway.example/NB/Valtevex_Port_get_token";
        string processhealthport = System.Configuration.ConfigurationManager.AppSettings["processhealthport"] ?? "https://api-gateway.example/NB/Valtevex_Port_processpdfenc";
        /// <summary>
        /// Filled by reference from calldataApi and then tested for the "OK_" or "BadRequest_"
        /// markers.
        /// </summary>
        string gettokenResponse = string.Empty;
        string gettokenResponseport = string.Empty;

        string client_id = System.Configuration.ConfigurationManager.AppSettings["client_id"];
        string client_secret = System.Configuration.ConfigurationManager.AppSettings["client_secret"];
        
        string client_id_port = System.Configuration.ConfigurationManager.AppSettings["client_id_port"];
        string client_secret_port = System.Configuration.ConfigurationManager.AppSettings["client_secret_port"];
        /// <summary>
        /// Set from the access_token field of a successful token reply and passed to wwwformdataApi
        /// with each encrypted body.
        /// </summary>
        string headerkey = string.Empty;
        string headerkeyport = string.Empty;


        string decryptedresp = string.Empty;
        string portdecryptedresp = string.Empty;

        APIRequest api = new APIRequest();
        string response = string.Empty;
        string attributamreqest = string.Empty;
        AttributamEncryptedReq attributamEncrypted = new AttributamEncryptedReq();
        ActiveoneMapping activeoneMapping = new ActiveoneMapping();
        ActivHealthMapping ActivHealthMapping = new ActivHealthMapping();
        ActivsecureMapping activsecureMapping = new ActivsecureMapping();
        /// <summary>
        /// Collects the decrypted new-business text in Newbusiness and the decrypted portability
        /// texts in port, and is serialized whole as the success reply.
        /// </summary>
        Requestlist requestlist = new Requestlist();
        string array = string.Empty;
        /// <summary>
        /// Reads the entire body, trims surrounding whitespace, parses it as untyped JSON and
        /// returns the mapper's string unchanged; a body that is not valid JSON makes the
        /// deserializer throw before the mapper runs.
        /// </summary>
        public Message ActivOne(Stream Request)
        {
            StreamReader str = new StreamReader(Request);
            string req = str.ReadToEnd();
            req = req.Trim();
            var data = JsonConvert.DeserializeObject<dynamic>(req);
            response = activeoneMapping.activonemapping(data);
            MappingResponse = WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", Encoding.UTF8);
            return (MappingResponse);
        }

        /// <summary>
        /// Same pipeline as ActivOne, but the parsed body goes to the ActivHealth mapper.
        /// </summary>
        public Message ActivHealth(Stream Request)
        {
            StreamReader str = new StreamReader(Request);
            string req = str.ReadToEnd();
            req = req.Trim();
            var data = JsonConvert.DeserializeObject<dynamic>(req);
            response = ActivHealthMapping.activhealthmapping(data);
            MappingResponse = WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", Encoding.UTF8);
            return (MappingResponse);
        }

        /// <summary>
        /// Same pipeline as ActivOne, but the parsed body goes to the ActivSecure mapper.
        /// </summary>
        public Message ActivSecure(Stream Request)
        {
            StreamReader str = new StreamReader(Request);
            string req = str.ReadToEnd();
            req = req.Trim();
            var data = JsonConvert.DeserializeObject<dynamic>(req);
            response = activsecureMapping.activsecureMapping(data);
            MappingResponse = WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", Encoding.UTF8);
            return (MappingResponse);
        }

        /// <summary>
        /// Steps run in a fixed order: primary token, encrypted new-business post, portability
        /// token, then one post per previous policy. Later steps read the fields that earlier steps
        /// filled.
        /// </summary>
        public Message encrypt(AttributemReq attributemReq)
        {
            api.calldataApi(gettokenURl, client_id, client_secret, ref gettokenResponse);
            // A reply counts as successful only if it contains "OK_", and that marker is removed
            // before the rest is parsed as JSON.
            if(gettokenResponse.Contains("OK_"))
            {
                var accesstoken = JsonConvert.DeserializeObject<dynamic>(gettokenResponse.Replace("OK_", ""));
                headerkey = accesstoken.access_token;

                // ToString is called on both proposal values, so a missing file name or form
                // throws instead of sending an empty field.
                attributamEncrypted.pdf_name = attributemReq.proposalFileName.ToString();
                attributamEncrypted.pdf_content = attributemReq.proposalForm.ToString();
                // company_name is always sent as an empty string on the new-business request.
                attributamEncrypted.company_name = "";
                attributamreqest = JsonConvert.SerializeObject(attributamEncrypted);
                encryptedreq = encrypt_decrypt.Encrypt(attributamreqest, encryptionKey);

                api.wwwformdataApi(processhealthurl, encryptedreq, headerkey, ref encryptedresp);
                // The portability token is requested even when no previous policies were supplied,
                // because its result feeds the error checks below.
                api.calldataApi(gettokenURlport, client_id_port, client_secret_port, ref gettokenResponseport);

                // All three conditions must hold; if any fails, control falls to the else branch,
                // which decides which error or partial result to return.
                if (encryptedresp.Contains("OK_") && gettokenResponseport.Contains("OK_") && attributemReq.previousPolicy != null) 
                {
                    // A fresh list is created here, so portability results from an earlier call on
                    // this instance are not carried into this reply.
                    requestlist.port = new List<dynamic>();
                    dynamic newbusiness_resp = JsonConvert.DeserializeObject<dynamic>(encryptedresp.Replace("OK_", ""));
                    // Here the whole payload is decrypted, while portability replies below decrypt
                    // payload.response; the two endpoints nest their result differently.
                    Decryptedresponse = encrypt_decrypt.Decrypt(newbusiness_resp.payload.ToString(), encryptionKey);
                    requestlist.Newbusiness = Decryptedresponse;

                    var accesstokenport = JsonConvert.DeserializeObject<dynamic>(gettokenResponseport.Replace("OK_", ""));

                    headerkeyport = accesstokenport.access_token;

                    // Policies are posted in list order. For example, with two policies where the
                    // second fails, the loop returns that failure text and drops the first
                    // policy's result and the new-business result.
                    for (int i = 0; i < attributemReq.previousPolicy.Count; i++)
                    {
                        PortabilityEncryptedReq portabilityEncryptedReq = new PortabilityEncryptedReq();
                        portabilityEncryptedReq.pdf_name = attributemReq.previousPolicy[i].fileName.ToString() ;
                        portabilityEncryptedReq.pdf_content = attributemReq.previousPolicy[i].policyCopy.ToString();
                        portabilityEncryptedReq.insurance_company = attributemReq.previousPolicy[i].insurerName.ToString();

                        // attributamreqest and encryptedreq are reused, so they hold only the
                        // latest policy's request after each pass.
                        attributamreqest = JsonConvert.SerializeObject(portabilityEncryptedReq);
                        encryptedreq = encrypt_decrypt.Encrypt(attributamreqest, encryptionKey);
                        api.wwwformdataApi(processhealthport, encryptedreq, headerkeyport, ref portencryptedresp);
                        if (portencryptedresp.Contains("OK_")) 
                        {
                            dynamic newbusiness_port = JsonConvert.DeserializeObject<dynamic>(portencryptedresp.Replace("OK_", ""));
                            Decryptedresponse = encrypt_decrypt.Decrypt(newbusiness_port.payload.response.ToString(), encryptionKey);
                            requestlist.port.Add(Decryptedresponse);

                        }
                        else
                        {
                            Decrypted = WebOperationContext.Current.CreateTextResponse("Valtevex failure - " + portencryptedresp, "text/plain; charset=utf-8", Encoding.UTF8);
                            return (Decrypted);
                        }
                    }
                    // Produces one JSON object whose Newbusiness holds the decrypted new-business
                    // text and whose port lists one decrypted text per policy, in input order.
                    response = JsonConvert.SerializeObject(requestlist);
                    Decrypted = WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", Encoding.UTF8);
                    return (Decrypted);
                }
                else
                {
                    // The portability token is checked first, so its BadRequest, or any failure
                    // when previous policies were given, is reported even when the new-business
                    // result succeeded.
                    if (gettokenResponseport.Contains("BadRequest_") || (attributemReq.previousPolicy != null && !gettokenResponseport.Contains("OK_")))
                    {
                        Decrypted = WebOperationContext.Current.CreateTextResponse("Valtevex failure - " + gettokenResponseport, "text/plain; charset=utf-8", Encoding.UTF8);
                        return (Decrypted);
                    }
                    else if (encryptedresp.Contains("BadRequest_"))
                    {
                        Decrypted = WebOperationContext.Current.CreateTextResponse("Valtevex failure - " + encryptedresp, "text/plain; charset=utf-8", Encoding.UTF8);
                        return (Decrypted);
                    }
                    else if (encryptedresp.Contains("OK_"))
                    {
                        dynamic newbusiness_resp = JsonConvert.DeserializeObject<dynamic>(encryptedresp.Replace("OK_", ""));
                        Decryptedresponse = encrypt_decrypt.Decrypt(newbusiness_resp.payload.ToString(), encryptionKey);

                        requestlist.Newbusiness = Decryptedresponse;
                        response = JsonConvert.SerializeObject(requestlist);
                        Decrypted = WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", Encoding.UTF8);
                        return (Decrypted);
                    }
                    else
                    {
                        // Used when the new-business reply carries neither marker, so the caller
                        // gets a structured JSON error rather than the raw text.
                        string quote = "Encryption Level Error Occured...!";
                        response = creatersponse("", quote, "Error Occured in processing...!");
                        Decrypted = WebOperationContext.Current.CreateTextResponse(response, "application/json; charset=utf-8", Encoding.UTF8);
                        return (Decrypted);
                    }
                }
            }
            else
            {
                // A failed primary token stops all processing, and the raw token reply is returned
                // as plain text.
                Decrypted = WebOperationContext.Current.CreateTextResponse(gettokenResponse, "text/plain; charset=utf-8", Encoding.UTF8);
                return (Decrypted);
            }
        }

        
        /// <summary>
        /// Builds the JSON error body with inwardNumber always empty and the three arguments
        /// trimmed; a null argument throws at its ToString call.
        /// </summary>
        public string creatersponse(string QuoteNumber, string Error, string Status)
        {
            AttributamResponse attributamResponse = new AttributamResponse();
            attributamResponse.inwardNumber = "";
            attributamResponse.Error = Error.ToString().Trim();
            attributamResponse.Status = Status.ToString().Trim();
            attributamResponse.QuoteNumber = QuoteNumber.ToString().Trim();
            string res = JsonConvert.SerializeObject(attributamResponse);
            return res;
        }
    }
}
