/*
 * Wraps outgoing HTTP calls in blocking methods that return true or false and pass text back
 * through a ref string. The HttpWebRequest methods send JSON. GETApi only reads the body, while
 * POSTApi and OmniApi first write a UTF-8 body and, on an HTTP error status, return the server's
 * error body rather than the exception message. The two HttpClient methods post form data, prefix
 * the body with the status name, and return true whenever the server answers. Calls share no
 * state, because each one builds its own request or client.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace RenriDor
{
    public class APIRequest
    {
        /// <summary>
        /// On success responseXML holds the whole response body and true is returned. On any
        /// failure, including an HTTP error status, which GetResponse raises as an exception, it
        /// holds the exception message and false is returned. Callers must check the return value
        /// before parsing the text.
        /// </summary>
        public bool GETApi(string url, ref string responseXML)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.ContentType = "application/json";
                // Timeout is in milliseconds, so 100000 allows 100 seconds for a response.
                request.Timeout = 100000;
                // A null proxy sends the request directly, bypassing any proxy configured for the
                // process.
                request.Proxy = null;

                using (WebResponse response = request.GetResponse())
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                    var responseText = sr.ReadToEnd();
                    responseXML = responseText;
                    if (response != null) response.Close();
                }
                return true;

            }
            catch (Exception ex)
            {
                responseXML = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Posts requestJson as a UTF-8 JSON body. If the request stream cannot be obtained, it
        /// returns false and leaves responseXML as the caller passed it.
        /// </summary>
        public bool POSTApi(string url, string requestJson, ref string responseXML)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.Method = "POST";
                request.Proxy = null;
                request.ProtocolVersion = HttpVersion.Version11;
                request.ContentType = "application/json";

                // ContentLength must equal the number of bytes written below, so it is counted in
                // UTF-8 bytes, not characters. For example, "é" is one character but two bytes.
                request.ContentLength = System.Text.Encoding.UTF8.GetByteCount(requestJson);
                // 180000 milliseconds is three minutes.
                request.Timeout = 180000;

                using (Stream stream = request.GetRequestStream())
                {
                    if (stream == null)
                    {
                        return false;
                    }
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(requestJson);
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }

                try
                {
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader streamReader = new StreamReader(response.GetResponseStream());
                    var response_text = streamReader.ReadToEnd();
                    responseXML = response_text;
                    // Closing the response releases its connection: only two connections to a
                    // host are open at once by default, so one left open stalls the third request.
                    response.Close();
                    return true;
                }
                catch (WebException ex)
                {
                    // GetResponse also raises WebException for 4xx and 5xx statuses, and the
                    // attached Response carries the server's body explaining the rejection.
                    // Response is null when no reply arrived, such as on a timeout or a refused
                    // connection, so only the message is available.
                    HttpWebResponse errorResponse = ex.Response as HttpWebResponse;
                    if (errorResponse != null)
                    {
                        using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream()))
                        {
                            var errorResponseText = reader.ReadToEnd();
                            responseXML = errorResponseText;
                        }
                    }
                    else
                    {
                        responseXML = ex.Message;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Failures before any response end here, such as a malformed url or an error while
                // writing the body.
                responseXML = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Follows the same flow and results as POSTApi, but adds Username and Password headers to
        /// every request. It leaves Proxy unset, so the default proxy settings apply.
        /// </summary>
        public bool OmniApi(string url, string requestJson, ref string responseXML)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.Method = "POST";
                request.Headers.Add("Username", "<USERNAME>");
                request.Headers.Add("Password", "<PASSWORD>"); request.ProtocolVersion = HttpVersion.Version11;
                request.ContentType = "application/json";

                request.ContentLength = System.Text.Encoding.UTF8.GetByteCount(requestJson);
                request.Timeout = 180000;

                using (Stream stream = request.GetRequestStream())
                {
                    if (stream == null)
                    {
                        return false;
                    }
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(requestJson);
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }

                try
                {
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader streamReader = new StreamReader(response.GetResponseStream());
                    var response_text = streamReader.ReadToEnd();
                    responseXML = response_text;
                    response.Close();
                    return true;
                }
                catch (WebException ex)
                {
                    HttpWebResponse errorResponse = ex.Response as HttpWebResponse;
                    if (errorResponse != null)
                    {
                        using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream()))
                        {
                            var errorResponseText = reader.ReadToEnd();
                            responseXML = errorResponseText;
                        }
                    }
                    else
                    {
                        responseXML = ex.Message;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                responseXML = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Posts client_id and client_secret as multipart form fields. response becomes the status
        /// name, an underscore and the body, e.g. "OK_{...}" or "Unauthorized_...". True means only
        /// that the server replied, so callers must read the prefix; false means no reply, and
        /// response then holds the exception message.
        /// </summary>
        public bool calldataApi(string url, string client_id, string client_secret, ref string response)
        {
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    using (var content = new MultipartFormDataContent())
                    {
                        content.Add(new StringContent(client_id), "client_id");
                        content.Add(new StringContent(client_secret), "client_secret");
                        // .Result blocks the calling thread until the reply arrives.
                        var result = httpClient.PostAsync(url, content).Result;
                        response = result.StatusCode.ToString() + "_" + result.Content.ReadAsStringAsync().Result;

                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                response = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends key as a Bearer token and payload as a single form field named payload. Results
        /// use the same status_body format as calldataApi.
        /// </summary>
        public bool wwwformdataApi(string url, string payload, string key, ref string response)
        {
            try
            {

                using (var httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + key);
                    // UrlEncode escapes the payload so it stays one field value: {"a":1} becomes
                    // payload=%7B%22a%22%3A1%7D, and spaces become +.
                    var urlEncodedPayload = "payload=" + WebUtility.UrlEncode(payload);
                    var content = new StringContent(urlEncodedPayload, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
                    var result = httpClient.PostAsync(url, content).Result;
                    response = result.StatusCode.ToString() + "_" + result.Content.ReadAsStringAsync().Result;

                }
                return true;
            }

            catch (Exception ex)
            {
                response = ex.Message;
                return false;
            }
        }

    }
}
