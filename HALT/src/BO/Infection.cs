/*
 * Infection record classes implement this so they can save themselves with a parameterless Insert.
 */
namespace HALT.BO
{
    public interface Infection
    {
        void Insert();
    }
}
