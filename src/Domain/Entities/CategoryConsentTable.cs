/*
 * A class with no members; ApplicationContext exposes no DbSet for it.
 */
namespace CategoryManagement.Domain.Entities
{
    public class CategoryConsentTable
    {
    }
}
