// Stand-in for the document-reading service (new-business and portability readers), which can't be
// had here. Reading a scanned form is what no package here does, so its reading is plain: a
// document whose bytes are JSON text (the form as the reader hands it back) is its own read-out,
// and anything else can't be read. Tokens, the encrypted payloads and the error replies are real.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backends
{
    public class DocumentReaderStandIn : HttpStandIn
    {
        public const int Port = 8733;
        const string ProcessFile = "/NB/Attributem_Processfile";
        const string PortabilityProcess = "/NB/Valtevex_Port_processpdfenc";

        // The key text that the service shares with its client.
        const string EncryptionKey = "<encryption-key>";

        /// <summary>
        /// The client registered at each token path: its id and secret.
        /// </summary>
        public readonly Dictionary<string, string[]> Clients = new Dictionary<string, string[]>
        {
            { "/NB/Attributem_GetToken", new[] { "<client-id>", "<client-secret>" } },
            { "/NB/Valtevex_Port_get_token", new[] { "<port-client-id>", "<port-client-secret>" } },
        };

        // Each issued token and the process path it opens.
        readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        protected override HttpStatusCode Handle(string path, HttpListenerRequest request, HttpContent content, out string reply, out string contentType)
        {
            contentType = "application/json";
            string[] client;
            if (Clients.TryGetValue(path, out client))
            {
                Dictionary<string, string> fields = content.ReadAsMultipartAsync().Result.Contents
                    .ToDictionary(part => part.Headers.ContentDisposition.Name.Trim('"'), part => part.ReadAsStringAsync().Result);
                string id, secret;
                fields.TryGetValue("client_id", out id);
                fields.TryGetValue("client_secret", out secret);
                if (id != client[0] || secret != client[1])
                {
                    reply = "{\"error\": \"invalid_client\"}";
                    return HttpStatusCode.Unauthorized;
                }
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = path == "/NB/Attributem_GetToken" ? ProcessFile : PortabilityProcess;
                reply = JsonConvert.SerializeObject(new { access_token = token, token_type = "Bearer" });
                return HttpStatusCode.OK;
            }
            if (path != ProcessFile && path != PortabilityProcess)
            {
                reply = "{\"error\": \"not_found\"}";
                return HttpStatusCode.NotFound;
            }

            string authorization = request.Headers["Authorization"] ?? "";
            string opens;
            if (!authorization.StartsWith("Bearer ") || !tokens.TryGetValue(authorization.Substring(7), out opens) || opens != path)
            {
                reply = "{\"error\": \"invalid_token\"}";
                return HttpStatusCode.Unauthorized;
            }

            JObject document;
            try
            {
                document = JObject.Parse(Decrypt(content.ReadAsFormDataAsync().Result["payload"]));
            }
            catch (Exception)
            {
                reply = "{\"error\": \"payload does not decrypt\"}";
                return HttpStatusCode.BadRequest;
            }

            string readOut;
            try
            {
                readOut = Encoding.UTF8.GetString(Convert.FromBase64String((string)document["pdf_content"]));
                JObject.Parse(readOut);
            }
            catch (Exception)
            {
                reply = JsonConvert.SerializeObject(new { error = "document can't be read", pdf_name = (string)document["pdf_name"] });
                return HttpStatusCode.BadRequest;
            }

            if (path == ProcessFile)
            {
                reply = JsonConvert.SerializeObject(new { payload = Encrypt(readOut) });
            }
            else
            {
                reply = JsonConvert.SerializeObject(new { payload = new { response = Encrypt(readOut) } });
            }
            return HttpStatusCode.OK;
        }

        // Base64 of a random 16-byte IV followed by the AES-256-CBC (PKCS7) ciphertext of the UTF-8
        // text; the key is SHA-256 of the UTF-8 key text.
        static string Encrypt(string text)
        {
            using (Aes aes = NewAes())
            {
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = NewAes())
            {
                aes.IV = data.Take(16).ToArray();
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
            }
        }

        static Aes NewAes()
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(EncryptionKey));
            }
            return aes;
        }
    }
}
