/*
 * The category-type contract: a composable query, a lookup by Guid key, and create, update and
 * delete, where create and update return the entity they were given.
 */
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Business.Services.Interfaces
{
    public interface ICategoryTypeService
    {
        IQueryable<CategoryType> GetCategoryTypes();
        Task<CategoryType> GetCategoryTypeAsync(Guid id);
        Task<CategoryType> CreateCategoryTypeAsync(CategoryType categoryType);
        Task<CategoryType> UpdateCategoryTypeAsync(CategoryType categoryType);
        Task DeleteCategoryTypeAsync(Guid id);
    }
}
