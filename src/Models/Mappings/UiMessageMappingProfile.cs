/*
 * AutoMapper profile with an empty constructor; registering it adds no mappings.
 */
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
