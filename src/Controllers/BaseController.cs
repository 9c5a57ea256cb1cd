/*
 * Gives every derived controller the route prefix api/ followed by its controller name.
 */
using Microsoft.AspNetCore.Mvc;

namespace CategoryManagement.Api.Controllers
{
    [Route("api/[controller]")]
    public class BaseController : ControllerBase
    {
    }
}
