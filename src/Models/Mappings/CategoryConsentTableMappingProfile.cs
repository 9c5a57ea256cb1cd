/*
 * Registers an AutoMapper map from CategoryConsentTableModel to the CategoryConsentTable entity
 * and, through ReverseMap, back again, matching members by name.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class CategoryConsentTableMappingProfile : Profile
    {
        public CategoryConsentTableMappingProfile()
        {
            CreateMap<CategoryConsentTableModel, CategoryConsentTable>()
              .ReverseMap();

        }
    }
}
