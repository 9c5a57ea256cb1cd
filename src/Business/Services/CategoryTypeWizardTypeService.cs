/*
 * The same repository-backed pattern for the links between category types and wizard types:
 * queries are returned unexecuted, and create, update and delete each delegate to
 * IRepository<CategoryTypeWizardType>.
 */
using CategoryManagement.Business.Services.Interfaces;
using CategoryManagement.Domain.Entities;
using Zennovik.Core.Business.DataAccess;

namespace CategoryManagement.Business.Services
{
    public class CategoryTypeWizardTypeService : ICategoryTypeWizardTypeService
    {
        private readonly IRepository<CategoryTypeWizardType> _repository;

        public CategoryTypeWizardTypeService(IRepository<CategoryTypeWizardType> repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// An IQueryable, not a list, so callers can add filters, ordering and paging before the
        /// query runs.
        /// </summary>
        public IQueryable<CategoryTypeWizardType> GetCategoryTypeWizardTypes()
        {
            return _repository.Table;
        }

        public Task<CategoryTypeWizardType> GetCategoryTypeWizardTypeAsync(Guid id)
        {
            return _repository.GetByIdAsync(id);
        }

        public async Task<CategoryTypeWizardType> CreateCategoryTypeWizardTypeAsync(CategoryTypeWizardType categoryTypeWizardType)
        {
            await _repository.InsertAsync(categoryTypeWizardType);
            return categoryTypeWizardType;
        }

        /// <summary>
        /// The repository's EF Update marks every property modified, so the whole row is rewritten
        /// from this instance.
        /// </summary>
        public async Task<CategoryTypeWizardType> UpdateCategoryTypeWizardTypeAsync(CategoryTypeWizardType categoryTypeWizardType)
        {
            await _repository.UpdateAsync(categoryTypeWizardType);
            return categoryTypeWizardType;
        }

        public async Task DeleteCategoryTypeWizardTypeAsync(Guid id)
        {
            await _repository.DeleteAsync(await _repository.GetByIdAsync(id));
        }
    }
}
