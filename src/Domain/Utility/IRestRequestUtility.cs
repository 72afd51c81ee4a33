/*
 * JSON REST request helper; both request methods return the reply as a string.
 */
using System.Collections.Generic;

namespace Daldefen.Domain.Utility
{
    public interface IRestRequestUtility
    {
        string BaseUrl { set; }

        /// <summary>
        /// jsonData defaults to empty and authHeader to null; the secure variant takes no auth
        /// headers.
        /// </summary>
        string HttpJsonRestRequest(string url, string methodType, string jsonData = "",Dictionary<string,string> authHeader = null);

        string HttpJsonSecureRestRequest(string url, string methodType, string jsonData = "");
    }
}
