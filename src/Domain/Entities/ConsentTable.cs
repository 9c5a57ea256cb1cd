namespace CategoryManagement.Domain.Entities
{
    /// <summary>
    /// An empty class: no properties, no DbSet, no table.
    /// </summary>
    public class ConsentTable
    {
    }
}
