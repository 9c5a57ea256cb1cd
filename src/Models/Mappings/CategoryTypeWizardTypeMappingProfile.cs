/*
 * Registers an AutoMapper map from CategoryTypeWizardTypeModel to the CategoryTypeWizardType
 * entity and, through ReverseMap, the reverse direction too, matching members by name.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class CategoryTypeWizardTypeMappingProfile : Profile
    {
        public CategoryTypeWizardTypeMappingProfile()
        {
            CreateMap<CategoryTypeWizardTypeModel, CategoryTypeWizardType>()
              .ReverseMap();

        }
    }
}
