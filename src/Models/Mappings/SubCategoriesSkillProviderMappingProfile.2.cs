using AutoMapper;
using Zennovik.Core.Domain;

namespace CategoryManagement.Api.Models.Mappings
{
    public class SubCategoriesSkillProviderMappingProfile : Profile
    {
        public SubCategoriesSkillProviderMappingProfile()
        {
        }
    }
}
