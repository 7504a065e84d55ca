using System;
using System.Threading.Tasks;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// Base of every page's view model. The page is found by name (X_vm shows X_page), gets this
    /// view model as its BindingContext, and its Appearing/Disappearing reach OnAppearing and
    /// OnDisappearing. Pages are pushed onto and popped from the application's main page.
    /// </summary>
    public class MX_BaseViewModel : ReactiveObject
    {
        Page _viewPage;

        [Reactive]
        public string Title { get; set; }

        /// <summary>
        /// Set when the server reports that the account is in use on another device.
        /// </summary>
        public bool isDevChange { get; set; }

        /// <summary>
        /// The page showing this view model. Setting it (CreatePage does, and pages that build
        /// their own view model do) passes the page's Appearing and Disappearing on to
        /// OnAppearing and OnDisappearing.
        /// </summary>
        public Page viewPage
        {
            get { return _viewPage; }
            set
            {
                if (_viewPage == value)
                    return;
                if (_viewPage != null)
                {
                    _viewPage.Appearing -= ViewPage_Appearing;
                    _viewPage.Disappearing -= ViewPage_Disappearing;
                }
                _viewPage = value;
                if (_viewPage != null)
                {
                    _viewPage.Appearing += ViewPage_Appearing;
                    _viewPage.Disappearing += ViewPage_Disappearing;
                }
            }
        }

        protected void OnPropertyChanged(string propertyName) => this.RaisePropertyChanged(propertyName);

        void ViewPage_Appearing(object sender, EventArgs e)
        {
            OnAppearing();
        }

        void ViewPage_Disappearing(object sender, EventArgs e)
        {
            OnDisappearing();
            OnViewPageDisappeared();
        }

        public virtual void OnAppearing()
        {
        }

        public virtual void OnDisappearing()
        {
        }

        /// <summary>
        /// Called after OnDisappearing; the generic view model uses it to end a pending dialog.
        /// </summary>
        internal virtual void OnViewPageDisappeared()
        {
        }

        /// <summary>
        /// Creates the page X_page for this view model X_vm, binds it to this view model and makes
        /// it the viewPage.
        /// </summary>
        public virtual Page CreatePage()
        {
            var page = (Page)Activator.CreateInstance(MX_ViewModelLocationProvider.DefaultPageType(GetType()));
            page.BindingContext = this;
            viewPage = page;
            return page;
        }

        public Task Navigation_PushAsync(MX_BaseViewModel vm)
        {
            return Navigation_PushAsync(vm.CreatePage());
        }

        public Task Navigation_PushAsync(Page page)
        {
            return Application.Current.MainPage.Navigation.PushAsync(page);
        }

        /// <summary>
        /// Shows a popup view model over the current page.
        /// </summary>
        public Task Navigation_PushAsyncOnControl(MX_PopBaseViewModel vm)
        {
            return PopupNavigation.Instance.PushAsync(vm.CreatePageOnControl());
        }

        public Task Navigation_PopAsync()
        {
            return Application.Current.MainPage.Navigation.PopAsync();
        }

        /// <summary>
        /// Pushes the dialog view model's page and completes when the dialog sets its result
        /// (BResult true, RInfo the result) or its page is closed without one (BResult false).
        /// </summary>
        public async Task<mx_DialogResult<TR>> ShowDialog<TR>(MX_BaseViewModel<TR> vm)
        {
            var result = vm.WaitResult();
            await Navigation_PushAsync(vm);
            return await result;
        }

        /// <summary>
        /// As ShowDialog, for a popup view model shown over the current page.
        /// </summary>
        public async Task<mx_DialogResult<TR>> ShowDialogOnControl<TR>(MX_PopBaseViewModel<TR> vm)
        {
            var result = vm.WaitResult();
            await Navigation_PushAsyncOnControl(vm);
            return await result;
        }
    }

    /// <summary>
    /// A view model whose page hands a result of type T back to the view model that opened it,
    /// through the action given to ExecResult and through ShowDialog.
    /// </summary>
    public class MX_BaseViewModel<T> : MX_BaseViewModel
    {
        Action<T> _onResult;
        TaskCompletionSource<mx_DialogResult<T>> _dialog;

        /// <summary>
        /// Sets the action SetResult calls with each result; returns this view model for pushing.
        /// </summary>
        public MX_BaseViewModel<T> ExecResult(Action<T> onResult)
        {
            _onResult = onResult;
            return this;
        }

        public MX_BaseViewModel<T> ExecResult<TR>(Action<TR> onResult)
        {
            return ExecResult(result => onResult((TR)(object)result));
        }

        /// <summary>
        /// Hands a result back: the ExecResult action runs with it at once (every time SetResult
        /// is called), and a pending ShowDialog completes with it (the first time).
        /// </summary>
        public void SetResult(T result)
        {
            _dialog?.TrySetResult(new mx_DialogResult<T> { BResult = true, RInfo = result });
            _onResult?.Invoke(result);
        }

        internal Task<mx_DialogResult<T>> WaitResult()
        {
            _dialog = new TaskCompletionSource<mx_DialogResult<T>>(TaskCreationOptions.RunContinuationsAsynchronously);
            return _dialog.Task;
        }

        /// <summary>
        /// A page that disappears because it left the navigation stack (its parent is cleared)
        /// ends a pending ShowDialog without a result. The check runs after the work in hand, so a
        /// result set right after popping the page still counts.
        /// </summary>
        internal override void OnViewPageDisappeared()
        {
            var dialog = _dialog;
            if (dialog == null || dialog.Task.IsCompleted)
                return;
            var page = viewPage;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (page.Parent == null)
                    dialog.TrySetResult(new mx_DialogResult<T> { BResult = false });
            });
        }
    }
}
