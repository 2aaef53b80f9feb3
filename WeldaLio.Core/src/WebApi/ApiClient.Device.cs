// The web API calls of the Device controller: written in the NSwag-generated style of ApiClient.cs.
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
        /// <summary>
        /// Overload without a token. It forwards to the cancellable version with
        /// CancellationToken.None, so nothing outside can abort the call. The only limit on the
        /// wait is the client's default Timeout of 100 seconds, which the HttpClient created inside
        /// never changes.
        /// </summary>
        public Task<DeviceDetailsInfoViewModel> Device_DetailsInfo2Async(DeviceDetailsInfoReqModel reqModel)
        {
            return Device_DetailsInfo2Async(reqModel, CancellationToken.None);
        }

        /// <summary>设备的详细信息</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsInfoViewModel> Device_DetailsInfo2Async(DeviceDetailsInfoReqModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsInfo2");
			// Each call creates its own HttpClient and disposes it when the using block ends. The
			// bearer header PrepareRequest puts on it therefore belongs to this one request. A
			// token stored later is picked up by the next call.
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				// PrepareRequest reads the stored token from ILocalSettingService at this moment.
				// It adds "Authorization: Bearer <token>" only when the token is non-empty, so
				// with no token the request goes out anonymously. It takes the url by ref, so it
				// has to run before RequestUri is built from urlBuilder_.
				PrepareRequest(client_, ref urlBuilder_);
				// Newtonsoft serializes the model with default settings. A null reqModel becomes
				// the four-character JSON literal null, not an empty body.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 // StringContent encodes the text as UTF-8 and starts with the content type
				 // "text/plain; charset=utf-8".
				 var content_ = new StringContent(json_);
				// Only the media type is replaced, so the charset stays and the header reads
				// "application/json; charset=utf-8".
				content_.Headers.ContentType.MediaType = "application/json";
				request_.Content = content_;
				request_.Method = new HttpMethod("POST");
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				// Asks for JSON, the only format the success branch below knows how to read.
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				// With ResponseContentRead, SendAsync completes only after the whole body is
				// buffered, so the token covers headers and body alike. On cancellation an
				// OperationCanceledException leaves the method unwrapped. A network failure leaves
				// it as HttpRequestException, not as SwaggerException.
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                // The body is read as bytes before the status is looked at, so every
                // SwaggerException below can carry it. Error pages are included. The read uses the
                // buffer filled by SendAsync, which is why it needs no token.
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				// The numeric code is turned into decimal text once. The success tests compare
				// against "200" or "204" as strings.
				var status_ = ((int)response_.StatusCode).ToString();
				// Codes above 600 are outside the standard HTTP range. For them the reason phrase
				// is taken as Base64 of UTF-8 text and replaced by the decoded text, so a later
				// SwaggerException shows it readably. Exactly 600 is left as it is. A phrase that
				// is not valid Base64 makes FromBase64String throw FormatException, which escapes
				// unwrapped.
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// Only a 200 produces a model. Any other 2xx code, such as 201, falls through to
				// the throw below.
				if (status_ == "200")
				{
					 
					// Only the decoding sits in this try. Any exception from UTF-8 decoding or
					// Json.NET becomes a SwaggerException carrying status 200, the raw bytes and
					// the original exception as inner.
					try {
 						DeviceDetailsInfoViewModel result_ = default(DeviceDetailsInfoViewModel);
 						// An empty 200 body skips parsing and returns default, which is null for
 						// this class. A body holding JSON null also ends as null, so callers must
 						// handle null even on success.
 						if (responseData_.Length != 0)
 						{
 							// The bytes are decoded as UTF-8 whatever charset the response
 							// declares, then bound to the model by Json.NET's default rules.
 							// Unknown JSON properties are ignored, and missing ones keep the
 							// model's defaults.
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsInfoViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// Reached only for codes other than 200. Since 200 has already returned, this
				// check throws for every code except 204. The message is the reason phrase,
				// already decoded when the code is above 600.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				// Reached only on 204 No Content. The caller gets null, the same as for an empty
				// 200 body, so the two cases can't be told apart.
				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the save call. It forwards CancellationToken.None, just as the
        /// read overload above does.
        /// </summary>
        public Task Device_UpdateDetailsInfoAsync(DeviceDetailsInfoViewModel reqModel)
        {
            return Device_UpdateDetailsInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>保存设备的详细信息</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Device_UpdateDetailsInfoAsync(DeviceDetailsInfoViewModel reqModel, CancellationToken cancellationToken)
		{

			// POST route for saving. It takes the same DeviceDetailsInfoViewModel type that
			// Device_DetailsInfo2Async returns, so a model read there can be edited and sent back
			// whole.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/UpdateDetailsInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				// The bearer token is attached before the body is built, exactly as for the read
				// call. Without a stored token the save is sent without credentials.
				PrepareRequest(client_, ref urlBuilder_);
				// The whole model is serialized, every property included. The server receives the
				// full object, not just the changed fields.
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
						
				// 204 is the expected success. The method returns at once, and responseData_ is
				// simply dropped.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// Only 204 returned above, so a 200 response passes this check too. The method
				// then ends normally and ignores whatever body came back. Every other code,
				// redirects and 201 included, throws SwaggerException with the raw body attached.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        /// <summary>
        /// Token-less overload of the activation lookup. Either argument may be null, which drops
        /// that query parameter.
        /// </summary>
        public Task<DevicesAddNewViewModel> Device_GetDevicesAddNewViewModelAsync(string imei, string activationCode)
        {
            return Device_GetDevicesAddNewViewModelAsync(imei, activationCode, CancellationToken.None);
        }

        /// <summary>按 IMEI 和激活码查找待激活的设备</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DevicesAddNewViewModel> Device_GetDevicesAddNewViewModelAsync(string imei, string activationCode, CancellationToken cancellationToken)
		{

			// The route ends with "?", and each present parameter appends "name=value&". Trailing
			// "&" or a lone "?" stay in the URL. For imei "123" and activationCode "a b" it
			// becomes ".../GetDevicesAddNewViewModel?imei=123&activationCode=a%20b&".
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Device/GetDevicesAddNewViewModel");
						// A null imei leaves the parameter out entirely, while an empty string
						// still sends "imei=". EscapeDataString percent-encodes characters such as
						// "&", "=" and spaces, so a value can't split into extra parameters.
						if (imei != null) urlBuilder_ += string.Format("imei={0}&", System.Uri.EscapeDataString(imei.ToString()));
						// Same rule for activationCode. With both arguments null the URL ends in a
						// bare "?", and the server gets no parameters at all.
						if (activationCode != null) urlBuilder_ += string.Format("activationCode={0}&", System.Uri.EscapeDataString(activationCode.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				// The url is passed by ref after the query is complete. PrepareRequest leaves it
				// unchanged and only sets the Authorization header.
				PrepareRequest(client_, ref urlBuilder_);
				// A GET with no content, so the lookup keys travel only in the query string built
				// above.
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
						
				// A 200 with an empty body yields null, which the caller can't tell apart from
				// "nothing found".
				if (status_ == "200")
				{
					 
					try {
 						DevicesAddNewViewModel result_ = default(DevicesAddNewViewModel);
 						if (responseData_.Length != 0)
 						{
 							// Deserializes into DevicesAddNewViewModel. A malformed body surfaces
 							// as SwaggerException carrying status 200, not as a Json.NET
 							// exception.
 							result_ = JsonConvert.DeserializeObject<DevicesAddNewViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 passes this check and reaches the null return below. Any other non-200
				// code throws with the reason phrase as its message.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the activation submit.
        /// </summary>
        public Task Device_PutActiveAsync(ActiveViewModelSubmit reqModel)
        {
            return Device_PutActiveAsync(reqModel, CancellationToken.None);
        }

        /// <summary>激活设备</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Device_PutActiveAsync(ActiveViewModelSubmit reqModel, CancellationToken cancellationToken)
		{

			// PUT route. Its request body is ActiveViewModelSubmit, built by the caller. Nothing
			// here links it to the result of Device_GetDevicesAddNewViewModelAsync.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/PutActive");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// A null reqModel sends the JSON literal null as the body, because SerializeObject
				// does not reject null.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				content_.Headers.ContentType.MediaType = "application/json";
				request_.Content = content_;
				// Unlike the POST calls, this one uses PUT. The server route has to accept that
				// verb, or it answers with a code such as 405, which throws below.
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
						
				// 204 ends the call with no result.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// A 200 also ends the call quietly, with its body ignored. Everything else throws,
				// and the body bytes are kept in the exception for inspection.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        /// <summary>
        /// Token-less overload of the delete call.
        /// </summary>
        public Task Device_RemoveDeviceAsync(int netDeviceId)
        {
            return Device_RemoveDeviceAsync(netDeviceId, CancellationToken.None);
        }

        /// <summary>删除设备</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Device_RemoveDeviceAsync(int netDeviceId, CancellationToken cancellationToken)
		{

			// The query starts with "?" even though a parameter always follows.
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Device/RemoveDevice");
						// The int is always appended because it can't be null. 42 gives
						// "netDeviceId=42&", and -5 gives "netDeviceId=-5&", since "-" needs no
						// escaping. ToString uses the current culture, which for an int changes at
						// most the minus sign.
						urlBuilder_ += string.Format("netDeviceId={0}&", System.Uri.EscapeDataString(netDeviceId.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// DELETE carries no body. The id reaches the server only through the query string.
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
						
				// 204 means the delete went through. A 200 is also accepted by the check below,
				// and its body is ignored.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// Any other code throws. A 404 for an unknown id therefore reaches the caller as
				// SwaggerException with status 404.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        /// <summary>
        /// Token-less overload of the replace call.
        /// </summary>
        public Task Device_ReplaceDeviceAsync(int netDeviceId, string newImei)
        {
            return Device_ReplaceDeviceAsync(netDeviceId, newImei, CancellationToken.None);
        }

        /// <summary>用新主机替换设备</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Device_ReplaceDeviceAsync(int netDeviceId, string newImei, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Device/ReplaceDevice");
						// The device id always goes into the query, formatted like the delete
						// call, for example "netDeviceId=7&".
						urlBuilder_ += string.Format("netDeviceId={0}&", System.Uri.EscapeDataString(netDeviceId.ToString()));
						// A null newImei leaves the parameter out, and the request is still sent.
						// What the server does without it is up to the server. A value is escaped,
						// so "12 34" becomes "12%2034".
						if (newImei != null) urlBuilder_ += string.Format("newImei={0}&", System.Uri.EscapeDataString(newImei.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				 // All inputs are in the query, so the POST carries an empty StringContent. That
				 // sends Content-Length 0 with StringContent's default text/plain type, not JSON.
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
						
				// Success is 204. As in the other no-result calls, a 200 is also let through by
				// the check below.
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
        /// Token-less overload of the alarm query.
        /// </summary>
        public Task<DeviceDetailsAlarmViewModel> Device_DetailsAlarmInfoAsync(int netDeviceId)
        {
            return Device_DetailsAlarmInfoAsync(netDeviceId, CancellationToken.None);
        }

        /// <summary>设备的当前报警和第一页报警历史</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsAlarmViewModel> Device_DetailsAlarmInfoAsync(int netDeviceId, CancellationToken cancellationToken)
		{

			// The query string starts here, and the id is appended as "netDeviceId=<n>&".
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Device/DetailsAlarmInfo");
						// An int is always present, so the URL never ends in a bare "?". For id 3
						// the tail is "DetailsAlarmInfo?netDeviceId=3&".
						urlBuilder_ += string.Format("netDeviceId={0}&", System.Uri.EscapeDataString(netDeviceId.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// GET, so only the query and the bearer header reach the server.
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
						
				// Returns the parsed DeviceDetailsAlarmViewModel. An empty 200 body gives null, so
				// the caller must check before reading alarm lists.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsAlarmViewModel result_ = default(DeviceDetailsAlarmViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsAlarmViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// Reached for codes other than 200. Only a 204 falls past it, to the null return.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload for the next page of alarm history.
        /// </summary>
        public Task<DeviceDetailsAlarmViewModel> Device_DetailsAlarmHistoryInfoAsync(DeviceAlarmInfoHistoryReq reqModel)
        {
            return Device_DetailsAlarmHistoryInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>报警历史的下一页</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsAlarmViewModel> Device_DetailsAlarmHistoryInfoAsync(DeviceAlarmInfoHistoryReq reqModel, CancellationToken cancellationToken)
		{

			// Returns the same DeviceDetailsAlarmViewModel type as Device_DetailsAlarmInfoAsync.
			// Here the paging request travels as a JSON body instead of a query string.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsAlarmHistoryInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The paging request is serialized whole, so the values it holds decide which page
				// the server returns.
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
						
				// A 200 gives the page. An empty body gives null, which is not the same as a page
				// whose list is empty.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsAlarmViewModel result_ = default(DeviceDetailsAlarmViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsAlarmViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// Non-200 codes other than 204 throw, and a 204 returns null. Callers paging
				// through history have to treat null as "no page".
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the parameter query, which is keyed by equipment name, not by id.
        /// </summary>
        public Task<DeviceDetailsParamViewModel> Device_DetailsParamAsync(string equipmentName)
        {
            return Device_DetailsParamAsync(equipmentName, CancellationToken.None);
        }

        /// <summary>设备（按名称）的当前参数和第一页参数历史</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsParamViewModel> Device_DetailsParamAsync(string equipmentName, CancellationToken cancellationToken)
		{

			// The query starts with "?". If equipmentName is null, nothing follows it.
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/Device/DetailsParam");
						if (equipmentName != null) urlBuilder_ += string.Format("equipmentName={0}&", System.Uri.EscapeDataString(equipmentName.ToString()));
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
						
				// On 200 the body is bound to DeviceDetailsParamViewModel. A missing or empty body
				// yields null.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsParamViewModel result_ = default(DeviceDetailsParamViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsParamViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 reaches the null return below, and every other non-200 code throws with
				// the body kept.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload for further pages of parameter history.
        /// </summary>
        public Task<DeviceDetailsParamHistoryListViewModel> Device_DetailsParamHistoryListAsync(DeviceDetailsParamHistoryReq reqModel)
        {
            return Device_DetailsParamHistoryListAsync(reqModel, CancellationToken.None);
        }

        /// <summary>参数历史的下一页</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsParamHistoryListViewModel> Device_DetailsParamHistoryListAsync(DeviceDetailsParamHistoryReq reqModel, CancellationToken cancellationToken)
		{

			// POST with the paging request as a JSON body. The result type is a separate list
			// model, not DeviceDetailsParamViewModel.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsParamHistoryList");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// A null request is sent as JSON null. Whatever the server does with that shows up
				// as the status handled below.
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
						
				// Only 200 yields a list model. An empty body gives null.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsParamHistoryListViewModel result_ = default(DeviceDetailsParamHistoryListViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsParamHistoryListViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// Codes other than 200 and 204 throw. A 204 returns null.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the two-record comparison.
        /// </summary>
        public Task<DeviceDetailsParamItemViewModel> Device_DetailsParamItemInfoAsync(DeviceDetailsParamItemReq reqModel)
        {
            return Device_DetailsParamItemInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>两次参数记录的对比</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsParamItemViewModel> Device_DetailsParamItemInfoAsync(DeviceDetailsParamItemReq reqModel, CancellationToken cancellationToken)
		{

			// POST with DeviceDetailsParamItemReq as JSON. The records to compare are named in
			// that model.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsParamItemInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// Serialized with default Json.NET settings, so property names go out exactly as
				// the model declares them.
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
						
				// The comparison result is parsed only on 200.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsParamItemViewModel result_ = default(DeviceDetailsParamItemViewModel);
 						if (responseData_.Length != 0)
 						{
 							// A body that doesn't match DeviceDetailsParamItemViewModel's shape,
 							// for example an array, fails here and is rethrown as
 							// SwaggerException.
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsParamItemViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// Any other non-204 code throws with the server's reason phrase.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of a single parameter's change history.
        /// </summary>
        public Task<DeviceDetailsParamItemHistoryListViewModel> Device_DetailsParamItemHistoryListAsync(DeviceDetailsParamItemHistoryListReq reqModel)
        {
            return Device_DetailsParamItemHistoryListAsync(reqModel, CancellationToken.None);
        }

        /// <summary>单个参数的变更历史</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsParamItemHistoryListViewModel> Device_DetailsParamItemHistoryListAsync(DeviceDetailsParamItemHistoryListReq reqModel, CancellationToken cancellationToken)
		{

			// POST carrying DeviceDetailsParamItemHistoryListReq, following the same steps as the
			// other list calls.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsParamItemHistoryList");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The request model travels whole as JSON, and nothing is added to the query
				// string.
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
						
				// On 200 the body becomes DeviceDetailsParamItemHistoryListViewModel, or null when
				// the body is empty.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsParamItemHistoryListViewModel result_ = default(DeviceDetailsParamItemHistoryListViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsParamItemHistoryListViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 leads to the null return, and everything else outside 200 throws.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload for all of a device's tasks.
        /// </summary>
        public Task<DeviceDetailsTaskViewModel> Device_DetailsTaskAllAsync(DeviceDetailsTaskReqModel reqModel)
        {
            return Device_DetailsTaskAllAsync(reqModel, CancellationToken.None);
        }

        /// <summary>设备的全部任务</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsTaskViewModel> Device_DetailsTaskAllAsync(DeviceDetailsTaskReqModel reqModel, CancellationToken cancellationToken)
		{

			// POST with DeviceDetailsTaskReqModel in the body.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsTaskAll");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// A null model becomes the body "null", not an empty request.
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
						
				// Only 200 is parsed. A 201 or 202 would throw below, even though they are success
				// codes.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsTaskViewModel result_ = default(DeviceDetailsTaskViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsTaskViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// SwaggerException carries the status, the reason phrase and the raw body bytes,
				// so the caller can read the server's error text.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the quality statistics.
        /// </summary>
        public Task<DeviceDetailsQualityViewModel> Device_DetailsQualityAsync(DeviceDetailsQualityQuery reqModel)
        {
            return Device_DetailsQualityAsync(reqModel, CancellationToken.None);
        }

        /// <summary>设备的质量统计</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsQualityViewModel> Device_DetailsQualityAsync(DeviceDetailsQualityQuery reqModel, CancellationToken cancellationToken)
		{

			// POST with DeviceDetailsQualityQuery serialized as JSON.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsQuality");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// Property values such as dates are written in Json.NET's default format, ISO 8601
				// for DateTime.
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
						
				// Parsed into DeviceDetailsQualityViewModel on 200. An empty body gives null.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsQualityViewModel result_ = default(DeviceDetailsQualityViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsQualityViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 returns null, and other codes throw.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the paged characteristic-value list.
        /// </summary>
        public Task<DetailsFetureListViewModel2> Device_DetailsFetureList2Async(DetailsFetureListQueryViewModel reqModel)
        {
            return Device_DetailsFetureList2Async(reqModel, CancellationToken.None);
        }

        /// <summary>特征值列表（分页）</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DetailsFetureListViewModel2> Device_DetailsFetureList2Async(DetailsFetureListQueryViewModel reqModel, CancellationToken cancellationToken)
		{

			// POST taking DetailsFetureListQueryViewModel, the same query type
			// Device_ExportDetailsFetureListAsync accepts. One query object can drive both the
			// on-screen page and the export.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DetailsFetureList2");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The whole query is serialized, including any paging fields it holds.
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
						
				// Only a 200 response is parsed.
				if (status_ == "200")
				{
					 
					try {
 						DetailsFetureListViewModel2 result_ = default(DetailsFetureListViewModel2);
 						if (responseData_.Length != 0)
 						{
 							// Bound to DetailsFetureListViewModel2. A decoding failure becomes
 							// SwaggerException with the bytes attached.
 							result_ = JsonConvert.DeserializeObject<DetailsFetureListViewModel2>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 yields null, and any other non-200 code throws.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the export call.
        /// </summary>
        public Task<ExportDetailsFetureList> Device_ExportDetailsFetureListAsync(DetailsFetureListQueryViewModel reqModel)
        {
            return Device_ExportDetailsFetureListAsync(reqModel, CancellationToken.None);
        }

        /// <summary>导出特征值列表，返回文件地址</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<ExportDetailsFetureList> Device_ExportDetailsFetureListAsync(DetailsFetureListQueryViewModel reqModel, CancellationToken cancellationToken)
		{

			// POST with the same query model as the list call. The result is an
			// ExportDetailsFetureList, not the list data itself.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/ExportDetailsFetureList");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// Serialized the same way as for Device_DetailsFetureList2Async, so a query that
				// works for the list also reaches this route unchanged.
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
						
				// On 200 the small result model is parsed. A null result, from an empty body or a
				// 204, means the caller has nothing to download.
				if (status_ == "200")
				{
					 
					try {
 						ExportDetailsFetureList result_ = default(ExportDetailsFetureList);
 						if (responseData_.Length != 0)
 						{
 							// Bound to ExportDetailsFetureList with Json.NET's defaults.
 							result_ = JsonConvert.DeserializeObject<ExportDetailsFetureList>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// Errors during the export reach the caller as SwaggerException with the server's
				// status code.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the production statistics.
        /// </summary>
        public Task<DeviceDetailsStatisticsViewModel> Device_DeviceStatisticsViewModelAsync(DeviceStatisticsQuery reqModel)
        {
            return Device_DeviceStatisticsViewModelAsync(reqModel, CancellationToken.None);
        }

        /// <summary>设备的产量统计</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsStatisticsViewModel> Device_DeviceStatisticsViewModelAsync(DeviceStatisticsQuery reqModel, CancellationToken cancellationToken)
		{

			// POST with DeviceStatisticsQuery as JSON.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DeviceStatisticsViewModel");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// Serialized with default settings, with null properties written as JSON null, not
				// left out.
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
						
				// Parsed into DeviceDetailsStatisticsViewModel only on 200.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsStatisticsViewModel result_ = default(DeviceDetailsStatisticsViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsStatisticsViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 gives null, and all other codes throw.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the utilization statistics.
        /// </summary>
        public Task<DeviceUtilizationViewModel> Device_DeviceUtilizationViewModel2Async(DeviceUtilizationQuery reqModel)
        {
            return Device_DeviceUtilizationViewModel2Async(reqModel, CancellationToken.None);
        }

        /// <summary>设备的利用率（OEE）统计</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceUtilizationViewModel> Device_DeviceUtilizationViewModel2Async(DeviceUtilizationQuery reqModel, CancellationToken cancellationToken)
		{

			// POST with DeviceUtilizationQuery in the body.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DeviceUtilizationViewModel2");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The query object is sent whole, as in the other statistics calls.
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
						
				// A 200 body becomes DeviceUtilizationViewModel. An empty body gives null.
				if (status_ == "200")
				{
					 
					try {
 						DeviceUtilizationViewModel result_ = default(DeviceUtilizationViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceUtilizationViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 returns null, and other non-200 codes throw with the body attached.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the OEE daily report.
        /// </summary>
        public Task<DeviceOEEReportViewModel> Device_DeviceOEEReportViewModelAsync(DeviceOEEReportReqModel reqModel)
        {
            return Device_DeviceOEEReportViewModelAsync(reqModel, CancellationToken.None);
        }

        /// <summary>OEE 日报</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceOEEReportViewModel> Device_DeviceOEEReportViewModelAsync(DeviceOEEReportReqModel reqModel, CancellationToken cancellationToken)
		{

			// POST with DeviceOEEReportReqModel as JSON.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/DeviceOEEReportViewModel");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The report request goes out whole, and nothing is sent in the query string.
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
						
				// Only 200 produces a report model.
				if (status_ == "200")
				{
					 
					try {
 						DeviceOEEReportViewModel result_ = default(DeviceOEEReportViewModel);
 						if (responseData_.Length != 0)
 						{
 							// Deserialized into DeviceOEEReportViewModel. A failure here carries
 							// status 200 and the raw bytes.
 							result_ = JsonConvert.DeserializeObject<DeviceOEEReportViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// Other codes, apart from 204, throw SwaggerException.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload of the count query. It takes no arguments at all.
        /// </summary>
        public Task<DeviceWorkingCountViewModel> Device_GetDeviceWorkingCountViewModelAsync()
        {
            return Device_GetDeviceWorkingCountViewModelAsync(CancellationToken.None);
        }

        /// <summary>各工作状态的设备数</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceWorkingCountViewModel> Device_GetDeviceWorkingCountViewModelAsync(CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/GetDeviceWorkingCountViewModel");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				// The bearer token is the only request-specific input, so the counts the server
				// returns can depend on the logged-in user.
				PrepareRequest(client_, ref urlBuilder_);
				// A plain GET with no content.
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
						
				// The counts are parsed only on 200. An empty body gives null, not a model of
				// zeros.
				if (status_ == "200")
				{
					 
					try {
 						DeviceWorkingCountViewModel result_ = default(DeviceWorkingCountViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceWorkingCountViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 returns null, and any other non-200 code throws.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload for the device list page.
        /// </summary>
        public Task<DevicesViewModel> Device_GetDevicesViewModel4Async(RootDeviceViewRequestModel reqModel)
        {
            return Device_GetDevicesViewModel4Async(reqModel, CancellationToken.None);
        }

        /// <summary>设备列表页的数据</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DevicesViewModel> Device_GetDevicesViewModel4Async(RootDeviceViewRequestModel reqModel, CancellationToken cancellationToken)
		{

			// POST with RootDeviceViewRequestModel serialized into the body.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/GetDevicesViewModel4");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The request model is sent whole. Any filters or paging it holds travel in the
				// body, not the URL.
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
						
				// On 200 the body becomes DevicesViewModel, or null if empty.
				if (status_ == "200")
				{
					 
					try {
 						DevicesViewModel result_ = default(DevicesViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DevicesViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 gives null, and others throw with the reason phrase as the message.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				return null;
			}
		}

        /// <summary>
        /// Token-less overload for the per-device details query.
        /// </summary>
        public Task<DeviceDetailsViewModel> Device_GetDeviceDetailsViewModelAsync(DeviceDetailsReqModel reqModel)
        {
            return Device_GetDeviceDetailsViewModelAsync(reqModel, CancellationToken.None);
        }

        /// <summary>各设备的当前模具</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceDetailsViewModel> Device_GetDeviceDetailsViewModelAsync(DeviceDetailsReqModel reqModel, CancellationToken cancellationToken)
		{

			// POST with DeviceDetailsReqModel as JSON, following the same request and response
			// steps as the other body-carrying calls.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Device/GetDeviceDetailsViewModel");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// A null model becomes the body "null". How the server answers that shows up as a
				// status handled below.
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
						
				// Only a 200 response is turned into a DeviceDetailsViewModel.
				if (status_ == "200")
				{
					 
					try {
 						DeviceDetailsViewModel result_ = default(DeviceDetailsViewModel);
 						if (responseData_.Length != 0)
 						{
 							// The bytes are decoded as UTF-8 and bound by Json.NET. Malformed JSON
 							// is rethrown as SwaggerException with the inner exception kept.
 							result_ = JsonConvert.DeserializeObject<DeviceDetailsViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// A 204 leads to the null return below, and every other non-200 code throws.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				// Reached only on 204, so the caller gets null, as with an empty 200 body.
				return null;
			}
		}
	}

}
