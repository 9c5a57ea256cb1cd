/*
 * AutoMapper profile mapping UserModel to User and, through ReverseMap, User back to UserModel.
 */
using AutoMapper;
using Zennovik.Core.Domain;

namespace CategoryManagement.Api.Models.Mappings
{
    public class UserMappingProfile : Profile
    {
        public UserMappingProfile()
        {
            CreateMap<UserModel, User>().ReverseMap();
        }
    }
}
