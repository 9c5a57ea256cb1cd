/*
 * AutoMapper profile whose constructor registers no maps, so it contributes no mappings.
 */
using AutoMapper;

namespace CategoryManagement.Api.Models.Mappings
{
    public class SubCategoryMappingProfile : Profile
    {
        public SubCategoryMappingProfile()
        {
        }
    }

}
