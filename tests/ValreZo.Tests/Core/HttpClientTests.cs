/*
 * Tests HttpClient, mostly through AuthenticationService, against a new LoopbackServer for each
 * test. The constructor points IFile at a dictionary and turns token saving off. It also clears
 * the token and both AuthenticationHelper hooks, so no hook or token carries over between tests.
 * The cases cover query encoding and the bearer header on GET, and a POST with its query and JSON
 * body. They also cover decoding a JSON string result, raw bytes for a plain address, a form login
 * whose token is saved to a file, the mapping of 400 error bodies to login errors, and the hook
 * each refused status runs.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.Authentication.Models;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken.ExternalToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Xunit;
using HttpClient = Jalnerio.aNative.Core.Http.HttpClient;

namespace ValreZo.Tests.Core
{
    /// <summary>
    /// The core's HttpClient, mostly through Jalnerio.aNative.Core.Authentication's AuthenticationService, against a loopback server.
    /// </summary>
    [Collection("ServiceProvider")]
    public class HttpClientTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own server and port, so request lists never mix between
        /// tests.
        /// </summary>
        private readonly LoopbackServer server = new LoopbackServer();
        private readonly Dictionary<string, string> files = new Dictionary<string, string>();
        private readonly string api;

        public HttpClientTests()
        {
            api = server.Address + "/api";
            ServiceProvider.RegisterService(typeof(IFile), Fake.Of<IFile>(out _, (name, args) => Fake.Files(files, name, args)));
            // Off by default. Only the login test turns saving on, to watch the token file.
            HttpClient.SaveToken = false;
            HttpClient.CurrentAccessToken = null;
            AuthenticationHelper.NotAuthenticateAction = null;
            AuthenticationHelper.DeviceMacAdressVerificationErrorAction = null;
        }

        /// <summary>
        /// Clears the static token and closes the server so its port and serve loop are released.
        /// </summary>
        public void Dispose()
        {
            HttpClient.CurrentAccessToken = null;
            server.Dispose();
        }

        [Fact]
        public async Task Get_SendsTheQueryAndTheBearerToken()
        {
            HttpClient.CurrentAccessToken = "token-1";

            // The space, slash and plus in the id must arrive as %20, %2F and %2B. The enum is
            // sent by its name.
            Assert.True(await AuthenticationService.SetNotificationId("id 1/+", DeviceOsEnum.Android, api));

            var request = Assert.Single(server.Requests);
            Assert.Equal(("GET", "/api/accounts/SetNotificationId?notificationId=id%201%2F%2B&deviceOs=Android"), (request.Method, request.Url));
            Assert.Equal("Bearer token-1", request.Authorization);
        }

        [Fact]
        public async Task Post_SendsTheQueryAndTheContentAsJson_AndReadsTheResultByDataMemberNames()
        {
            // Answers true for ResetPassword and a questions object for the other call.
            server.Respond = request => request.Url.Contains("ResetPassword") ? (200, "true") : (200, "{\"FirstSecureQ\":\"Pet?\"}");

            var questions = await AuthenticationService.GetSecurityQuestion("0501234567", api);
            var reset = await AuthenticationService.ResetPassword(new SecurityAnswersModel { UserName = "0501234567", FirstSecureA = "Rex" }, api);

            Assert.Equal("Pet?", questions.FirstSecureQ);
            Assert.True(reset);
            // The user name travels in the query with an empty body. No Authorization header is
            // sent because the token is null.
            Assert.Equal(("POST", "/api/accounts/GetSecurityQuestion?userName=0501234567", ""), (server.Requests[0].Method, server.Requests[0].Url, server.Requests[0].Body));
            Assert.StartsWith("application/json", server.Requests[1].ContentType);
            // The JSON body uses the model's property names.
            Assert.Contains("\"FirstSecureA\":\"Rex\"", server.Requests[1].Body);
            Assert.Null(server.Requests[0].Authorization);
        }

        [Fact]
        public async Task StringResult_IsTheJsonStringDecoded()
        {
            // The reply is a JSON string literal, quotes included. The result must come back
            // without them.
            server.Respond = request => (200, "\"Confirmed\"");

            Assert.Equal("Confirmed", await AuthenticationService.ConfirmEmail("0501234567", "1234", api));
        }

        [Fact]
        public async Task GetOfAnAddress_GivesTheRawBytes()
        {
            server.Respond = request => (200, "GIF89a");

            // Passing a full address with byte[] as the result type returns the body bytes
            // unchanged.
            Assert.Equal("GIF89a"u8.ToArray(), (byte[])await HttpClient.GetAsync(server.Address + "/media/a.gif", typeof(byte[])));
        }

        [Fact]
        public async Task Login_PostsAForm_AndTheSavedTokenOutlivesTheProcessUntilLogOff()
        {
            // With saving on, the login token is written to TokenFile.
            HttpClient.SaveToken = true;
            server.Respond = request => (200, "{\"access_token\":\"abc\",\"userName\":\"0501234567\"}");

            var response = await AuthenticationService.Login(new AuthenticationLoginUserDTO { UserName = "0501234567", Password = "p&w", DeviceMacAddress = "dev1" }, server.Address + "/token");

            Assert.Equal(AuthenticationLoginErrorTypeEnum.Valid, response.ErrorType);
            Assert.Equal("application/x-www-form-urlencoded", server.Requests[0].ContentType);
            // The login is posted as a form, and the & in the password is encoded as %26.
            Assert.Contains("grant_type=password&username=0501234567&password=p%26w", server.Requests[0].Body);
            Assert.Equal("abc", files[HttpClient.TokenFile]);

            // Clearing the token also deletes the token file, and HasTokenExists then reports
            // false.
            HttpClient.CurrentAccessToken = null;
            Assert.False(HttpClient.HasTokenExists);
            Assert.False(files.ContainsKey(HttpClient.TokenFile));

            // Writing the file stands for a token left by an earlier run. HasTokenExists finds it,
            // and the next call sends it as the bearer token.
            files[HttpClient.TokenFile] = "from-last-run";
            Assert.True(HttpClient.HasTokenExists);
            server.Respond = request => (200, "true");
            await AuthenticationService.SendMeConfirmSMS("0501234567", api);
            Assert.Equal("Bearer from-last-run", server.Requests[1].Authorization);
        }

        [Theory]
        [InlineData("The user name or password is incorrect.", AuthenticationLoginErrorTypeEnum.UserPasswordError)]
        [InlineData("User did not confirm cellular number.", AuthenticationLoginErrorTypeEnum.CellularNamberConfirmationError)]
        [InlineData("Something else", AuthenticationLoginErrorTypeEnum.AuthenticationError)]
        public async Task Login_ReadsTheRawErrorBodyOfA400(string description, AuthenticationLoginErrorTypeEnum expected)
        {
            // The mapping goes by error_description: the two known texts give specific errors and
            // any other text gives AuthenticationError. No token is kept after a 400.
            server.Respond = request => (400, "{\"error\":\"invalid_grant\",\"error_description\":\"" + description + "\"}");

            var response = await AuthenticationService.Login(new AuthenticationLoginUserDTO { UserName = "0501234567" }, server.Address + "/token");

            Assert.Equal(expected, response.ErrorType);
            Assert.False(HttpClient.HasTokenExists);
        }

        [Fact]
        public async Task ExternalLogin_PostsJson_AndReadsTheRawErrorBody()
        {
            // External login posts JSON to accounts/ExternalAccessTokenLogin. A 400 with this
            // description maps to ExternalUserNotExistsError.
            server.Respond = request => (400, "{\"error\":\"invalid_grant\",\"error_description\":\"External user is not registered\"}");

            var response = await AuthenticationService.ExternalAccessTokenLogin(new ExternalLoginUserDTO { ExternalId = "fb1" }, api);

            Assert.Equal(AuthenticationLoginErrorTypeEnum.ExternalUserNotExistsError, response.ErrorType);
            Assert.Equal("/api/accounts/ExternalAccessTokenLogin", server.Requests[0].Url);
            Assert.Contains("\"ExternalId\":\"fb1\"", server.Requests[0].Body);
        }

        /// <summary>
        /// A 401 with the denial message runs NotAuthenticateAction. A 401 or 403 naming the device
        /// error runs the device hook. A 500 runs neither. Every case throws HttpRequestException
        /// carrying the body.
        /// </summary>
        [Theory]
        [InlineData(401, "{\"Message\":\"Authorization has been denied for this request.\"}", true, false)]
        [InlineData(401, "{\"Message\":\"DeviceMacAdressVerificationError\"}", false, true)]
        [InlineData(403, "\"DeviceMacAdressVerificationError\"", false, true)]
        [InlineData(500, "{\"Message\":\"An error has occurred.\"}", false, false)]
        public async Task RefusedCall_RunsItsHook_AndThrowsWithTheBody(int status, string body, bool notAuthenticated, bool deviceRejected)
        {
            // Counters prove each hook ran exactly once, or not at all.
            int notAuthenticatedCalls = 0, deviceRejectedCalls = 0;
            AuthenticationHelper.NotAuthenticateAction = () => notAuthenticatedCalls++;
            AuthenticationHelper.DeviceMacAdressVerificationErrorAction = () => deviceRejectedCalls++;
            server.Respond = request => (status, body);

            // Builds the URL from api, controller and action, sends no parameters and expects a
            // bool.
            var exception = await Assert.ThrowsAsync<HttpRequestException>(() => HttpClient.GetAsync(api, "MobileUserClubs", "SynchronizeMobileUserClubs", null, typeof(bool)));

            Assert.Contains(body, exception.Message);
            Assert.Equal((notAuthenticated ? 1 : 0, deviceRejected ? 1 : 0), (notAuthenticatedCalls, deviceRejectedCalls));
        }
    }
}
