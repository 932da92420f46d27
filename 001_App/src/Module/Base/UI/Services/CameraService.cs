/*
 * Declares CameraService as an empty class with no members.
 */
namespace App.Module.Base.UI.Services
{
    public class CameraService
    {
    }
}
