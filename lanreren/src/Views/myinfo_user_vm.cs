/*
 * Backs a user profile screen that shows the account's photo, store name, user code and user name,
 * and lets the user change the photo, password, store and two lock settings, or log off. Each time
 * the page appears, Init copies values from Global.AccountInfo and Global's lock flags into the
 * reactive properties the view binds to. The commands run handlers that push pages or dialogs,
 * call the server or local data layer, and then write results back to both Global and the matching
 * property. That keeps this screen and other code that reads Global in step.
 */
using Acr.UserDialogs;
using renvilix;
using jalravel;
using selvoro;
using lanreren.Interfaces;
using norsatro;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.IO;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace lanreren.Views
{
    public class myinfo_user_vm : MX_BaseViewModel<bool>
    {
        /// <summary>
        /// Built from Global.brinobex_url plus the account's photo path, or the default image when
        /// no photo is set. It is replaced after each upload or clear.
        /// </summary>
        [Reactive] public ImageSource img_photo { get; set; }

        [Reactive] public string SName { get; set; }
        [Reactive] public string UCode { get; set; }
        [Reactive] public string PUName { get; set; }
        /// <summary>
        /// Mirrors Global.isYZ_SS. SetSS always changes both together.
        /// </summary>
        [Reactive] public bool isYZ_SS { get; set; }
        /// <summary>
        /// Mirrors Global.isYZ_ZW. EditZW always changes both together.
        /// </summary>
        [Reactive] public bool isYZ_ZW { get; set; }
        /// <summary>
        /// Copied once from home_vm._isShowSetStore when the view model is built. Init does not
        /// refresh it.
        /// </summary>
        [Reactive] public bool IsSetStock { get; set; }

        public ICommand comm_SetPhoto { get; }
        public ICommand comm_EditPwd { get; }
        public ICommand comm_SetSS { get; }
        public ICommand comm_EditSS { get; }
        public ICommand comm_EditZW { get; }
        public ICommand comm_SetStock { get; }
        public ICommand comm_LogOut { get; }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearing, so values changed while other pages were open are read
            // again from Global.
            Init();
        }
        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // Passes true on every disappearance, whatever the user changed or cancelled.
            SetResult(true);
        }

        public myinfo_user_vm()
        {
            this.AreChangeNotificationsEnabled();

            comm_SetPhoto = new Command(() => SetPhoto());
            comm_EditPwd = new Command(() => EditPwd());
            comm_SetSS = new Command(() => SetSS());
            comm_EditSS = new Command(() => EditSS());
            comm_EditZW = new Command(() => EditZW());
            comm_SetStock = new Command(async () => await SetStock());
            comm_LogOut = new Command(() => modstd.LogOff());

            IsSetStock = home_vm._isShowSetStore;
        }

        private void Init()
        {
            // A null, empty or whitespace-only Photo falls back to the server's default image.
            if (string.IsNullOrWhiteSpace(Global.AccountInfo.Photo))
                img_photo = ImageSource.FromUri(new Uri(Global.brinobex_url + "/Images/default_user.jpg"));
            else
            {
                // The bound property gets the photo URI and the named Image control stays bound to
                // it (a Source set on the control directly would end its binding, so a later upload
                // or clearing would not show). Photo is added straight after brinobex_url.
                img_photo = ImageSource.FromUri(new Uri(Global.brinobex_url + Global.AccountInfo.Photo));
                ((Image)viewPage.FindByName("img_photo")).SetBinding(Image.SourceProperty, nameof(img_photo));
            }

            isYZ_SS = Global.isYZ_SS;
            isYZ_ZW = Global.isYZ_ZW;

            UCode = Global.AccountInfo.UserCode;
            SName = Global.AccountInfo.SName;
            PUName = Global.AccountInfo.UserName;
        }

        /// <summary>
        /// Picks a screen from the number of tenants and stores. For example, 3 tenants opens
        /// select_tenant_vm, while 1 tenant with 2 stores opens select_tenant_store_vm. With 1
        /// tenant and 1 store, or 0 tenants, nothing happens. Exceptions are shown in an alert
        /// instead of being thrown.
        /// </summary>
        public async Task SetStock()
        {
            try
            {
                var _accountinfo = Global.AccountInfo;
                if (_accountinfo._Tenant.Count > 1)//返回多个商户
                {
                    await Navigation_PushAsync(new select_tenant_vm(null).ExecResult(async (tresult) =>
                    {
                        // Sets the refresh flags on MainPage and home_vm.IsFirst so that those
                        // screens can react to the new store.
                        MainPage.bRefresh2 = true;
                        MainPage.bRefresh3 = true;

                        // Copies the five chosen values into the in-memory account. It then copies
                        // the same values into the stored user record, so the choice outlives this
                        // session.
                        var ai = Global.AccountInfo;
                        ai.TenantID = tresult.TenantID;
                        ai.CorpID = tresult.CorpID;
                        ai.PID = tresult.PID;
                        ai.SID = tresult.SID;
                        ai.SName = tresult.SName;

                        home_vm.IsFirst = true;

                        // Updates the bound property so the new store name shows on this screen at
                        // once.
                        SName = ai.SName;

                        //保存用户最后使用的门店
                        T_Users _t_users = new DataOper().GetCurr_T_Users(ai.UserID);
                        _t_users.TenantID = tresult.TenantID;
                        _t_users.CorpID = tresult.CorpID;
                        _t_users.PID = tresult.PID;
                        _t_users.SID = tresult.SID;
                        _t_users.SName = tresult.SName;

                        new DataOper().Update_T_Users(_t_users);
                    }));
                }
                else if (_accountinfo._Tenant.Count == 1 && _accountinfo._Store.Count > 1)
                {
                    // Only the first tenant entry is used, parsed from JSON, because this branch
                    // runs only when there is exactly one.
                    var tenInfo = CommonTools.ObjectFromJson<_TenantInfo>(_accountinfo._Tenant[0]);

                    // This callback does the same work as the multi-tenant branch above. Only the
                    // picker page that supplies tresult differs.
                    await Navigation_PushAsync(new select_tenant_store_vm(tenInfo).ExecResult(async (tresult) =>
                    {
                        MainPage.bRefresh2 = true;
                        MainPage.bRefresh3 = true;

                        var ai = Global.AccountInfo;
                        ai.TenantID = tresult.TenantID;
                        ai.CorpID = tresult.CorpID;
                        ai.PID = tresult.PID;
                        ai.SID = tresult.SID;
                        ai.SName = tresult.SName;

                        home_vm.IsFirst = true;

                        SName = ai.SName;

                        //保存用户最后使用的门店
                        T_Users _t_users = new DataOper().GetCurr_T_Users(ai.UserID);
                        _t_users.TenantID = tresult.TenantID;
                        _t_users.CorpID = tresult.CorpID;
                        _t_users.PID = tresult.PID;
                        _t_users.SID = tresult.SID;
                        _t_users.SName = tresult.SName;

                        new DataOper().Update_T_Users(_t_users);
                    }));
                }
            }
            catch (Exception exp)
            {
                await UserDialogs.Instance.AlertAsync(exp.Message, "错误提示");
            }
        }

        private async void EditPwd()
        {
            var _dr = await ShowDialog(new myinfo_editpwd_vm());
            // An alert appears only when the dialog reports success. Otherwise the dialog's RInfo
            // is not shown.
            if (_dr.BResult)
            {
                UserDialogs.Instance.Alert(_dr.RInfo);
            }
        }

        /// <summary>
        /// Offers three choices plus a cancel button. Each choice starts its own async handler, so
        /// this method returns before any photo work is done.
        /// </summary>
        private void SetPhoto()
        {
            ActionSheetConfig _asc = new ActionSheetConfig();
            _asc.SetCancel("关闭", null, null);
            _asc.SetUseBottomSheet(false);

            _asc.Add("拍照", async () => await TakePhotoFromCamera());
            _asc.Add("从照片库选择", async () => await SelectFromImageLibrary());

            _asc.Add("清除头像", async () => await ClearPhoto());

            UserDialogs.Instance.ActionSheet(_asc);
        }

        public async Task SelectFromImageLibrary()
        {
            await CrossMedia.Current.Initialize();

            if (!CrossMedia.Current.IsPickPhotoSupported)
            {
                await UserDialogs.Instance.AlertAsync("无法打开照片库", "设备提醒");
                return;
            }

            // Asks for permission only when it is not already granted. The result is read from the
            // returned dictionary by the Photos key.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);
            if (status != PermissionStatus.Granted)
                status = (await CrossPermissions.Current.RequestPermissionsAsync(Permission.Photos))[Permission.Photos];

            if (status == PermissionStatus.Granted)
            {
                var file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                    CompressionQuality = 92
                });

                // A null file means the user cancelled the picker. In that case nothing is
                // uploaded or disposed.
                if (file == null)
                    return;

                await UploadPhoto(file);

                file.Dispose();
            }
            else
            {
                await UserDialogs.Instance.AlertAsync("没有权限访问照片库", "权限提醒");
                // Only on iOS does the app settings screen open after the alert, so the user can
                // grant access there.
                if (Device.RuntimePlatform == "iOS")
                {
                    CrossPermissions.Current.OpenAppSettings();
                }
            }
        }

        private async Task TakePhotoFromCamera()
        {
            await CrossMedia.Current.Initialize();

            if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
            {
                await UserDialogs.Instance.AlertAsync("无法访问摄像头", "设备提醒");
                return;
            }

            var cameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            var storageStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);

            // If either permission is missing, both are requested in one call. Each is then read
            // back from the results.
            if (cameraStatus != PermissionStatus.Granted || storageStatus != PermissionStatus.Granted)
            {
                var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Camera, Permission.Storage });
                cameraStatus = results[Permission.Camera];
                storageStatus = results[Permission.Storage];
            }

            if (cameraStatus == PermissionStatus.Granted && storageStatus == PermissionStatus.Granted)
            {
                var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions()
                {
                    SaveToAlbum = true
                });

                // A null file means the capture was cancelled.
                if (file == null)
                    return;

                await UploadPhoto(file);

                file.Dispose();
            }
            else
            {
                await UserDialogs.Instance.AlertAsync("没有权限访问摄像头或进行文件存储", "权限提醒");
                if (Device.RuntimePlatform == "iOS")
                {
                    CrossPermissions.Current.OpenAppSettings();
                }
            }
        }

        /// <summary>
        /// Reads the whole media stream into a byte array sized by its length, and then rewinds the
        /// stream. The extension comes from the file path, for example "IMG_1.jpg" gives ".jpg".
        /// The extension and bytes are added to a parameter that modstd.SetBaseParam has already
        /// filled.
        /// </summary>
        private async Task UploadPhoto(MediaFile file)
        {
            try
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowLoading("正在上传...", Acr.UserDialogs.MaskType.None);
                Stream stream = file.GetStream();
                byte[] _fileInfo = new byte[stream.Length];
                stream.Read(_fileInfo, 0, _fileInfo.Length);
                stream.Seek(0, SeekOrigin.Begin);

                var _ext = Path.GetExtension(file.Path);

                Param_UpdatePhoto _p = new Param_UpdatePhoto();
                modstd.SetBaseParam(_p);

                _p.ext = _ext;
                _p.fileInfo = _fileInfo;

                var _ret = await new ServerOper().UpdatePhoto(_p);
                // The loading indicator is hidden before the error code is checked. The catch
                // block hides it too, so every path closes it.
                UserDialogs.Instance.HideLoading();

                if (_ret.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(_ret.errormsg, "错误提示");
                    return;
                }

                // On success, the server's returned path becomes the new photo path, and the image
                // URI is rebuilt from it.
                Global.AccountInfo.Photo = _ret.info;
                img_photo = ImageSource.FromUri(new Uri(Global.brinobex_url + Global.AccountInfo.Photo));
            }
            catch (Exception exp)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(exp.Message, "错误提示");
            }
        }

        private async Task ClearPhoto()
        {
            try
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowLoading("正在清除...", Acr.UserDialogs.MaskType.None);

                Param_Base _p = new Param_Base();
                modstd.SetBaseParam(_p);

                var _ret = await new ServerOper().ClearPhoto(_p);
                UserDialogs.Instance.HideLoading();

                if (_ret.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(_ret.errormsg, "错误提示");
                    return;
                }

                // Whatever the server returns is stored as the photo path, but this screen always
                // shows the default image afterwards.
                Global.AccountInfo.Photo = _ret.info;
                img_photo = ImageSource.FromUri(new Uri(Global.brinobex_url + "/Images/default_user.jpg"));
            }
            catch (Exception exp)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(exp.Message, "错误提示");
            }
        }

        /// <summary>
        /// Works as a toggle. When the lock is on, the unlock page must report success before the
        /// global flag, the property and the stored gesture password are cleared. When it is off, a
        /// successful setnew on the gesture page turns both flags on.
        /// </summary>
        private void SetSS()
        {
            if (Global.isYZ_SS)
            {
                zwlock_page _vm = new zwlock_page(zwlock_opertype.justss, (issuc) =>
                {
                    if (issuc)
                    {
                        Global.isYZ_SS = false;
                        isYZ_SS = false;

                        new DataOper().ClearPWD_SS(Global.AccountInfo.UserID);
                    }
                });

                _vm.Title = "手势密码解锁";
                Navigation_PushAsync(_vm);
            }
            else
            {
                guesture_page _vm = new guesture_page(guesture_opertype.setnew, (issuc) =>
                {
                    if (issuc)
                    {
                        Global.isYZ_SS = true;
                        isYZ_SS = true;
                    }
                });

                _vm.Title = "设置手势密码";
                Navigation_PushAsync(_vm);
            }
        }

        private async void EditSS()
        {
            // The callback ignores its result, so editing never changes isYZ_SS or any other state
            // here.
            guesture_page _vm = new guesture_page(guesture_opertype.edit, (issuc) => { });

            _vm.Title = "修改手势密码";
            await Navigation_PushAsync(_vm);
        }

        /// <summary>
        /// Works as a toggle. Turning it off needs a successful check on zwlock_page, after which
        /// the stored data is cleared. Turning it on needs no page. It only needs IZWCheck.IsZWOK
        /// to pass before StartPWD_ZW runs and both flags are set.
        /// </summary>
        private void EditZW()
        {
            if (Global.isYZ_ZW)
            {
                zwlock_page _vm = new zwlock_page(zwlock_opertype.justzw, (issuc) =>
                {
                    if (issuc)
                    {
                        Global.isYZ_ZW = false;
                        isYZ_ZW = false;

                        new DataOper().ClearPWD_ZW(Global.AccountInfo.UserID);
                    }
                });

                _vm.Title = "指纹密码解锁";
                Navigation_PushAsync(_vm);
            }
            else
            {
                // GlobalInstance returns one shared IZWCheck implementation from the platform
                // project.
                IZWCheck zwcheck = DependencyService.Get<IZWCheck>(DependencyFetchTarget.GlobalInstance);

                if (!zwcheck.IsZWOK())
                {
                    UserDialogs.Instance.Alert("您的机器不支持指纹", "设备检测");
                    return;
                }

                new DataOper().StartPWD_ZW(Global.AccountInfo.UserID);

                Global.isYZ_ZW = true;
                isYZ_ZW = true;
            }
        }
    }
}
