/*
 * The contract for category-type and wizard-type links, mirroring the category-type one: an
 * unexecuted query over all links, a Guid lookup, and writes that return the entity they were
 * given.
 */
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Business.Services.Interfaces
{
    public interface ICategoryTypeWizardTypeService
    {
        IQueryable<CategoryTypeWizardType> GetCategoryTypeWizardTypes();
        Task<CategoryTypeWizardType> GetCategoryTypeWizardTypeAsync(Guid id);
        Task<CategoryTypeWizardType> CreateCategoryTypeWizardTypeAsync(CategoryTypeWizardType categoryTypeWizardType);
        Task<CategoryTypeWizardType> UpdateCategoryTypeWizardTypeAsync(CategoryTypeWizardType categoryTypeWizardType);
        Task DeleteCategoryTypeWizardTypeAsync(Guid id);
    }
}
