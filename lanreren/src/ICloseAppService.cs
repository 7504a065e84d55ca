/*
 * Declares one call that platform code implements to close the app.
 */
namespace lanreren
{
    public interface ICloseAppService
    {
        void CloseApp();
    }
}
