/*
 * Describes a link between a home table and a foreign table by id, table name and foreign field,
 * with flags for deleting or nulling dependent rows. ConsentKey defaults to this model's key.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class ConsentShareRecordModel:BaseModel 
    {        
        public string HomeTableId { get; set; }
        public string ForeignTableId { get; set; }
        public string HomeTableName { get; set; }
        public string ForeignTableName { get; set; }
        public string ForeignField { get; set; }
        /// <summary>
        /// CascadeDelete and CascadeNull are independent flags, and the model does not stop both
        /// from being true.
        /// </summary>
        public bool CascadeDelete { get; set; }
        public bool CascadeNull { get; set; }
        public new int ConsentKey { get; set; } = 118141;
    }
}
