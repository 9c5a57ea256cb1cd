/*
 * Carries a device's MAC address as a plain string, with no format check, on top of BaseModel.
 */
namespace CategoryManagement.Api.Models
{
    public class DeviceRegisterModel:BaseModel
    {
        public string MACAddress { get; set; }
    }
}
