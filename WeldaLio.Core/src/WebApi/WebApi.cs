using System;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace WeldaLio.Core.WebApi
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "7.5.6218.39574")]
	[JsonObject(MemberSerialization.OptIn)]
	public class RechargeCycleMonth
    {
		/// <summary>
		/// 扣费周期(p1/p2这种类型)的第二段
		/// </summary>
		[JsonProperty("Cycle", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
		public int Cycle { get; set; }

		

	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "8.5.6395.19624")]
	public class SwaggerException : System.Exception
    {
        public int StatusCode { get; private set; }

        public byte[] ResponseData { get; private set; }


        public SwaggerException(string message, int statusCode, byte[] responseData, System.Exception innerException)
            : base(message, innerException)
        {
            this.StatusCode = statusCode;
            this.ResponseData = responseData;
        }

        public override string ToString()
        {
            string responseText = ResponseData != null ? System.Text.Encoding.UTF8.GetString(ResponseData, 0, ResponseData.Length) : string.Empty;
            return string.Format("HTTP Response: n{0}n{1}", responseText, base.ToString());
        }

		public SwaggerException(string message) : this(message, 602,null,null)
		{
		}

		public void ShowErrMsg()
		{
			Acr.UserDialogs.IUserDialogs userDialogs =
					MvvmCross.Platform.Mvx.Resolve<Acr.UserDialogs.IUserDialogs>();
			userDialogs?.Alert(this.Message, "错误");
		}

		public static void HandleTaskException(AggregateException ex)
		{


			if (ex.InnerException is SwaggerException)
			{


				(ex.InnerException as SwaggerException).ShowErrMsg();

			}
			else
			{

				Acr.UserDialogs.IUserDialogs userDialogs =
					MvvmCross.Platform.Mvx.Resolve<Acr.UserDialogs.IUserDialogs>();
				userDialogs?.Alert("发生未知错误", "错误");

			}


		}


	}
}
