// Stand-in for the maker's guard service (Zennovik.Core.Business.Services), which can't be had.
// CategoryManagement.Api registers it and calls none of its members; SecurityGuard reads the
// guards from ApplicationContext itself.
namespace Zennovik.Core.Business.Services
{
    public interface IAppGuardService
    {
    }

    public class AppGuardService : IAppGuardService
    {
    }
}
