using AutoMapper;
using Zennovik.Core.Domain;

namespace CategoryManagement.Api.Models.Mappings
{
    public class UiMessageMappingProfile : Profile
    {
        public UiMessageMappingProfile()
        {
        }
    }

}
