/*
 * Exposes HTTP endpoints for CategoryTypeWizardType records and hands each request to the injected
 * service. Posted and put bodies are checked against ModelState, then mapped with AutoMapper into
 * domain entities before being created or updated, and the service's result is returned with 200.
 * The list endpoint returns the service's IQueryable so that OData query options shape it. Delete
 * and single lookup both fetch by id first and answer 404 when nothing is found.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using CategoryManagement.Api.Models;
using CategoryManagement.Business.Services.Interfaces;
using CategoryManagement.Domain.Entities;
using MassTransit;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Logging;

namespace CategoryManagement.Api.Controllers
{
    public class CategoryTypeWizardTypeController : BaseController
    {

        private readonly ILogger<CategoryTypeWizardTypeController> _logger;
        private readonly ISendEndpointProvider _sendEndpointProvider;
        private readonly ICategoryTypeWizardTypeService _categoryTypeWizardTypeService;
        private readonly IMapper _mapper;

        public CategoryTypeWizardTypeController(ILogger<CategoryTypeWizardTypeController> logger, ICategoryTypeWizardTypeService categoryTypeWizardTypeService, ISendEndpointProvider sendEndpointProvider, IMapper mapper)
        {
            _logger = logger;
            _sendEndpointProvider = sendEndpointProvider;
            _categoryTypeWizardTypeService = categoryTypeWizardTypeService;
            _mapper = mapper;
        }

        [HttpGet]
        [EnableQuery()]
        public IQueryable Get()
        {
            // EnableQuery lets OData apply $filter, $orderby and similar query-string options to
            // this IQueryable before it is serialized.
            return _categoryTypeWizardTypeService.GetCategoryTypeWizardTypes();
        }

        [HttpPost]
        public async Task<IActionResult> Post([FromBody] CategoryTypeWizardTypeModel model)
        {
            // An invalid body gets a bare 400, without the ModelState errors in the response.
            if (!ModelState.IsValid) return BadRequest();

            // The model is mapped to the domain entity before the service sees it, and whatever
            // the service returns becomes the 200 body.
            return Ok(await _categoryTypeWizardTypeService.CreateCategoryTypeWizardTypeAsync(_mapper.Map<CategoryTypeWizardType>(model)));

        }

        [HttpPut]
        public async Task<IActionResult> Put([FromBody] CategoryTypeWizardTypeModel model)
        {
            if (!ModelState.IsValid) return BadRequest();

            return Ok(await _categoryTypeWizardTypeService.UpdateCategoryTypeWizardTypeAsync(_mapper.Map<CategoryTypeWizardType>(model)));
        }

        [HttpDelete("{id:Guid}")]
        public async Task<IActionResult> Delete(Guid? id)
        {
            // The Guid route constraint means id is bound here. Fetching first lets a missing
            // record return 404 before any delete is attempted.
            var result = await _categoryTypeWizardTypeService.GetCategoryTypeWizardTypeAsync(id.GetValueOrDefault());
            if (result == null) return NotFound();

            await _categoryTypeWizardTypeService.DeleteCategoryTypeWizardTypeAsync(id.GetValueOrDefault());

            return Ok();
        }

        [HttpGet("GetById/{id:Guid}")]
        public async Task<IActionResult> GetById(Guid? id)
        {
            var result = await _categoryTypeWizardTypeService.GetCategoryTypeWizardTypeAsync(id.GetValueOrDefault());
            if (result == null) return NotFound();

            return Ok(result);
        }
    }
}
