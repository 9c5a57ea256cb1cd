// Stand-in for the maker's connection map (Zennovik.Core.Common.Helpers), which can't be had.
// CategoryManagement.Api registers it and calls none of its members.
namespace Zennovik.Core.Common.Helpers
{
    public class ConnectionMapping<T>
    {
    }
}
