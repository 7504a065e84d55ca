using lanreren.ValueConverter;
using Xamarin.Forms;

namespace lanreren
{
    /// <summary>
    /// The application: holds the resources pages look up by key, then starts the app flow
    /// (main page, local database, login check) through modstd.InitApp.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            // 列表页面按键名查找的图片转换器
            Resources.Add("InvPicConverter", new InvPicConverter());

            modstd.InitApp();
        }
    }
}
