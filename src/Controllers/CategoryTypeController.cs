/*
 * Exposes create, read, update and delete endpoints for category types under api/CategoryType and
 * hands storage to ICategoryTypeService. Incoming CategoryTypeModel bodies are checked through
 * model state. They are then mapped to CategoryType entities with AutoMapper before the service
 * call, and the service's result is returned with 200.
 */
using AutoMapper;
using CategoryManagement.Api.Models;
using CategoryManagement.Business.Services.Interfaces;
using CategoryManagement.Domain.Entities;
using MassTransit;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace CategoryManagement.Api.Controllers
{
    public class CategoryTypeController : BaseController
    {

        private readonly ILogger<CategoryTypeController> _logger;
        private readonly ISendEndpointProvider _sendEndpointProvider;
        private readonly ICategoryTypeService _categoryTypeService;
        private readonly IMapper _mapper;


        public CategoryTypeController(
            ILogger<CategoryTypeController> logger,
            ISendEndpointProvider sendEndpointProvider,
            ICategoryTypeService categoryTypeService,
            IMapper mapper
            )
        {
            _logger = logger;
            _sendEndpointProvider = sendEndpointProvider;
            _categoryTypeService = categoryTypeService;
            _mapper = mapper;
        }

        /// <summary>
        /// Returns the service's IQueryable without running it, so [EnableQuery] can apply OData
        /// options such as $filter and $top before it is enumerated.
        /// </summary>
        [EnableQuery]
        [HttpGet]
        public IQueryable Get()
        {

            return _categoryTypeService.GetCategoryTypes();
        }

        [HttpPost]
        public async Task<IActionResult> Post([FromBody] CategoryTypeModel model)
        {
            // Invalid bodies get a 400 with no body, before any mapping or service call.
            if (!ModelState.IsValid)
            {
                return BadRequest();
            }

            return Ok(await _categoryTypeService.CreateCategoryTypeAsync(_mapper.Map<CategoryType>(model)));
        }

        [HttpPut]
        public async Task<IActionResult> Put([FromBody] CategoryTypeModel model)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest();
            }
            return Ok(await _categoryTypeService.UpdateCategoryTypeAsync(_mapper.Map<CategoryType>(model)));

        }

        /// <summary>
        /// Looks the row up first so a missing id yields 404 instead of reaching the delete call.
        /// </summary>
        [HttpDelete("{id:Guid}")]
        public async Task<IActionResult> Delete(Guid? id)
        {
            // The Guid route constraint means id is bound whenever this action matches;
            // GetValueOrDefault would turn a null into Guid.Empty.
            var value = await _categoryTypeService.GetCategoryTypeAsync(id.GetValueOrDefault());
            if (value == null)
                return NotFound();

            await _categoryTypeService.DeleteCategoryTypeAsync(id.GetValueOrDefault());

            return Ok();

        }

        /// <summary>
        /// Reached at api/CategoryType/GetById/{id}; returns 404 when the service finds nothing.
        /// </summary>
        [HttpGet("GetById/{id:Guid}")]
        public async Task<IActionResult> GetById(Guid? id)
        {
            var value = await _categoryTypeService.GetCategoryTypeAsync(id.GetValueOrDefault());
            if (value == null)
                return NotFound();

            return Ok(value);
        }

    }
}
