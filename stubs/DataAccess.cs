// Stand-in for the maker's shared data access library (Zennovik.Core.Business.DataAccess), which
// can't be had: the members that CategoryManagement.Api calls, over Entity Framework Core.
using Microsoft.EntityFrameworkCore;

namespace Zennovik.Core.Business.DataAccess
{
    /// <summary>
    /// The base of the service's own contexts. The audit database's connection string is set
    /// once for the process.
    /// </summary>
    public abstract class BaseDbContext : DbContext
    {
        protected BaseDbContext(DbContextOptions options) : base(options)
        {
        }

        public static string AuditConnectionString { get; private set; }

        public static void SetAuditContext(string connectionString)
        {
            AuditConnectionString = connectionString;
        }
    }

    /// <summary>
    /// The audit database's context.
    /// </summary>
    public class AuditContext : DbContext
    {
        public AuditContext(DbContextOptions<AuditContext> options) : base(options)
        {
        }
    }

    public interface IDbContext
    {
        DbSet<T> Set<T>() where T : class;

        Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
    }

    public interface IRepository<T> where T : class
    {
        IQueryable<T> Table { get; }

        Task<T> GetByIdAsync(object id);

        Task InsertAsync(T entity);

        Task UpdateAsync(T entity);

        Task DeleteAsync(T entity);
    }

    /// <summary>
    /// Reads and writes one entity type through the scope's IDbContext; each write is saved at once.
    /// </summary>
    public class EfRepository<T> : IRepository<T> where T : class
    {
        private readonly IDbContext _context;

        public EfRepository(IDbContext context)
        {
            _context = context;
        }

        public IQueryable<T> Table => _context.Set<T>();

        public async Task<T> GetByIdAsync(object id)
        {
            return await _context.Set<T>().FindAsync(id);
        }

        public async Task InsertAsync(T entity)
        {
            await _context.Set<T>().AddAsync(entity);
            await _context.SaveChangesAsync();
        }

        public async Task UpdateAsync(T entity)
        {
            _context.Set<T>().Update(entity);
            await _context.SaveChangesAsync();
        }

        public async Task DeleteAsync(T entity)
        {
            _context.Set<T>().Remove(entity);
            await _context.SaveChangesAsync();
        }
    }

    /// <summary>
    /// The document store's repository; no endpoint of this service reads or writes it.
    /// </summary>
    public interface IMongoRepository<T>
    {
    }

    public class MongoRepository<T> : IMongoRepository<T>
    {
    }
}
