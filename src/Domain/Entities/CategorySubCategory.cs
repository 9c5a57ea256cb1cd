/*
 * Declares an empty class: it holds no data and maps no table.
 */
namespace CategoryManagement.Domain.Entities
{
    public class CategorySubCategory
    {
    }
}
