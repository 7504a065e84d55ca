/*
 * Contract for printing on a handheld device. It covers plain text, barcodes, QR codes, images and
 * command-based output. Only some calls take size, margin or mConcentration arguments.
 */
namespace lanreren.Interfaces
{
    public interface IPrintPda
    {
        #region 打印纯文本

        void PrintText();

        #endregion

        #region 打印条码

        void PrintBarCode(int height, int width);

        #endregion

        #region 打印二维码

        void PrintQRCode(int mConcentration);

        #endregion

        #region 打印图片

        void PrintImg(string str, int mConcentration, int leftMargin);

        #endregion

        void PrintFlag();


        #region 指令打印
        /// <summary>
        /// 指令打印
        /// </summary>
        void Print_ESC();

        #endregion


    }
}
