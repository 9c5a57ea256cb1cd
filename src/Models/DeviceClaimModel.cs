/*
 * Extends a device registration, so it carries the inherited MACAddress together with the Guid of
 * whoever claimed the device.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class DeviceClaimModel: DeviceRegisterModel
    {
        public Guid ClaimedBy { get; set; }
    }
}
