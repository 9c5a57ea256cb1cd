using AutoMapper;
using Zennovik.Core.Domain;

namespace CategoryManagement.Api.Models.Mappings
{
    public class SubCategoriesSaleTypeMappingProfile : Profile
    {
        public SubCategoriesSaleTypeMappingProfile()
        {
        }
    }



}
