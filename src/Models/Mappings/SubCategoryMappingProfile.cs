using AutoMapper;
using Zennovik.Core.Domain.Entities;

namespace CategoryManagement.Api.Models.Mappings
{
    public class SubCategoryMappingProfile : Profile
    {
        public SubCategoryMappingProfile()
        {
        }
    }

}
