/*
 * Holds metadata for one image: a size limit, meta and tag text, a view count, role and
 * privacy-policy ids, and lock, bin, delete and sync flags. It redeclares only ConsentKey, so its
 * audit fields are the ones inherited from BaseModel.
 */
using System;
namespace CategoryManagement.Api.Models
{
    public class ImageModel:BaseModel
    {
        public Guid? SubCategoryId { get; set; }
        public Guid? LocationId { get; set; }
        public int SeqNo { get; set; }
        public int SizeLimit { get; set; }
        public string Meta { get; set; }
        public string Tag { get; set; }
        public string ExtendedDataRecord { get; set; }
        /// <summary>
        /// A plain int that callers set, and this model does not increment it.
        /// </summary>
        public int ViewsCount { get; set; }
        public Guid? AppRoleId { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public bool IsBin { get; set; }
        public bool IsDelete { get; set; }
        public int ChangeId { get; set; }
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        /// <summary>
        /// Hides any inherited ConsentKey and defaults to this model's own key.
        /// </summary>
        public new int ConsentKey { get; set; } = 163309;
    }
}
