// The ApiClient's server address, its bearer token and the login token call (the OWIN password grant at /token).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform;
using Newtonsoft.Json;
using WeldaLio.Core.Interfaces;

namespace WeldaLio.Core.WebApi
{
	public partial class ApiClient
	{
		private string _host;
		private int _port;
		private string _name;

		public ApiClient(string host, int port, string name)
		{
			_host = host;
			_port = port;
			_name = name;
		}

		/// <summary>http://host:port, no trailing slash: the calls append "/api/...".</summary>
		public string BaseUrl
		{
			get { return string.Format("http://{0}:{1}", _host, _port); }
		}

		/// <summary>Static files of the same server (version info, splash image, exports).</summary>
		public string FilesUrl
		{
			get { return BaseUrl + "/Files"; }
		}

		/// <summary>The start's setting (--server): when set, every ChangeServer aims at it instead of the variant's host.</summary>
		public static Uri ServerOverride { get; set; }

		/// <summary>Points Default at another server; the name stays.</summary>
		public static void ChangeServer(string host, int port)
		{
			if (ServerOverride != null)
			{
				host = ServerOverride.Host;
				port = ServerOverride.Port;
			}
			Default = new ApiClient(host, port, Default._name);
		}

		/// <summary>Sends the stored login token as a bearer token on every call.</summary>
		void PrepareRequest(HttpClient client, ref string url)
		{
			var token = Mvx.Resolve<ILocalSettingService>().Token;
			if (!string.IsNullOrEmpty(token))
			{
				client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
			}
		}

        /// <summary>Overload with no cancellation.</summary>
        public Task<LoginTokenResult> LoginAsync(string userName, string password)
        {
            return LoginAsync(userName, password, CancellationToken.None);
        }

        /// <summary>登录：用户名和密码换取令牌</summary>
        /// <returns>令牌（ToString() 即 access_token）</returns>
        /// <exception cref="WeldaLio.Core.WebApi.SwaggerException">服务器报错，密码错误时为服务器的 error_description</exception>
        public async Task<LoginTokenResult> LoginAsync(string userName, string password, CancellationToken cancellationToken)
		{

			var urlBuilder_ = string.Format("{0}/{1}", BaseUrl, "token");
			using (var client_ = new HttpClient())
			{
				var request_ = new HttpRequestMessage();
				var content_ = new FormUrlEncodedContent(new[]
				{
					new KeyValuePair<string, string>("grant_type", "password"),
					new KeyValuePair<string, string>("username", userName),
					new KeyValuePair<string, string>("password", password),
				});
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

				// 200 carries the token, 400 the reason the grant was refused.
				if (status_ == "200" || status_ == "400")
				{
					LoginTokenResult result_ = default(LoginTokenResult);
					try {
 						if (responseData_.Length != 0)
 						{
 							result_ = JsonConvert.DeserializeObject<LoginTokenResult>(Encoding.UTF8.GetString(responseData_, 0, responseData_.Length));
 						}
					} catch (System.Exception exception_) {
						throw new SwaggerException("Could not deserialize the response body.", (int)response_.StatusCode, responseData_, exception_);
					}
					if (status_ == "200")
					{
						return result_;
					}
					throw new SwaggerException(result_?.error_description ?? response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
				}

				throw new SwaggerException(response_.ReasonPhrase, (int)response_.StatusCode, responseData_, null);
			}
		}
	}

}
