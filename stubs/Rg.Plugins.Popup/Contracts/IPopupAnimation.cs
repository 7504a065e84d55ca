// Stand-in for Rg.Plugins.Popup: the animation contract a PopupPage holds.
namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupAnimation
    {
    }
}
