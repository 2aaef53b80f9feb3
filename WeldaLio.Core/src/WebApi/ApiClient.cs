/*
 * Calls admin endpoints of a web API over HTTP. Most endpoints get two methods: a short overload
 * that passes CancellationToken.None and a full one that does the work. Each full method builds a
 * URL from BaseUrl and lets PrepareRequest adjust the client and URL. It then sends the request on
 * a fresh HttpClient, reads the whole body as bytes, and turns the status code into either a
 * return or a SwaggerException. Arguments travel either as escaped query parameters or as a JSON
 * body serialized by Json.NET, and LoginTokenResult is a plain holder for a token response.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WeldaLio.Core.WebApi
{
	/// <summary>
	/// 通过NSwag自动生成的Code
	/// https://github.com/NSwag
	/// </summary>
	public partial class ApiClient
	{
        /// <summary>
        /// Shared instance created once when the type is first used; the private setter means only
        /// code inside ApiClient can replace it.
        /// </summary>
        public static ApiClient Default { get; private set; } = new ApiClient("www.devicecloud.example", 80, "Main");

		/// <summary>网站接口设备相关说明 #20.超级管理员发布主机：标记该主机为已发货给企业(api v2.0) tbVersion:V0.2 added</summary>
		/// <returns>服务器已处理请求，没有内容返回。</returns>
		/// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
		public async Task SuperAdministrators_PutShippedAsync(string imei, string activationCode, int companyId, CancellationToken cancellationToken)
		{

			// The URL always ends in '?' and each parameter adds a trailing '&', so with every
			// argument set it reads like
			// api/Admin/PutShipped?imei=A&activationCode=B&companyId=5&.
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Admin/PutShipped");
						// A null imei or activationCode is left out of the query entirely rather
						// than sent as an empty value; EscapeDataString encodes characters such as
						// a space, so an imei of '12 3' is sent as imei=12%203.
						if (imei != null) urlBuilder_ += string.Format("imei={0}&", System.Uri.EscapeDataString(imei.ToString()));
						if (activationCode != null) urlBuilder_ += string.Format("activationCode={0}&", System.Uri.EscapeDataString(activationCode.ToString()));
						// companyId is a value type and is therefore always sent, including 0.
						urlBuilder_ += string.Format("companyId={0}&", System.Uri.EscapeDataString(companyId.ToString()));
			// A new HttpClient is created and disposed per call, so no connection state or default
			// headers carry over between requests.
			using (var client_ = new HttpClient())
			{
				// Only the client is disposed by the using block; the request message is created
				// fresh for each call.
				var request_ = new HttpRequestMessage();
				// This runs before RequestUri is set, and urlBuilder_ is passed by ref, so any
				// change PrepareRequest makes to the URL is the one actually requested.
				PrepareRequest(client_, ref urlBuilder_);
				 // The PUT carries an empty string body, and StringContent still sends a
				 // text/plain content type with it.
				 var content_ = new StringContent(string.Empty);
				request_.Content = content_;
				request_.Method = new HttpMethod("PUT");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				// ResponseContentRead waits until the whole body is buffered, so the byte read
				// below works on content already received.
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                // The raw bytes are kept so that a thrown SwaggerException can hand the server's
                // error body to the caller.
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				// status_ is the numeric code as text, for example 204 becomes "204", and it is
				// compared as a string below.
				var status_ = ((int)response_.StatusCode).ToString();
				// Only codes strictly above 600 have their reason phrase treated as Base64-encoded
				// UTF-8 and replaced with the decoded text. If that phrase is not valid Base64,
				// FromBase64String throws FormatException and no SwaggerException is raised.
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// 204 No Content is the documented success result and ends the call with nothing
				// to read.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// A 200 also falls through here and completes without reading the body. Any other
				// status, including a decoded code above 600, becomes a SwaggerException carrying
				// the reason phrase, the code and the raw body.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        /// <summary>
        /// Convenience overload that cannot be cancelled, because it passes CancellationToken.None.
        /// </summary>
        public Task SuperAdministrators_PutDevShippedAsync(string imei)
        {
            return SuperAdministrators_PutDevShippedAsync(imei, CancellationToken.None);
        }

        /// <summary>网站接口设备相关说明 #19.超级管理员发布主机：将该主机标记为已发货，App端可查到该主机（api v2.0） tbVersion:V0.2 added</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task SuperAdministrators_PutDevShippedAsync(string imei, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Admin/PutDevShipped");
						// Only imei is sent; when it is null the URL ends in a bare '?'.
						if (imei != null) urlBuilder_ += string.Format("imei={0}&", System.Uri.EscapeDataString(imei.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				 var content_ = new StringContent(string.Empty);
				request_.Content = content_;
				request_.Method = new HttpMethod("PUT");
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

        public Task SuperAdministrators_RenewDeviceAsync(string imei)
        {
            return SuperAdministrators_RenewDeviceAsync(imei, CancellationToken.None);
        }

        /// <summary>网站接口设备相关说明 #18.超级管理员给企业远程续期，但是尚未激活的设备将失效（api v2.0） tbVersion:V0.2 added</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task SuperAdministrators_RenewDeviceAsync(string imei, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Admin/RenewDevice");
						if (imei != null) urlBuilder_ += string.Format("imei={0}&", System.Uri.EscapeDataString(imei.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				 var content_ = new StringContent(string.Empty);
				request_.Content = content_;
				// Sent as POST with an empty body, unlike the two PUT calls above, though the
				// parameter still goes in the query string.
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

        /// <summary>
        /// Uncancellable overload of the DELETE call below.
        /// </summary>
        public Task SuperAdministrators_DeleteDeviceAsync(string imei)
        {
            return SuperAdministrators_DeleteDeviceAsync(imei, CancellationToken.None);
        }

        /// <summary>网站接口设备相关说明 #17.超级管理员可直接删除设备（api v2.0） tbVersion:V0.2 added</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task SuperAdministrators_DeleteDeviceAsync(string imei, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Admin/DeleteDevice");
						if (imei != null) urlBuilder_ += string.Format("imei={0}&", System.Uri.EscapeDataString(imei.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// DELETE is sent with no Content at all, so no content type header goes out.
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

        public Task SuperAdministrators_UpdateParamNameSettingAsync(UpdateParamNameReqModel reqModel)
        {
            return SuperAdministrators_UpdateParamNameSettingAsync(reqModel, CancellationToken.None);
        }

        /// <summary>网站接口设备相关说明 #16.超级管理员更新温度传感器设置（api v2.0） tbVersion:V0.2 added</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task SuperAdministrators_UpdateParamNameSettingAsync(UpdateParamNameReqModel reqModel, CancellationToken cancellationToken)
		{

			// No '?' is appended, because this request's data travels in the body rather than in
			// the query.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Admin/UpdateParamNameSetting");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// Json.NET serializes reqModel with default settings; a null reqModel becomes the
				// JSON literal null rather than an error.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				// StringContent defaults to text/plain with UTF-8, so changing only MediaType
				// keeps the charset and labels the body as application/json.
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

        public Task SuperAdministrators_UpdateAlarmNameSettingAsync(UpdateAlarmNameSettingReqModel2 reqModel)
        {
            return SuperAdministrators_UpdateAlarmNameSettingAsync(reqModel, CancellationToken.None);
        }

        /// <summary>网站接口设备相关说明 #15.超级管理员更新端口配置设置（路灯、了望）（api v2.0） tbVersion:V0.2 added</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task SuperAdministrators_UpdateAlarmNameSettingAsync(UpdateAlarmNameSettingReqModel2 reqModel, CancellationToken cancellationToken)
		{

			// Posts reqModel as a JSON body through the same steps as UpdateParamNameSetting, with
			// only the path and model type differing.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Admin/UpdateAlarmNameSetting");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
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

        public Task SuperAdministrators_UpdateDebugUserAsync(UpdateDebugUserReqModel reqModel)
        {
            return SuperAdministrators_UpdateDebugUserAsync(reqModel, CancellationToken.None);
        }

        /// <summary>网站接口设备相关说明 #14.超级管理员进行调试账户设置（ bUse = 1 to 0;）（api v2.0） tbVersion:V0.2 added</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task SuperAdministrators_UpdateDebugUserAsync(UpdateDebugUserReqModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Admin/UpdateDebugUser");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// As with the other body-based calls, nothing goes in the query, so everything the
				// server receives is in this serialized model.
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

        public Task<string> SuperAdministrators_GetRechargeCardAsync(RechargeCycleMonth cycle)
        {
            return SuperAdministrators_GetRechargeCardAsync(cycle, CancellationToken.None);
        }

        /// <summary>网站接口充值相关说明 #13.超级管理员购买充值卡，将企业再充值</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<string> SuperAdministrators_GetRechargeCardAsync(RechargeCycleMonth cycle, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Admin/GetRechargeCard");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The body is the JSON form of cycle on its own, not wrapped in an object.
				string json_ = JsonConvert.SerializeObject(cycle);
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
						
				// Only 200 is parsed. A 204 skips both this block and the throw below and ends at
				// the final return null.
				if (status_ == "200")
				{
					 
					try {
 						string result_ = default(string);
 						// An empty body yields null instead of a deserialization error.
 						if (responseData_.Length != 0)
 						{
 							// The body must be a JSON string literal: "ABC" with its quotes
 							// decodes to ABC, while bare unquoted text fails to parse and is
 							// rewrapped below.
 							result_ = JsonConvert.DeserializeObject<string>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						// Any parse failure is wrapped with the status code and raw bytes, and the
						// original exception is kept as the inner one.
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				// Reached only for 204, since 200 returns above and every other status throws.
				return null;
			}
		}






		/// <summary>
		/// Holds a token response; the lowercase property names match the JSON keys, so Json.NET
		/// binds them without attributes.
		/// </summary>
		public class LoginTokenResult
		{
			public string access_token { get; set; }
			public string error { get; set; }
			public string error_description { get; set; }

			/// <summary>
			/// Returns access_token, so formatting the object as a string yields the token, or null
			/// when none was set.
			/// </summary>
			public override string ToString()
			{
				return access_token;
			}
		}

	}

}
