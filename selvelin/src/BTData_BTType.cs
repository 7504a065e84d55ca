/*
 * Numeric codes that mark a print item as text, barcode or image.
 */
namespace selvelin
{
    public enum BTData_BTType
    {
        text = 1,
        barcode = 2, 
        image = 3
    }
}
