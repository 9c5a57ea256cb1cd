/*
 * Registers an AutoMapper map from ConsentTableModel to the ConsentTable entity and, through
 * ReverseMap, back again, matching members by name.
 */
using AutoMapper;
using CategoryManagement.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class ConsentTableMappingProfile : Profile
    {
        public ConsentTableMappingProfile()
        {
            CreateMap<ConsentTableModel, ConsentTable>()
              .ReverseMap();

        }
    }
}
