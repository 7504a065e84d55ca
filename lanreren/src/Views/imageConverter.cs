using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// 图片显示
    /// </summary>
    public class imageConverter : IValueConverter
    {
        /// <summary>
        /// 从base64字符串转换为图片
        /// </summary>
        /// <param name="value">base64字符串</param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(
            object value, Type targetType, object parameter, CultureInfo culture)
        {
            var base64 = (value == null)
                ? ""
                : (value.ToString());
            // Null, empty and whitespace-only values all show the placeholder.
            if (String.IsNullOrWhiteSpace(base64))
            {
                return ImageSource.FromFile("nophoto.jpg");
            }
            var bytes = System.Convert.FromBase64String(base64);

            if (bytes == null)
            {
                return null;
            }
            // The trailing slash matters because the hash is appended by plain string
            // concatenation, which puts the file inside TempFile.
            string tempFileName = Path.Combine(
                Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData), "TempFile/");
            if (!Directory.Exists(tempFileName))
            {
                Directory.CreateDirectory(tempFileName);
            }

            // Each file is named by a hash of its content, so the same image reuses one file in
            // TempFile, written once.
            using (var sha = SHA256.Create())
            {
                tempFileName += BitConverter.ToString(sha.ComputeHash(bytes)).Replace("-", "");
            }
            if (File.Exists(tempFileName))
            {
                return ImageSource.FromFile(tempFileName);
            }

            FileStream fileStreamResult = new FileStream(tempFileName, FileMode.Create, FileAccess.ReadWrite);
            fileStreamResult.Write(bytes, 0, bytes.Length);
            // Disposing flushes and closes the file before the image source is created from it.
            fileStreamResult.Dispose();
            return ImageSource.FromFile(tempFileName);
        }

        public object ConvertBack(
            object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }
            if(value is StreamImageSource)
            {
                // Result blocks until the stream task completes.
                var stream = ((StreamImageSource)value).Stream(default(System.Threading.CancellationToken)).Result;
                // 设置当前流的位置为流的开始 
                byte[] bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);
                stream.Seek(0, SeekOrigin.Begin);
                return System.Convert.ToBase64String(bytes);
            }
            
            // Anything that is not a stream image is returned unchanged.
            return value;
        }
    }
}
