using System;
using System.Linq;
using System.Threading.Tasks;
using ReactiveUI;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// Base of the popup view models: as MX_BaseViewModel, but the page (X_vm shows X_page) is a
    /// PopupPage shown on the popup stack over the current page.
    /// </summary>
    public class MX_PopBaseViewModel : ReactiveObject
    {
        PopupPage _viewPage;

        /// <summary>
        /// The popup showing this view model; its Appearing and Disappearing reach OnAppearing and
        /// OnDisappearing.
        /// </summary>
        public PopupPage viewPage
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

        internal virtual void OnViewPageDisappeared()
        {
        }

        /// <summary>
        /// Creates the popup X_page for this view model X_vm, binds it to this view model and
        /// makes it the viewPage.
        /// </summary>
        public virtual PopupPage CreatePage()
        {
            var page = (PopupPage)Activator.CreateInstance(MX_ViewModelLocationProvider.DefaultPageType(GetType()));
            page.BindingContext = this;
            viewPage = page;
            return page;
        }

        /// <summary>
        /// The popup page for showing over the current page's controls; the same page CreatePage
        /// makes.
        /// </summary>
        public PopupPage CreatePageOnControl()
        {
            return CreatePage();
        }

        /// <summary>
        /// Shows another popup over this one and completes when it sets its result (BResult true)
        /// or is closed without one (BResult false).
        /// </summary>
        public async Task<mx_DialogResult<TR>> ShowDialogOnControl<TR>(MX_PopBaseViewModel<TR> vm)
        {
            var result = vm.WaitResult();
            await PopupNavigation.Instance.PushAsync(vm.CreatePageOnControl());
            return await result;
        }
    }

    public class MX_PopBaseViewModel<T> : MX_PopBaseViewModel
    {
        Action<T> _onResult;
        TaskCompletionSource<mx_DialogResult<T>> _dialog;

        /// <summary>
        /// Sets the action SetResult calls with each result; returns this view model for pushing.
        /// </summary>
        public MX_PopBaseViewModel<T> ExecResult(Action<T> onResult)
        {
            _onResult = onResult;
            return this;
        }

        /// <summary>
        /// Hands a result back: the ExecResult action runs with it at once, and a pending
        /// ShowDialogOnControl completes with it (the first time).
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
        /// A popup that left the popup stack without a result ends a pending ShowDialogOnControl
        /// with BResult false.
        /// </summary>
        internal override void OnViewPageDisappeared()
        {
            var dialog = _dialog;
            if (dialog == null || dialog.Task.IsCompleted)
                return;
            var page = viewPage;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!PopupNavigation.Instance.PopupStack.Contains(page))
                    dialog.TrySetResult(new mx_DialogResult<T> { BResult = false });
            });
        }
    }
}
