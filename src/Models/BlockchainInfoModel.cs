/*
 * Holds connection and wallet details for a blockchain project. Only ProjectName and
 * WalletPublicKey carry Required, so only those two are checked by validation.
 */
using System.ComponentModel.DataAnnotations;

namespace CategoryManagement.Api.Models
{
    public class BlockchainInfoModel : BaseModel
    {
        [Required]
        public string ProjectName { get; set; }
        [Required]
        public string WalletPublicKey { get; set; }
        public string WalletPath { get; set; }
        public string WalletPassword { get; set; }
        public string IPAddress { get; set; }
        /// <summary>
        /// An int, so a missing value reads as zero rather than null.
        /// </summary>
        public int PortNumber { get; set; }    
    }
}
