// The web API calls of the AppConfiguration, Company, Debug, KanbanDevice and ReCharge controllers: written in the NSwag-generated style of ApiClient.cs.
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
        /// Convenience overload that passes CancellationToken.None, so the caller can't cancel the
        /// request and the task ends only when the send completes or throws.
        /// </summary>
        public Task<AppConfigurationViewModel> AppConfiguration_GetAppConfigurationAsync()
        {
            return AppConfiguration_GetAppConfigurationAsync(CancellationToken.None);
        }

        /// <summary>App 配置（看板类型等）</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<AppConfigurationViewModel> AppConfiguration_GetAppConfigurationAsync(CancellationToken cancellationToken)
		{

			// The address is BaseUrl, a slash and the fixed route joined as text. A BaseUrl that
			// already ends in a slash gives a doubled slash before the route, and a null BaseUrl
			// formats as empty, which leaves a bare relative route.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/AppConfiguration/GetAppConfiguration");
			// A fresh HttpClient serves only this call. The using block disposes it on every exit,
			// whether by return or by a thrown SwaggerException.
			using (var client_ = new HttpClient())
			{
				// The GET request is sent without content; only its method, address and Accept
				// header are set.
				var request_ = new HttpRequestMessage();
				// The address is passed by ref before the Uri is built from it, so whatever string
				// PrepareRequest leaves behind is the one sent. PrepareRequest also receives the
				// client that is about to send the request.
				PrepareRequest(client_, ref urlBuilder_);
				request_.Method = new HttpMethod("GET");
				// RelativeOrAbsolute accepts both forms, so a relative string is not rejected at
				// this step.
				request_.RequestUri = new System.Uri(urlBuilder_, System.UriKind.RelativeOrAbsolute);
				request_.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				// With ResponseContentRead, SendAsync finishes only after the whole body is
				// buffered, and the token cancels that wait. ConfigureAwait(false) lets the rest
				// of the method run off the caller's synchronization context.
				var response_ = await client_.SendAsync(request_, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                // The body is read as raw bytes before any status check, so every failure path
                // below can hand the same bytes to SwaggerException.
                var responseData_ = await response_.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				// The numeric code is turned into text for the comparisons against "200" and
				// "204"; for example, NoContent becomes "204".
				var status_ = ((int)response_.StatusCode).ToString();
				// Codes above 600 are treated as carrying a Base64-encoded UTF-8 reason phrase,
				// which is decoded in place so exception messages show readable text. The code 600
				// itself and all standard codes keep the phrase as sent. A phrase that isn't valid
				// Base64 makes FromBase64String throw a FormatException out of this method.
				if ((int)response_.StatusCode > 600)
				{
					var responseBytes = System.Convert.FromBase64String(response_.ReasonPhrase);
					response_.ReasonPhrase = Encoding.UTF8.GetString(responseBytes, 0, responseBytes.Length);
				}
						
				// Only a 200 response is deserialized. This branch either returns or throws, so no
				// 200 reaches the checks after it.
				if (status_ == "200")
				{
					 
					try {
 						AppConfigurationViewModel result_ = default(AppConfigurationViewModel);
 						// An empty 200 body skips Json.NET and returns default, which is null here
 						// because the method can also return null.
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<AppConfigurationViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
 						return result_;
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
				}
					
				// This check is reached only for codes other than 200. A 204 passes through, and
				// any other code throws with the reason phrase, which has been decoded when the
				// code is above 600.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				// A 204 No Content response ends here and yields null, the same result as a 200
				// with an empty body.
				return null;
			}
		}

        /// <summary>
        /// Token-less form; it forwards to the overload below with CancellationToken.None.
        /// </summary>
        public Task<UserWelcomeViewModel> Company_GetWelcomeInfoAsync(UserWelcomeRequestViewModel reqModel)
        {
            return Company_GetWelcomeInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>启动时的欢迎信息、角色、标签和闪屏</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<UserWelcomeViewModel> Company_GetWelcomeInfoAsync(UserWelcomeRequestViewModel reqModel, CancellationToken cancellationToken)
		{

			// The route carries no parameters; all input for this call travels in the JSON body.
			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Company/GetWelcomeInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The request model becomes the JSON body using Json.NET defaults. A null model is
				// sent as the literal JSON null rather than failing here.
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				// StringContent starts as text/plain with a UTF-8 charset, and only the media type
				// is replaced, so the header sent is application/json with the UTF-8 charset kept.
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
						
				// The status handling matches the GET call above: 200 parses a
				// UserWelcomeViewModel, 204 returns null, and anything else throws.
				if (status_ == "200")
				{
					 
					try {
 						UserWelcomeViewModel result_ = default(UserWelcomeViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<UserWelcomeViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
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

				// Null here means the server answered 204; a 200 with an empty body also gives
				// null, from the branch above.
				return null;
			}
		}

        /// <summary>
        /// Token-less form of the device-list call; it forwards with CancellationToken.None.
        /// </summary>
        public Task<DeviceListModel> Company_GetDeviceListAsync(DeviceListReq reqModel)
        {
            return Company_GetDeviceListAsync(reqModel, CancellationToken.None);
        }

        /// <summary>企业的设备列表（可含模具列表）</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceListModel> Company_GetDeviceListAsync(DeviceListReq reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Company/GetDeviceList");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// DeviceListReq is serialized whole, and its properties, including nulls, go into
				// the body as Json.NET writes them by default, unless the model's own attributes
				// say otherwise.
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
						
				if (status_ == "200")
				{
					 
					try {
 						DeviceListModel result_ = default(DeviceListModel);
 						if (responseData_.Length != 0)
 						{
 							// The whole buffered body is decoded as UTF-8 before parsing,
 							// regardless of any charset the response declares.
 							result_ = JsonConvert.DeserializeObject<DeviceListModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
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

				// Only a 204 reaches this line, and the caller then receives null, not an empty
				// model.
				return null;
			}
		}

        /// <summary>
        /// Token-less form; the report-list request and response follow the same POST pattern as
        /// GetDeviceList.
        /// </summary>
        public Task<ReportListModel> Company_GetReportListAsync(ReportListReq reqModel)
        {
            return Company_GetReportListAsync(reqModel, CancellationToken.None);
        }

        /// <summary>企业的日报列表</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<ReportListModel> Company_GetReportListAsync(ReportListReq reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Company/GetReportList");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// ReportListReq goes only into the body; nothing from it is added to the address.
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
						
				if (status_ == "200")
				{
					 
					try {
 						ReportListModel result_ = default(ReportListModel);
 						if (responseData_.Length != 0)
 						{
 							// A body holding the literal JSON null also deserializes to null, so a
 							// 200 can still produce a null result.
 							result_ = JsonConvert.DeserializeObject<ReportListModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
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

				// The 204 No Content path, where the result is null.
				return null;
			}
		}

        /// <summary>
        /// Token-less form of the global-settings read, which takes no request model.
        /// </summary>
        public Task<GloableSettingInfoModel> Company_GetGloableSettingInfoAsync()
        {
            return Company_GetGloableSettingInfoAsync(CancellationToken.None);
        }

        /// <summary>企业全局设置（计划时间、警戒线）</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<GloableSettingInfoModel> Company_GetGloableSettingInfoAsync(CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Company/GetGloableSettingInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// This read uses GET with no body, unlike the POST calls that carry a model.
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
 						GloableSettingInfoModel result_ = default(GloableSettingInfoModel);
 						if (responseData_.Length != 0)
 						{
 							// The parsed GloableSettingInfoModel is the same type that
 							// Company_SetGloableSettingInfoAsync sends, so a read, edit and save
 							// round trip needs no mapping.
 							result_ = JsonConvert.DeserializeObject<GloableSettingInfoModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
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

				// A 204 yields null, so a caller that edits and saves the settings has to handle a
				// missing object first.
				return null;
			}
		}

        /// <summary>
        /// Token-less form of the settings save; the returned task carries no result.
        /// </summary>
        public Task Company_SetGloableSettingInfoAsync(GloableSettingInfoModel reqModel)
        {
            return Company_SetGloableSettingInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>保存企业全局设置</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Company_SetGloableSettingInfoAsync(GloableSettingInfoModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Company/SetGloableSettingInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The model sent is the same type that the read call above returns; a null model
				// becomes the JSON body null.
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
						
				// For this call, 204 is the expected success, and the method returns at once
				// without looking at the body.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// A 200 also passes this check, and the method then completes normally without
				// reading the body. Any other code throws with the reason phrase, the status and
				// the raw bytes.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        /// <summary>
        /// Token-less form of the exception report.
        /// </summary>
        public Task Debug_PutUnHandleExceptionAsync(UnHandelExcptionModel reqModel)
        {
            return Debug_PutUnHandleExceptionAsync(reqModel, CancellationToken.None);
        }

        /// <summary>上报未处理的异常</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task Debug_PutUnHandleExceptionAsync(UnHandelExcptionModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/Debug/PutUnHandleException");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				string json_ = JsonConvert.SerializeObject(reqModel);
				 var content_ = new StringContent(json_);
				content_.Headers.ContentType.MediaType = "application/json";
				request_.Content = content_;
				// This is the only call in the file sent as PUT; the other calls that carry a body
				// use POST.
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
						
				// Success is 204. A failed report throws SwaggerException like any other call, so
				// a caller reporting from an error handler has to catch that exception itself.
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
        /// Token-less form of the device-info read.
        /// </summary>
        public Task<DeviceGetInfoModel> KanbanDevice_GetKanbanDeviceInfoAsync(DeviceReqModel reqModel)
        {
            return KanbanDevice_GetKanbanDeviceInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>看板设备的激活信息</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<DeviceGetInfoModel> KanbanDevice_GetKanbanDeviceInfoAsync(DeviceReqModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/KanbanDevice/GetKanbanDeviceInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// DeviceReqModel is the same request type that
				// KanbanDevice_ResetKanbanDeviceInfoAsync takes, so one model built for a device
				// serves both calls.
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
						
				// A 200 yields the parsed DeviceGetInfoModel, or null when the body is empty.
				if (status_ == "200")
				{
					 
					try {
 						DeviceGetInfoModel result_ = default(DeviceGetInfoModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<DeviceGetInfoModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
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

				// A 204 reaches this line and yields null.
				return null;
			}
		}

        /// <summary>
        /// Token-less form of the device binding update.
        /// </summary>
        public Task KanbanDevice_UpdateKanbanDeviceInfoAsync(DeviceUpdateReqModel reqModel)
        {
            return KanbanDevice_UpdateKanbanDeviceInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>把看板设备绑定到本企业</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task KanbanDevice_UpdateKanbanDeviceInfoAsync(DeviceUpdateReqModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/KanbanDevice/UpdateKanbanDeviceInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The body is a DeviceUpdateReqModel, a different type from the DeviceReqModel
				// used by the read and reset calls.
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
						
				// 204 is the success case and returns immediately.
				if (status_ == "204")
				{
					 
					return;
				}
					
				// As in the other calls without a result, a 200 is not treated as an error, and
				// the method returns normally after this check.
				if (response_.StatusCode != HttpStatusCode.OK && response_.StatusCode != HttpStatusCode.NoContent)
				{
					throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}
			}
		}

        /// <summary>
        /// Token-less form of the device reset.
        /// </summary>
        public Task KanbanDevice_ResetKanbanDeviceInfoAsync(DeviceReqModel reqModel)
        {
            return KanbanDevice_ResetKanbanDeviceInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>解除看板设备的绑定</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task KanbanDevice_ResetKanbanDeviceInfoAsync(DeviceReqModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/KanbanDevice/ResetKanbanDeviceInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The reset sends the same DeviceReqModel type as the info read, but to a
				// different route.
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
						
				// The reset reports success only through the status code: a 200 or a 204 completes
				// the task, and any other code throws.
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
        /// Token-less form of the card lookup.
        /// </summary>
        public Task<RechargeInfoViewModel> ReCharge_GetRechargeInfoAsync(RechargeCardnoViewModel reqModel)
        {
            return ReCharge_GetRechargeInfoAsync(reqModel, CancellationToken.None);
        }

        /// <summary>充值卡信息，卡不存在时为 null</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<RechargeInfoViewModel> ReCharge_GetRechargeInfoAsync(RechargeCardnoViewModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/ReCharge/GetRechargeInfo");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// The card is identified by the RechargeCardnoViewModel in the POST body, not by
				// the address.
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
						
				if (status_ == "200")
				{
					 
					try {
 						RechargeInfoViewModel result_ = default(RechargeInfoViewModel);
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<RechargeInfoViewModel>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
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

				// Three cases give the caller null: a 204, a 200 with an empty body, and a 200
				// whose body is JSON null. The caller can't tell these cases apart.
				return null;
			}
		}

        /// <summary>
        /// Token-less form of the recharge.
        /// </summary>
        public Task ReCharge_AddRechargeRecordAsync(RechargeAddViewModel reqModel)
        {
            return ReCharge_AddRechargeRecordAsync(reqModel, CancellationToken.None);
        }

        /// <summary>用充值卡给设备充值</summary>
        /// <returns>服务器已处理请求，没有内容返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task ReCharge_AddRechargeRecordAsync(RechargeAddViewModel reqModel, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "api/ReCharge/AddRechargeRecord");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				PrepareRequest(client_, ref urlBuilder_);
				// Nothing here retries. After a cancellation or transport failure, the caller
				// can't tell from this method whether the server applied the recharge.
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
						
				// A 204 marks the recharge as accepted, and the method returns with no data.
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
        /// Token-less form; the device id goes into the query string.
        /// </summary>
        public Task<System.Collections.ObjectModel.ObservableCollection<RechargeRecordViewModel>> ReCharge_GetRechargeRecordListAsync(int netDeviceId)
        {
            return ReCharge_GetRechargeRecordListAsync(netDeviceId, CancellationToken.None);
        }

        /// <summary>设备的充值记录</summary>
        /// <returns>服务器已处理请求，OK 返回。</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错</exception>
        public async Task<System.Collections.ObjectModel.ObservableCollection<RechargeRecordViewModel>> ReCharge_GetRechargeRecordListAsync(int netDeviceId, CancellationToken cancellationToken)
		{

			// The format string ends with "?", so the address is ready for the query parameter
			// appended next.
			var urlBuilder_ = string.Format("{0}/{1}?", BaseUrl, "api/ReCharge/GetRechargeRecordList");
						// The id is formatted, escaped and appended with a trailing "&". For
						// netDeviceId 42, the route becomes
						// api/ReCharge/GetRechargeRecordList?netDeviceId=42&, and the trailing "&"
						// is kept when sent.
						urlBuilder_ += string.Format("netDeviceId={0}&", System.Uri.EscapeDataString(netDeviceId.ToString()));
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				// PrepareRequest sees the full address including the query string, unlike the POST
				// calls, whose data travel in the body.
				PrepareRequest(client_, ref urlBuilder_);
				// The GET has no body, so the device id in the query is the call's only input.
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
 						System.Collections.ObjectModel.ObservableCollection<RechargeRecordViewModel> result_ = default(System.Collections.ObjectModel.ObservableCollection<RechargeRecordViewModel>);
 						if (responseData_.Length != 0)
 						{
 							// A JSON array becomes an ObservableCollection that callers can bind
 							// to. An empty array gives an empty collection, while an empty body
 							// leaves the result null.
 							result_ = JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<RechargeRecordViewModel>>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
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

				// A 204 yields null rather than an empty collection, so callers need a null check
				// before iterating.
				return null;
			}
		}
	}

}
