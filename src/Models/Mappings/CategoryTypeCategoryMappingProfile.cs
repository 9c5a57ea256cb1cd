/*
 * Registers an AutoMapper map from CategoryTypeCategoryModel to the CategoryTypeCategory entity
 * and, through ReverseMap, back again, matching members by name.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class CategoryTypeCategoryMappingProfile : Profile
    {
        public CategoryTypeCategoryMappingProfile()
        {
            CreateMap<CategoryTypeCategoryModel, CategoryTypeCategory>()
              .ReverseMap();

        }
    }
}
