// The web API calls of the Account controller: written in the NSwag-generated style of ApiClient.cs.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace WeldaLio.Core.WebApi
{
	public partial class ApiClient
	{
        public Task<UserInfoViewModel> Account_GetUserInfoAsync()
        {
            // Passes CancellationToken.None, so the caller cannot cancel this request; it ends
            // with the response or with HttpClient's own timeout.
            return Account_GetUserInfoAsync(CancellationToken.None);
        }

        /// <summary>当前用户及其企业的信息</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<UserInfoViewModel> Account_GetUserInfoAsync(CancellationToken cancellationToken)
		{

			// The route is joined to BaseUrl with a single '/', so BaseUrl is expected without a
			// trailing slash.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Account/GetUserInfo");
			// A new HttpClient is made for each call and disposed when the using block ends; no
			// client is shared between calls.
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				// PrepareRequest gets the client and the URL by ref before RequestUri is built, so
				// any header it adds or URL change it makes applies to this request.
				PrepareRequest(client_, ref urlBuilder_);
				request_.Method = new HttpMethod("GET");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				// ResponseContentRead makes SendAsync finish only after the whole body is
				// buffered. ConfigureAwait(false) lets the rest of this method run on a
				// thread-pool thread, while a caller awaiting without it still resumes on its own
				// context.
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				// The numeric status is kept as text for the string comparisons below, for example
				// 200 becomes "200".
				var status_ = ((int)response_.StatusCode).ToString();
				// Above 600 the reason phrase is read as Base64 of UTF-8 text and replaced by the
				// decoded text, so the SwaggerException thrown below carries readable words. A
				// phrase that is not valid Base64 makes FromBase64String throw a FormatException
				// out of this method. A status of exactly 600 is not decoded.
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// Only a 200 response is read as a result; every other status goes on to the check
				// below.
				if (status_ == "200")
				{
					 
					try {
 						UserInfoViewModel result_ = default(UserInfoViewModel);
 						// An empty 200 body is not an error: the result stays null and is returned
 						// as is.
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<UserInfoViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						// Any failure while turning the body into the model, such as malformed
						// JSON, becomes a SwaggerException that keeps the status, the raw bytes
						// and the inner exception.
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A status other than 200 reaches this point. 204 passes the check and ends in the
				// null return below. Every other code, decoded codes above 600 included, throws
				// with the reason phrase as its message.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				// Callers get null here for a 204 and in the empty-body case above, so they need a
				// null check before using the result.
				return null;
			}
		}

        public Task Account_LogoutAsync()
        {
            return Account_LogoutAsync(CancellationToken.None);
        }

        /// <summary>退出登录，令牌作废</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_LogoutAsync(CancellationToken cancellationToken)
		{

			// A POST without parameters: the URL is just BaseUrl plus the route.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Account/Logout");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				 // The POST carries a zero-length body with StringContent's default text/plain
				 // type, since this action takes no data.
				 var content_ = new StringContent(string.Empty);
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// 204 is the expected success. A 200 also passes the check below and returns
				// without reading the body, so either code counts as success.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// Any other status, for example 401 or 500, throws with the reason phrase, the
				// status and the raw body.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        public Task Account_ChangePasswordAsync(ChangePasswordBindingModel reqModel)
        {
            return Account_ChangePasswordAsync(reqModel, CancellationToken.None);
        }

        /// <summary>修改当前用户的密码</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_ChangePasswordAsync(ChangePasswordBindingModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Account/ChangePassword");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// reqModel is serialized with Newtonsoft's default settings; a null reqModel
				// becomes the JSON text null and is still sent.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				// Only the media type is replaced, so the charset=utf-8 that StringContent adds
				// stays on the header.
				content_.Headers.ContentType.MediaType = "application/json";
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// As with Logout, a 204 or a 200 means the change was accepted; no body is read.
				if (status_ == "204")
				{
					 
					return;
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        public Task Account_SaveFeedbackAsync(string message)
        {
            return Account_SaveFeedbackAsync(message, CancellationToken.None);
        }

        /// <summary>提交意见反馈</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_SaveFeedbackAsync(string message, CancellationToken cancellationToken)
		{

			// The '?' is always appended. The message is added only when it is not null, so a null
			// message sends a URL that ends in '?'. For example, "a b" gives "?message=a%20b&",
			// and the trailing '&' is left in place.
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Account/SaveFeedback");
						if (message != null) urlBuilder_ += string.Format("message={0}&", System.Uri.EscapeDataString(message.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				 // The text travels in the query string, so the POST body is empty.
				 var content_ = new StringContent(string.Empty);
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// Success is 204 or 200 as in the other body-less actions; the server's reply has
				// no content to read.
				if (status_ == "204")
				{
					 
					return;
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        public Task Account_SendVerificationCodeAsync(SendVerificationCodeRequestModel reqModel)
        {
            return Account_SendVerificationCodeAsync(reqModel, CancellationToken.None);
        }

        /// <summary>找回密码：向用户手机发送验证码</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_SendVerificationCodeAsync(SendVerificationCodeRequestModel reqModel, CancellationToken cancellationToken)
		{

			// The request data goes in a JSON body rather than the query string, so the URL has no
			// '?'.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Account/SendVerificationCode");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The whole request model is serialized as the body; its fields are not checked
				// here before sending.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				content_.Headers.ContentType.MediaType = "application/json";
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// A 204 or 200 only means the server accepted the request; nothing comes back to
				// confirm a delivered code.
				if (status_ == "204")
				{
					 
					return;
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        public Task Account_ResetPasswordAsync(ResetPasswordRequestModel reqModel)
        {
            return Account_ResetPasswordAsync(reqModel, CancellationToken.None);
        }

        /// <summary>找回密码：凭验证码重置密码</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_ResetPasswordAsync(ResetPasswordRequestModel reqModel, CancellationToken cancellationToken)
		{

			// The same JSON-body POST pattern as SendVerificationCode, against the ResetPassword
			// route.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Account/ResetPassword");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The model is sent unchanged; any check that the code and the new password belong
				// together is left to the server.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				content_.Headers.ContentType.MediaType = "application/json";
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// Success returns nothing; the caller learns of a rejected reset only through the
				// SwaggerException below.
				if (status_ == "204")
				{
					 
					return;
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        public Task<MyCompanyUsersBindingModel> Account_GetMyCompanyUsersAsync()
        {
            return Account_GetMyCompanyUsersAsync(CancellationToken.None);
        }

        /// <summary>本企业的全部用户</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<MyCompanyUsersBindingModel> Account_GetMyCompanyUsersAsync(CancellationToken cancellationToken)
		{

			// Read like GetUserInfo: a 200 body is deserialized, an empty body or a 204 gives
			// null, and any other status throws.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Account/GetMyCompanyUsers");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				request_.Method = new HttpMethod("GET");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				if (status_ == "200")
				{
					 
					try {
 						MyCompanyUsersBindingModel result_ = default(MyCompanyUsersBindingModel);
 						if (responseData_.Length != 0)
 						{
 							// The whole UTF-8 body is decoded and parsed in one step;
 							// UserManagerViewModel then reads AllUsers from the result.
 							result_ = JsonConvert.DeserializeObject<MyCompanyUsersBindingModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				// UserManagerViewModel dereferences the result without a null check, so a 204 here
				// surfaces there as an exception.
				return null;
			}
		}

        public Task Account_UpdateUserAsync(RegisterBindingModel reqModel)
        {
            return Account_UpdateUserAsync(reqModel, CancellationToken.None);
        }

        /// <summary>添加用户（UserName 为空时）或修改用户的姓名和角色</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_UpdateUserAsync(RegisterBindingModel reqModel, CancellationToken cancellationToken)
		{

			// One route serves both adding and modifying; which one happens depends only on the
			// model's UserName, as UserAddNewViewModel sets it.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Account/UpdateUser");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// RolesAdd and RolesRemove are serialized as JSON arrays of the integer role
				// values taken from RoleEnum.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				content_.Headers.ContentType.MediaType = "application/json";
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// On success UserAddNewViewModel closes its page and runs its refresh callback; a
				// throw here skips both.
				if (status_ == "204")
				{
					 
					return;
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        public Task Account_DeleteUserAsync(string userName)
        {
            return Account_DeleteUserAsync(userName, CancellationToken.None);
        }

        /// <summary>删除本企业的用户</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_DeleteUserAsync(string userName, CancellationToken cancellationToken)
		{

			// The user is named only in the query string. A null userName leaves just the trailing
			// '?', and the server decides what that means.
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Account/DeleteUser");
						if (userName != null) urlBuilder_ += string.Format("userName={0}&", System.Uri.EscapeDataString(userName.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The DELETE request has no content, unlike the POSTs, which always set at least
				// an empty body.
				request_.Method = new HttpMethod("DELETE");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// A 204 or 200 is taken as deleted; the list is reloaded by the caller, not here.
				if (status_ == "204")
				{
					 
					return;
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        public Task Account_ResetUserPasswordAsync(string userName)
        {
            return Account_ResetUserPasswordAsync(userName, CancellationToken.None);
        }

        /// <summary>重置本企业用户的密码</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Account_ResetUserPasswordAsync(string userName, CancellationToken cancellationToken)
		{

			// Builds the query the same way as DeleteUser: "a b" gives "?userName=a%20b&".
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Account/ResetUserPassword");
						if (userName != null) urlBuilder_ += string.Format("userName={0}&", System.Uri.EscapeDataString(userName.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				 // The POST body is empty because the user is named in the query string.
				 var content_ = new StringContent(string.Empty);
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				var status_ = ((int)response_.StatusCode).ToString();
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// Success returns nothing; the new password is not part of any response this
				// method reads.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// A failure throws before the caller's success message is shown, so that message
				// appears only after a 204 or a 200.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}
	}

}
