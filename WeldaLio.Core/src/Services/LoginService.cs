using System.Threading.Tasks;
using WeldaLio.Core.Interfaces;
using WeldaLio.Core.WebApi;

namespace WeldaLio.Core.Services
{
    /// <summary>
    /// A stored token means logged in: ApiClient sends it with every call. Logging in asks the
    /// server's token endpoint and stores the token and user name.
    /// </summary>
    public class LoginService : ILoginService
    {
        readonly ILocalSettingService _localSettingService;

        public LoginService(ILocalSettingService localSettingService)
        {
            _localSettingService = localSettingService;
        }

        public bool IsAuthenticated => !string.IsNullOrEmpty(_localSettingService.Token);

        /// <summary>
        /// When true, the app start shows the server choice before the first page.
        /// </summary>
        public bool IsSelectServerFirst { get; set; }

        public bool Login()
        {
            return IsAuthenticated;
        }

        /// <summary>
        /// A refused login throws the server's message as a SwaggerException and stores nothing.
        /// </summary>
        public async Task Login(string userName, string password)
        {
            var result = await ApiClient.Default.LoginAsync(userName, password);

            _localSettingService.Token = result.ToString();
            _localSettingService.UserName = userName;
            _localSettingService.Save();
        }
    }
}
