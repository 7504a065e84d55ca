// The build weaves [Reactive] properties with PropertyChanged.Fody (standing in for
// ReactiveUI.Fody), which would also weave every property of this Forms control: its woven setters
// first read the old value, and BtnIconFontColor's getter unboxes a null (its bindable property is
// declared as string, so a Color is never stored). ReactiveUI.Fody weaves [Reactive] properties
// only, and this control has none, so it is left out of the weaving.
namespace selvoro
{
    [PropertyChanged.DoNotNotify]
    public partial class mx_CashierTypeButton
    {
    }
}
