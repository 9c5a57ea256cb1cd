/*
 * Registers an AutoMapper map from CategorySubCategoryModel to the CategorySubCategory entity and,
 * through ReverseMap, back again, matching members by name.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class CategorySubCategoryMappingProfile : Profile
    {
        public CategorySubCategoryMappingProfile()
        {
            CreateMap<CategorySubCategoryModel, CategorySubCategory>()
              .ReverseMap();

        }
    }
}
