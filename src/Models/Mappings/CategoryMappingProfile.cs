/*
 * Maps CategoryModel to the Category entity and, through ReverseMap, back again.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings;

public class CategoryMappingProfile : Profile
{
    public CategoryMappingProfile()
    {
        CreateMap<CategoryModel, Category>()
            .ReverseMap();
    }
}
