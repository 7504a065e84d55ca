/*
 * Carries one entry of a print job for PrintTool: btType selects text or image handling, text
 * entries use text, fontSize, textAlign and LineHeight, and image entries use imgAlign.
 */
namespace selvelin
{
    public class BTData
    {
        public BTData_BTType btType { get; set; }
        public string text { get; set; }
        public BTData_FontSize fontSize { get; set; }
        public BTData_RowMargin rowMargin { get; set; }
        public int LineHeight { get; set; }
        public BTData_TextAlign textAlign { get; set; }

        public string BarCode { get; set; }
        public string ImageSource { get; set; }
        public BTData_ImageAlign imgAlign { get; set; }
        public int imgWidth { get; set; }
        public int imgHeight { get; set; }

    }
}
