/*
 * Sends JSON requests over HTTP to a configurable base address and returns the response body as a
 * string. The secure variant signs the stored key and secret, puts that signature in an
 * Authorization header and delegates to the plain request method. The base address comes from the
 * constructor or BaseUrl and is read at each request, so changing it affects later calls. Web
 * failures are logged and rethrown as a plain Exception carrying the message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using log4net;
using Newtonsoft.Json;
using Daldefen.Common;
using Daldefen.Common.Utility;
using Daldefen.Domain.Security;

namespace Daldefen.Domain.Utility
{
    public class RestRequestUtility : Logable, IRestRequestUtility
    {
        private string _endpoint;
        private Guid _posKey;
        private Guid _posSecret;
        private int _merchantSiteId;
        private string _pointOfSaleType;

        /// <summary>
        /// The defaults let the endpoint be supplied later through BaseUrl.
        /// </summary>
        public RestRequestUtility(string endPoint = "", Guid posKey = default(Guid), Guid posSecret = default(Guid))
        {
            _endpoint = endPoint;
            _posKey = posKey;
            _posSecret = posSecret;
        }

        public string BaseUrl { set { _endpoint = value; } }

        public string HttpJsonRestRequest(string url, string methodType, string jsonData = "", Dictionary<string,string> authHeader = null)
        {
            string content;

            try
            {
                Guard.ArgumentNotNullOrEmpty(url, "url");

                // A path containing "api" nowhere, in any letter case, is combined with the base
                // and an "api" segment; a path that already contains it is combined with the base
                // alone.
                if (!url.ToLower().Contains("api"))
                {
                    url = FormattingUtils.UrlCombine(_endpoint, "api", url);
                }
                else
                {
                    url = FormattingUtils.UrlCombine(_endpoint, url);
                }
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                Log.Info("Connecting: " + url);
                httpWebRequest.Method = methodType;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";

                if (authHeader != null)
                {
                    foreach (var item in authHeader)
                    {
                        httpWebRequest.Headers.Add(item.Key, item.Value);
                    }
                }

                // Only PUT and POST write a body, and the comparison is case-sensitive, so "post"
                // sends none; ContentLength is set from the UTF-8 byte count before the stream is
                // written.
                if (methodType == "PUT" || methodType == "POST")
                {
                    var dataBytes = Encoding.UTF8.GetBytes(jsonData);
                    httpWebRequest.ContentLength = dataBytes.Length;
                    using (var outputStream = httpWebRequest.GetRequestStream())
                    {
                        outputStream.Write(dataBytes, 0, dataBytes.Length);
                    }
                }

                Log.DebugFormat("Request: {0}", JsonConvert.SerializeObject(httpWebRequest));

                // GetResponse throws WebException for non-success status codes, which the catch
                // below turns into a generic Exception.
                using (var httpWebResp = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (var reader = new StreamReader(httpWebResp.GetResponseStream()))
                    {
                        content = reader.ReadToEnd();
                    }
                }
            }
            catch (WebException wex)
            {
                var err = String.Format("Error Connecting to web service: {0}", wex.Message);
                this.Log.Error(err, wex);
                throw new Exception(err);
            }

            this.Log.DebugFormat("Response: {0}", content);

            return content;
        }

        public string HttpJsonSecureRestRequest(string url, string methodType, string jsonData = "")
        {
            var authHeader = new Dictionary<string, string>();

            try
            {
                // The Guids are passed in their default lowercase dashed form, and the signature
                // upper-cases them anyway, so the result depends only on their values.
                var securitySignature = PosApiSignature.CreateSignature(_posKey.ToString(), _posSecret.ToString());
                authHeader.Add("Authorization", securitySignature);

                return HttpJsonRestRequest(url, methodType, jsonData, authHeader);
            }
            catch (WebException ex)
            {
                Log.Error(string.Format("Error Connecting to secure web service : {0}", ex.Message), ex);
                throw new Exception("Failed to connect to Daldefen server.");
            }
        }
    }
}
