/*
 * Registers an AutoMapper map from CategoryTypeModel to the CategoryType entity and, through
 * ReverseMap, back again, matching members by name.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class CategoryTypeMappingProfile : Profile
    {
        public CategoryTypeMappingProfile()
        {
            CreateMap<CategoryTypeModel, CategoryType>()
              .ReverseMap();

        }
    }
}
