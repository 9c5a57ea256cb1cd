/*
 * Registers an AutoMapper map from CategoryWizardTypeModel to the CategoryWizardType entity and,
 * through ReverseMap, back again, matching members by name.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class CategoryWizardTypeMappingProfile : Profile
    {
        public CategoryWizardTypeMappingProfile()
        {
            CreateMap<CategoryWizardTypeModel, CategoryWizardType>()
              .ReverseMap();

        }
    }
}
