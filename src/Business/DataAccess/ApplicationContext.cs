using CategoryManagement.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Zennovik.Core.Business.DataAccess;
using Zennovik.Core.Domain;

namespace CategoryManagement.Business.DataAccess
{
    /// <summary>
    /// The service's PostgreSQL database: its categories, category types and their wizard-type
    /// links, and the access guards that SecurityGuard reads.
    /// </summary>
    public class ApplicationContext : BaseDbContext, IDbContext
    {
        public ApplicationContext(DbContextOptions<ApplicationContext> options) : base(options)
        {
        }

        public DbSet<Category> Categories { get; set; }
        public DbSet<CategoryType> CategoryTypes { get; set; }
        public DbSet<CategoryTypeWizardType> CategoryTypeWizardTypes { get; set; }
        public DbSet<AppGuard> AppGuards { get; set; }
        public DbSet<AppGuardClaim> AppGuardClaims { get; set; }
    }
}
