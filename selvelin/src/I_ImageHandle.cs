/*
 * Converts one print item into a byte array for Bluetooth image printing.
 */
namespace selvelin
{
    public interface I_ImageHandle
    {
        byte[] GetPrintImg_BT(BTData item);
    }
}
