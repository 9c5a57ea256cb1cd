/*
 * Holds one activity-log entry: who acted (as employee or user), on which entity and field, and
 * the old and new values as strings. The time of the entry is split into a year plus separate ids
 * for the day, month, weekday, hour and minute.
 */
using AutoMapper;
using System;
namespace CategoryManagement.Api.Models
{
    public class CategoryManagementLogModel: BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public Guid? PerformedByEmployeeId { get; set; }
        public Guid? PerformedByUserId { get; set; }
        public string LogOwnerId { get; set; }
        public string OwnersAffiliationBaseEntityAPI { get; set; }
        public string BaseEntityName { get; set; }
        public string ActivityFieldName { get; set; }
        public string ExtendedDataRecord { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }
        /// <summary>
        /// Year is a plain number while every other time part is a nullable id, so each part has to
        /// be filled on its own.
        /// </summary>
        public int Year { get; set; }
        public Guid? DayOfYearId { get; set; }
        public Guid? MonthOfYearId { get; set; }
        public Guid? DayOfMonthId { get; set; }
        public Guid? DayOfWeekId { get; set; }
        public Guid? HourOfDayId { get; set; }
        public Guid? MinOfHourId { get; set; }
        /// <summary>
        /// Hides any inherited ConsentKey and defaults to this model's own key.
        /// </summary>
        public new int ConsentKey { get; set; } = 108142;
    }
}
