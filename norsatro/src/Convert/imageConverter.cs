/*
 * Converts between base64 text and Xamarin.Forms image sources for data binding. Convert decodes
 * the string, caches the bytes in a TempFile folder under local application data, and returns a
 * file-based image source; empty or whitespace input gives the nophoto.jpg placeholder instead.
 * ConvertBack reads a StreamImageSource back into base64 and passes any other value through
 * unchanged.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using Xamarin.Forms;

namespace norsatro.Convert
{
    public class imageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string base64 = value == null ? "" : value.ToString();
            if (string.IsNullOrWhiteSpace(base64))
            {
                return ImageSource.FromFile("nophoto.jpg");
            }

            // Text that is not valid base64 makes FromBase64String throw a FormatException, which
            // escapes the converter.
            byte[] buffer = System.Convert.FromBase64String(base64);
            if (buffer == null) { return null; }

            // The trailing slash lets the hash below be appended directly as the file name.
            string fName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TempFile/");
            if (!Directory.Exists(fName)) { Directory.CreateDirectory(fName); }
            // Each file is named by a hash of its content, so the same image reuses one file in TempFile,
            // written once.
            using (var sha = SHA256.Create()) { fName += BitConverter.ToString(sha.ComputeHash(buffer)).Replace("-", ""); }
            // An existing file is reused as it is, without being written again.
            if (File.Exists(fName)) { return ImageSource.FromFile(fName); }
            //写入临时文件
            var fs = new FileStream(fName, FileMode.Create, FileAccess.ReadWrite);
            fs.Write(buffer, 0, buffer.Length);
            fs.Dispose();
            return ImageSource.FromFile(fName);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) { return value; }

            if (value is StreamImageSource)
            {
                // Blocks on the async stream, so this runs synchronously on the caller's thread.
                Stream stream = ((StreamImageSource)value).Stream(CancellationToken.None).Result;
                // Reading Length needs a stream that can seek.
                byte[] buffer = new byte[stream.Length];
                stream.Read(buffer, 0, buffer.Length);
                // Rewinds so the same stream can be read again later.
                stream.Seek(0, SeekOrigin.Begin);
                return System.Convert.ToBase64String(buffer);
            }
            else
            {
                return value;
            }
        }


    }
}
