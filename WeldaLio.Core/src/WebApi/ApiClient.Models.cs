using System;

namespace WeldaLio.Core.WebApi
{
	#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
	#pragma warning disable 3016 // Disable "CS3016: Arrays as attribute arguments is not CLS-compliant"
	#pragma warning disable 8981 // Disable "The file name for '{0}' does not match the naming convention for .NET"
	#pragma warning disable 1591 // Disable "Missing XML comment for publicly visible type or member '{0}'"

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class UserLoginInfoViewModel
    {


        [Newtonsoft.Json.JsonProperty("DisplayName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DisplayName { get; set; }
	
        [Newtonsoft.Json.JsonProperty("PageType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public RootPageType PageType { get; set; }
	
        [Newtonsoft.Json.JsonProperty("ShouldChangePassword", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool ShouldChangePassword { get; set; }
	
        [Newtonsoft.Json.JsonProperty("LoginMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LoginMessage { get; set; }
	
        [Newtonsoft.Json.JsonProperty("UserRoles", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.ObjectModel.ObservableCollection<RoleEnum> UserRoles { get; set; }
	

	}

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class UserWelcomeViewModel
    {


        [Newtonsoft.Json.JsonProperty("DisplayName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DisplayName { get; set; }
	
        [Newtonsoft.Json.JsonProperty("WelcomeMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WelcomeMessage { get; set; }
	
        [Newtonsoft.Json.JsonProperty("Url", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Url { get; set; }
	
        [Newtonsoft.Json.JsonProperty("CanContinue", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool CanContinue { get; set; }
	
        [Newtonsoft.Json.JsonProperty("UserRoles", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.ObjectModel.ObservableCollection<RoleEnum> UserRoles { get; set; }
	
        [Newtonsoft.Json.JsonProperty("LastSplashDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? LastSplashDateTime { get; set; }
	
        [Newtonsoft.Json.JsonProperty("SplashUrl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SplashUrl { get; set; }
	
        [Newtonsoft.Json.JsonProperty("AppType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public CustomAppType AppType { get; set; }
	
        [Newtonsoft.Json.JsonProperty("ListRoles", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.ObjectModel.ObservableCollection<RoleEnum> ListRoles { get; set; }
	
        [Newtonsoft.Json.JsonProperty("ListTags", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.ObjectModel.ObservableCollection<string> ListTags { get; set; }
	

	}

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class UserInfoViewModel
    {


        [Newtonsoft.Json.JsonProperty("PhoneNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PhoneNumber { get; set; }
	
        [Newtonsoft.Json.JsonProperty("CompanyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CompanyName { get; set; }
	
        [Newtonsoft.Json.JsonProperty("CompanyRegistrationDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime CompanyRegistrationDate { get; set; }
	
        [Newtonsoft.Json.JsonProperty("CompanyExpireDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime CompanyExpireDate { get; set; }
	
        [Newtonsoft.Json.JsonProperty("CurDevicesCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int CurDevicesCount { get; set; }
	
        [Newtonsoft.Json.JsonProperty("MaxDevicesCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int MaxDevicesCount { get; set; }
	
        [Newtonsoft.Json.JsonProperty("CanModifyUsers", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool CanModifyUsers { get; set; }
	
        [Newtonsoft.Json.JsonProperty("OemCompanyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string OemCompanyName { get; set; }
	

	}

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class ChangePasswordBindingModel
    {

        /// <summary>旧密码</summary>


        [Newtonsoft.Json.JsonProperty("OldPassword", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string OldPassword { get; set; }

        /// <summary>新密码</summary>

        [Newtonsoft.Json.JsonProperty("NewPassword", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string NewPassword { get; set; }

        /// <summary>确认密码</summary>


        [Newtonsoft.Json.JsonProperty("ConfirmPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ConfirmPassword { get; set; }
	

	}

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class ResetPasswordRequestModel
    {


        [Newtonsoft.Json.JsonProperty("UserName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UserName { get; set; }
	
        [Newtonsoft.Json.JsonProperty("VerificationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string VerificationCode { get; set; }
	

	}

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class SendVerificationCodeRequestModel
    {


        [Newtonsoft.Json.JsonProperty("UserName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UserName { get; set; }
	

	}

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class MyCompanyUsersBindingModel
    {


        [Newtonsoft.Json.JsonProperty("AllUsers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.ObjectModel.ObservableCollection<UserInfoBindingModel> AllUsers { get; set; }
	

	}

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "7.5.6218.39574")]
	public class UserInfoBindingModel
    {


        [Newtonsoft.Json.JsonProperty("UserName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UserName { get; set; }
	
        [Newtonsoft.Json.JsonProperty("DisplayName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DisplayName { get; set; }
	

	}

}

#pragma warning restore  108
#pragma warning restore  3016
#pragma warning restore  8981
#pragma warning restore  1591
