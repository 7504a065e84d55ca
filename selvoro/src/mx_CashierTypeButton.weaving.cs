// The build weaves [Reactive] properties with PropertyChanged.Fody (standing in for
// ReactiveUI.Fody), which would also weave every property of this Forms control. ReactiveUI.Fody
// weaves [Reactive] properties only, and this control has none, so it is left out of the weaving.
namespace selvoro
{
    [PropertyChanged.DoNotNotify]
    public partial class mx_CashierTypeButton
    {
    }
}
