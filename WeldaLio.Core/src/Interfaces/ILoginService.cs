/*
 * Declares login state, a server-selection flag, a synchronous bool Login, and an asynchronous
 * Login taking a user name and password.
 */
using System.Threading.Tasks;

namespace WeldaLio.Core.Interfaces
{
    public interface ILoginService
    {
        bool IsAuthenticated { get; }

        bool IsSelectServerFirst { get; set; }

        bool Login();

        Task Login(string userName, string password);
    }
}
