using AutoMapper;

namespace CategoryManagement.Business
{
    /// <summary>
    /// The business layer's AutoMapper profile. It registers no maps; the API's profiles in
    /// Models/Mappings map its models.
    /// </summary>
    public class CategoryManagementProfile : Profile
    {
    }
}
