/*
 * AutoMapper profile with an empty constructor; registering it adds no mappings.
 */
using AutoMapper;

namespace CategoryManagement.Api.Models.Mappings
{
    public class NumberPrefixMappingProfile : Profile
    {
        public NumberPrefixMappingProfile()
        {
        }
    }
}
