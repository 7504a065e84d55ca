/*
 * Outcome codes for a view model, with OK fixed at 1 and Cancel at 2.
 */
namespace selvoro
{
    public enum VM_Result_State
    {
        OK = 1,
        Cancel = 2
    }
}
