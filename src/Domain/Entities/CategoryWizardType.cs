/*
 * A class without members; ApplicationContext has no DbSet of this type.
 */
namespace CategoryManagement.Domain.Entities
{
    public class CategoryWizardType
    {
    }
}
