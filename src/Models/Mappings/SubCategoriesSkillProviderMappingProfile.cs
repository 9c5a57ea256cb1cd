/*
 * AutoMapper profile with an empty constructor, so registering it adds no type mappings.
 */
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
