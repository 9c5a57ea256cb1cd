/*
 * Category-type operations over IRepository<CategoryType>: reads hand back the repository's query
 * or its lookup by key, and each write passes the entity to the repository and returns that same
 * instance, so any key set while inserting is visible to the caller.
 */
using CategoryManagement.Business.Services.Interfaces;
using CategoryManagement.Domain.Entities;
using Zennovik.Core.Business.DataAccess;

namespace CategoryManagement.Business.Services
{
    public class CategoryTypeService : ICategoryTypeService
    {
        private readonly IRepository<CategoryType> _repository;

        public CategoryTypeService(IRepository<CategoryType> repository)
        {
            _repository = repository;
        }

        public IQueryable<CategoryType> GetCategoryTypes()
        {
            return _repository.Table;
        }

        public Task<CategoryType> GetCategoryTypeAsync(Guid id)
        {
            return _repository.GetByIdAsync(id);
        }

        public async Task<CategoryType> CreateCategoryTypeAsync(CategoryType categoryType)
        {
            await _repository.InsertAsync(categoryType);
            return categoryType;
        }

        public async Task<CategoryType> UpdateCategoryTypeAsync(CategoryType categoryType)
        {
            await _repository.UpdateAsync(categoryType);
            return categoryType;
        }

        public async Task DeleteCategoryTypeAsync(Guid id)
        {
            // Loads the row by key, then removes it; an unknown id hands null on to DeleteAsync.
            await _repository.DeleteAsync(await _repository.GetByIdAsync(id));
        }
    }
}
