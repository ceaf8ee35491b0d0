namespace Welvarix.EST
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;

    using Welvarix.EST.ApiTest;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    #endregion

    /// <summary>
    /// The client of the connectivity server: each call posts one JSON request to the server
    /// address followed by the call's name, and returns the JSON reply.
    /// </summary>
    internal static class exesHelper
    {
        #region Methods

        /// <summary>
        /// Logs in.
        /// </summary>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="application">The application.</param>
        /// <param name="alias">The database alias.</param>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <param name="resultTimeout">Receives the session's timeout.</param>
        /// <param name="timeout">The call's timeout in milliseconds.</param>
        /// <returns>The connection ID.</returns>
        public static string Login(
            string serverAddress,
            string apiCode,
            string application,
            string alias,
            string userName,
            string password,
            Dictionary<string, object> requestData,
            ref int resultTimeout,
            int timeout)
        {
            JObject request = new JObject
            {
                ["APICode"] = apiCode,
                ["Application"] = application,
                ["Alias"] = alias,
                ["UserName"] = userName,
                ["Password"] = password,
                ["ExtraParams"] = ExtraParams(requestData)
            };

            JObject reply = JObject.Parse(Post(serverAddress, nameof(Login), request, timeout));
            resultTimeout = (int)reply["Timeout"];
            return (string)reply["ConnectionID"];
        }

        /// <summary>
        /// Gets one package of a service's rows as a data set.
        /// </summary>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="connectionID">The connection ID from Login.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="service">The service.</param>
        /// <param name="packageNumber">The package number.</param>
        /// <param name="packageSize">The package size.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <param name="timeout">The call's timeout in milliseconds.</param>
        /// <returns>The reply.</returns>
        public static string GetData(
            string serverAddress,
            string connectionID,
            string apiCode,
            string service,
            int packageNumber,
            int packageSize,
            Dictionary<string, object> requestData,
            int timeout)
        {
            JObject request = PackageRequest(connectionID, apiCode, service, packageNumber, packageSize, requestData);
            return Post(serverAddress, nameof(GetData), request, timeout);
        }

        /// <summary>
        /// Gets one package of a service's rows with its paging facts.
        /// </summary>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="connectionID">The connection ID from Login.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="service">The service.</param>
        /// <param name="packageNumber">The package number.</param>
        /// <param name="packageSize">The package size.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <param name="timeout">The call's timeout in milliseconds.</param>
        /// <returns>The reply.</returns>
        public static string GetJSONData(
            string serverAddress,
            string connectionID,
            string apiCode,
            string service,
            int packageNumber,
            int packageSize,
            Dictionary<string, object> requestData,
            int timeout)
        {
            JObject request = PackageRequest(connectionID, apiCode, service, packageNumber, packageSize, requestData);
            return Post(serverAddress, nameof(GetJSONData), request, timeout);
        }

        /// <summary>
        /// Gets one package of the rows that a query selects.
        /// </summary>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="connectionID">The connection ID from Login.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="service">The service.</param>
        /// <param name="packageNumber">The package number.</param>
        /// <param name="packageSize">The package size.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <param name="query">The query.</param>
        /// <param name="timeout">The call's timeout in milliseconds.</param>
        /// <returns>The reply.</returns>
        public static string GetRemoteQueryData(
            string serverAddress,
            string connectionID,
            string apiCode,
            string service,
            int packageNumber,
            int packageSize,
            Dictionary<string, object> requestData,
            string query,
            int timeout)
        {
            JObject request = PackageRequest(connectionID, apiCode, service, packageNumber, packageSize, requestData);
            request["Query"] = query;
            return Post(serverAddress, nameof(GetRemoteQueryData), request, timeout);
        }

        /// <summary>
        /// Gets the columns of a service's rows.
        /// </summary>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="connectionID">The connection ID from Login.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="service">The service.</param>
        /// <param name="packageNumber">The package number.</param>
        /// <param name="packageSize">The package size.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <param name="timeout">The call's timeout in milliseconds.</param>
        /// <returns>The reply.</returns>
        public static string GetDataSchema(
            string serverAddress,
            string connectionID,
            string apiCode,
            string service,
            int packageNumber,
            int packageSize,
            Dictionary<string, object> requestData,
            int timeout)
        {
            JObject request = PackageRequest(connectionID, apiCode, service, packageNumber, packageSize, requestData);
            return Post(serverAddress, nameof(GetDataSchema), request, timeout);
        }

        /// <summary>
        /// Posts an import buffer to a service.
        /// </summary>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="connectionID">The connection ID from Login.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="service">The service.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <param name="importBuffer">The import buffer.</param>
        /// <param name="timeout">The call's timeout in milliseconds.</param>
        /// <returns>The reply.</returns>
        public static string PostData(
            string serverAddress,
            string connectionID,
            string apiCode,
            string service,
            Dictionary<string, object> requestData,
            string importBuffer,
            int timeout)
        {
            JObject request = ServiceRequest(connectionID, apiCode, service, requestData);
            request["ImportBuffer"] = importBuffer;
            return Post(serverAddress, nameof(PostData), request, timeout);
        }

        /// <summary>
        /// Turns the request parameters into a list of <see cref="ExtraParam"/>.
        /// </summary>
        /// <param name="requestData">The request parameters.</param>
        /// <returns>The list, as JSON.</returns>
        private static JArray ExtraParams(Dictionary<string, object> requestData)
        {
            return JArray.FromObject(requestData.Select(pair => new ExtraParam { name = pair.Key, value = pair.Value }));
        }

        /// <summary>
        /// Builds the request of a service call.
        /// </summary>
        /// <param name="connectionID">The connection ID from Login.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="service">The service.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <returns>The request.</returns>
        private static JObject ServiceRequest(string connectionID, string apiCode, string service, Dictionary<string, object> requestData)
        {
            return new JObject
            {
                ["ConnectionID"] = connectionID,
                ["APICode"] = apiCode,
                ["Service"] = service,
                ["ExtraParams"] = ExtraParams(requestData)
            };
        }

        /// <summary>
        /// Builds the request of a service call that asks for one package of rows.
        /// </summary>
        /// <param name="connectionID">The connection ID from Login.</param>
        /// <param name="apiCode">The API code.</param>
        /// <param name="service">The service.</param>
        /// <param name="packageNumber">The package number.</param>
        /// <param name="packageSize">The package size.</param>
        /// <param name="requestData">The request parameters.</param>
        /// <returns>The request.</returns>
        private static JObject PackageRequest(
            string connectionID,
            string apiCode,
            string service,
            int packageNumber,
            int packageSize,
            Dictionary<string, object> requestData)
        {
            JObject request = ServiceRequest(connectionID, apiCode, service, requestData);
            request["PackageNumber"] = packageNumber;
            request["PackageSize"] = packageSize;
            return request;
        }

        /// <summary>
        /// Posts a request and reads the reply; a reply with an error status throws its Error.
        /// </summary>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="method">The call's name.</param>
        /// <param name="request">The request.</param>
        /// <param name="timeout">The call's timeout in milliseconds.</param>
        /// <returns>The reply.</returns>
        private static string Post(string serverAddress, string method, JObject request, int timeout)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(serverAddress + "/" + method);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/json; charset=utf-8";
            webRequest.Timeout = timeout;

            byte[] body = Encoding.UTF8.GetBytes(request.ToString(Formatting.None));
            using (Stream stream = webRequest.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }

            try
            {
                using (WebResponse response = webRequest.GetResponse())
                {
                    return Read(response);
                }
            }
            catch (WebException exception) when (exception.Response != null)
            {
                throw new Exception((string)JObject.Parse(Read(exception.Response))["Error"], exception);
            }
        }

        /// <summary>
        /// Reads a reply's body.
        /// </summary>
        /// <param name="response">The reply.</param>
        /// <returns>The body.</returns>
        private static string Read(WebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        #endregion
    }
}
