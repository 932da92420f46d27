/*
 * Declares the PurchaseType enumeration in the base services namespace.
 */
namespace App.Module.Base.Services
{
    public enum PurchaseType
    {
    }
}
