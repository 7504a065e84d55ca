using lanreren.Views;
using selvoro;
using Xamarin.Forms;

namespace lanreren
{
    /// <summary>
    /// The five tabs shown after login: 首页, 开单, 库存, 单据, 我的. The tabs are built by InitMain once
    /// a store is chosen, and each tab is set going when it appears.
    /// </summary>
    public class MainPage : TabbedPage
    {
        /// <summary>
        /// The store changed: the stock tab (index 2) and the bills tab (index 3) reload when next shown.
        /// </summary>
        public static bool bRefresh2 = false;
        public static bool bRefresh3 = false;

        public mx_NavigationPage np_home_page { get; private set; }
        public mx_NavigationPage np_pos_page { get; private set; }
        public mx_NavigationPage np_stock_page { get; private set; }
        public mx_NavigationPage np_bills_page { get; private set; }
        public mx_NavigationPage np_myinfo_page { get; private set; }

        public MainPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
        }

        /// <summary>
        /// Builds the tabs for the current account and store (Global.AccountInfo).
        /// </summary>
        public void InitMain()
        {
            var home = new home_vm();
            np_home_page = CreateTab(home.CreatePage(), "首页");

            var pos = new pos_page();
            var posVm = (pos_vm)pos.BindingContext;
            bool posStarted = false;
            pos.Appearing += async (s, e) =>
            {
                // the scan device may have been changed in 我的-系统设置 meanwhile
                posVm.InitScanAndPrint();
                if (!posStarted)
                {
                    posStarted = true;
                    await posVm.NewBill();
                }
                await posVm.initForm();
                posVm._OnAppearing();
            };
            np_pos_page = CreateTab(pos, "开单");

            var stock = new stockControl_vm();
            var stockPage = stock.CreatePage();
            stockPage.Appearing += (s, e) =>
            {
                if (stock.IsFirst || bRefresh2)
                {
                    bRefresh2 = false;
                    stock.InitForm();
                }
            };
            np_stock_page = CreateTab(stockPage, "库存");

            var bills = new bills_page();
            var billsVm = (bills_vm)bills.BindingContext;
            bool billsLoaded = false;
            bills.Appearing += (s, e) =>
            {
                if (!billsLoaded || bRefresh3)
                {
                    billsLoaded = true;
                    bRefresh3 = false;
                    billsVm.JX_XSBills.Clear();
                    billsVm.Init();
                }
            };
            np_bills_page = CreateTab(bills, "单据");

            var me = new myinfo_page();
            me.Appearing += (s, e) =>
            {
                me.init();
                me.initPage();
            };
            np_myinfo_page = CreateTab(me, "我的");

            bRefresh2 = false;
            bRefresh3 = false;

            Children.Clear();
            Children.Add(np_home_page);
            Children.Add(np_pos_page);
            Children.Add(np_stock_page);
            Children.Add(np_bills_page);
            Children.Add(np_myinfo_page);
            CurrentPage = np_home_page;
        }

        private mx_NavigationPage CreateTab(Page root, string title)
        {
            return new mx_NavigationPage(root) { Title = title };
        }
    }
}
