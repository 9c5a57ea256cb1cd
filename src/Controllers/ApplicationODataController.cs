/*
 * Serves the Categories set from ApplicationContext through one OData GET endpoint, where
 * [EnableQuery] applies the client's query options to it before serialization.
 */
using CategoryManagement.Business.DataAccess;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;

namespace CategoryManagement.Api.Controllers
{
  public class ApplicationODataController : ODataController
  {
    private readonly ApplicationContext _context;

    public ApplicationODataController(ApplicationContext context)
    {
      _context = context;
    }

    [HttpGet]
    [EnableQuery]
    public IActionResult Get()
    {
      return Ok(_context.Categories);
    }

  }
}
