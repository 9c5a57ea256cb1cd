/*
 * Holds one link row between a category and a subcategory, with sequence, icon, role, approval and
 * sync fields. It redeclares the audit fields and ConsentKey over BaseModel with new.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class CategorySubCategoryModel:BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        public Guid? CategoryId { get; set; }
        public string ExtendedDataRecord { get; set; }
        public Guid? IConBuilderId { get; set; }
        public Guid? AppRoleId { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// A plain bool, so a new link reads as not approved until it is set.
        /// </summary>
        public  bool IsApproved { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public new Guid? EnteredByEmployeeId { get; set; }
        public new DateTime EnteredDate { get; set; }
        public new Guid? UpDatedByEmployeeId { get; set; }
        public new DateTime UpDatedDate { get; set; }
        /// <summary>
        /// Hides any inherited ConsentKey, so this default applies only when the object is read
        /// through this type.
        /// </summary>
        public new int ConsentKey { get; set; } = 116136;
        
    }
}
