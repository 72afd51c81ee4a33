/*
 * Runs RestRequestUtility against a local HttpListener on a free loopback port. The listener
 * records each request's path, content type, Authorization header and body. It answers with the
 * status in _status and a JSON body that echoes the path. This lets tests check the path the
 * utility builds, how it treats an error status, and the header it signs with. Each test gets a
 * new listener, which Dispose closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Daldefen.Domain.Security;
using Daldefen.Domain.Utility;
using Xunit;

namespace Daldefen.Tests
{
    public class RestRequestTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _endpoint;
        /// <summary>
        /// Serve appends under a lock from its own task.
        /// </summary>
        private readonly List<(string Path, string ContentType, string Authorization, string Body)> _requests = new List<(string, string, string, string)>();

        /// <summary>
        /// The status that the server answers with.
        /// </summary>
        private int _status = 200;

        public RestRequestTests()
        {
            // Binding port 0 lets the OS choose a free port, which is then released for
            // HttpListener to take.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _endpoint = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(_endpoint);
            _listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            // The catch ends the loop once the listener is closed.
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }

                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    // Recorded before the response is written, so the entry exists by the time the
                    // client has its answer.
                    lock (_requests)
                        _requests.Add((context.Request.Url.AbsolutePath, context.Request.ContentType, context.Request.Headers["Authorization"], reader.ReadToEnd()));
                }
                var answer = Encoding.UTF8.GetBytes("{\"answer\":\"" + context.Request.Url.AbsolutePath + "\"}");
                context.Response.StatusCode = _status;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        [Fact]
        public void ARequestGoesToTheApiPathWithItsJsonBody()
        {
            var utility = new RestRequestUtility(_endpoint);

            var response = utility.HttpJsonRestRequest("payments", "POST", "{\"amount\":26}");
            utility.HttpJsonRestRequest("/api/status", "GET");

            // A relative payments is sent to /api/payments and /api/status keeps its path as
            // given; the plain request carries no Authorization header.
            Assert.Equal("{\"answer\":\"/api/payments\"}", response);
            Assert.Equal(("/api/payments", "application/json", (string)null, "{\"amount\":26}"), _requests[0]);
            Assert.Equal("/api/status", _requests[1].Path);
        }

        [Fact]
        public void AnErrorStatusEndsInAnException()
        {
            _status = 500;
            var utility = new RestRequestUtility(_endpoint);

            // For a 500 status the test expects a plain Exception whose message starts with the
            // connection error text.
            var exception = Assert.Throws<Exception>(() => utility.HttpJsonRestRequest("payments", "GET"));

            Assert.StartsWith("Error Connecting to web service", exception.Message);
        }

        [Fact]
        public void ASecureRequestIsSignedWithTheKeyAndSecret()
        {
            var key = new Guid("6a1f3c52-8e0b-4d7a-9c3e-2b5d8f1a4e70");
            var secret = new Guid("d4e8b2a6-1c3f-47e9-8a5b-0f6d2c9e3b17");
            var utility = new RestRequestUtility(_endpoint, key, secret);

            utility.HttpJsonSecureRestRequest("payments", "GET");

            // The header must equal the signature of the key and secret in their ToString form.
            Assert.Equal(PosApiSignature.CreateSignature(key.ToString(), secret.ToString()), _requests[0].Authorization);
        }

        [Fact]
        public void TheSignatureIsTheUppercaseSha256OfSecretAndKey()
        {
            // Expected: the SHA-256 of the ASCII text secret&key, upper-cased, as upper-case hex;
            // note that CreateSignature takes the key first but hashes the secret first.
            var expected = Convert.ToHexString(SHA256.HashData(Encoding.ASCII.GetBytes("SECRET&KEY")));

            Assert.Equal(expected, PosApiSignature.CreateSignature("key", "secret"));
        }
    }
}
