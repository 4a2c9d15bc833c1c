using System;
using System.Net;
using Newtonsoft.Json;
using RestSharp;

namespace Tawi50Generator
{
    /// <summary>
    /// Calls of the registration web service at Program.PathWebServiceHome.
    /// </summary>
    public class CallWS
    {
        /// <summary>
        /// The registration with its address, for reg_ref_no and the login. An error answer throws
        /// SWCException with the service's errorCode and errorMessage; no answer throws the
        /// transport's exception.
        /// </summary>
        public IRestResponse registerInfo(string regRefNo, string username, string password)
        {
            RestClient client = new RestClient(Program.PathWebServiceHome);
            RestRequest request = new RestRequest("registerInfo", Method.POST);
            request.AddJsonBody(new { reg_ref_no = regRefNo, username = username, password = password });

            IRestResponse response = client.Execute(request);
            if (response.ErrorException != null)
                throw response.ErrorException;
            if (!response.IsSuccessful)
            {
                dynamic error = JsonConvert.DeserializeObject<dynamic>(response.Content);
                throw new SWCException((string)error.errorCode, (string)error.errorMessage);
            }
            return response;
        }

        /// <summary>
        /// True when the service answers, through the given proxy when useSystemProxies is set.
        /// </summary>
        public bool testConnection(bool useSystemProxies, string host, int port, bool authRequired, string user, string password)
        {
            RestClient client = new RestClient(Program.PathWebServiceHome);
            if (useSystemProxies)
            {
                WebProxy proxy = new AlwaysProxy(host, port);
                if (authRequired)
                    proxy.Credentials = new NetworkCredential(user, password);
                client.Proxy = proxy;
            }
            return client.Execute(new RestRequest(Method.GET)).IsSuccessful;
        }

        /// <summary>
        /// Sends every request through the proxy. WebProxy lets loopback addresses bypass it, so a
        /// service on this machine would answer even through a proxy that is down.
        /// </summary>
        private class AlwaysProxy : WebProxy, IWebProxy
        {
            public AlwaysProxy(string host, int port) : base(host, port)
            {
            }

            Uri IWebProxy.GetProxy(Uri destination)
            {
                return Address;
            }

            bool IWebProxy.IsBypassed(Uri host)
            {
                return false;
            }
        }
    }
}
