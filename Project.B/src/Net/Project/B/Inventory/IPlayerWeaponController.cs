/*
 * Declares a single memberless interface, giving code a type it can name.
 */
namespace Net.Project.B.Inventory
{
    public interface IPlayerWeaponController
    {
    }
}
