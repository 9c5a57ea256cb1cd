/*
 * An empty class with no properties; no DbSet in ApplicationContext refers to it.
 */
namespace CategoryManagement.Domain.Entities
{
    public class CategoryTypeCategory
    {
    }
}
