/*
 * Runs a gesture-password screen that either sets a new pattern or changes an existing one, then
 * reports through the callback whether it was saved. Each pattern finished on LockView is turned
 * into a string and appended to results, and setWhenComplete reads the list's length as the
 * current step to choose the prompt, compare entries, trim bad ones or save. The handler is
 * attached on Appearing and detached on Disappearing. SavePwd stores the last entry, sets issuc
 * and pops the page, which fires the callback.
 */
using norsatro;
using norsatro.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class guesture_page : ContentPage
	{
        DetailViewModel viewModel;
        /// <summary>
        /// May change from edit to setnew in initPage when no password is stored.
        /// </summary>
        public guesture_opertype operType;
        System.Action<bool> callback;
        bool issuc;
        /// <summary>
        /// In setnew mode index 0 is the new pattern and index 1 its confirmation; in edit mode
        /// index 0 is the old pattern, then the new one and its confirmation.
        /// </summary>
        public List<string> results = new List<string>();
        string oldPwd = "";

		public guesture_page (guesture_opertype p_operType, Action<bool> p_callback )
		{
			InitializeComponent ();
            this.operType = p_operType;
            this.callback = p_callback;
            this.initPage();
        }
        public void initPage()
        {
            this.Disappearing += Guesture_page_Disappearing;
            viewModel = new DetailViewModel();
            this.BindingContext = viewModel;

            this.Appearing += DetailPage_Appearing;
            this.Disappearing += DetailPage_Disappearing;

            // An edit request for a user whose stored pattern is blank is handled as setting a new
            // one, since there is nothing to check against.
            if (this.operType == guesture_opertype.edit)
            {
                var curuser = (new DataOper()).GetCurr_T_Users(renvilix.Global.AccountInfo.UserID);
                this.oldPwd = curuser.SS_PWD;
                if (string.IsNullOrWhiteSpace(this.oldPwd))
                {
                    this.operType = guesture_opertype.setnew ;
                }
            }
            // Called with an empty results list, so this only shows the first prompt.
            this.setWhenComplete();
        }

        private void Guesture_page_Disappearing(object sender, EventArgs e)
        {
            // issuc stays false unless SavePwd got past the save call, so leaving without saving
            // reports false.
            this.callback(issuc);
        }

        private void DetailPage_Disappearing(object sender, EventArgs e)
        {
            //页面消失的时候取消事件监听
            LockView.CheckCompleteEvent -= LockView_CheckCompleteEvent;
        }

        private void LockView_CheckCompleteEvent(List<int> checkList)
        {
            string ret = "";
            // Joins the checked points in order, e.g. [1, 5, 9] becomes "159".
            foreach (var f in checkList)
            {
                ret += f.ToString();
            }

            results.Add(ret);
            this.setWhenComplete();
        }

        private void setWhenComplete()
        {
            if (this.operType == guesture_opertype.setnew)
            {
                if (results.Count <= 0)
                {
                    lb_info.Text = "请绘制手势密码";

                }
                if (results.Count == 1)
                {

                    lb_info.Text = "再次绘制手势密码";
                }
                if (results.Count == 2)
                {
                    // Only the confirmation is dropped, so the first pattern stays and the next
                    // drawing is compared with it again.
                    if (results[1] != results[0])
                    {
                        lb_info.Text = "再次绘制的手势密码已上次不同，请重新绘制";
                        results.RemoveAt(1);
                    }
                    else
                    {
                        this.SavePwd();
                    }

                }
            }
            if (this.operType == guesture_opertype.edit)
            {
                if (results.Count <= 0)
                {
                    lb_info.Text = "请绘制原手势密码";
                }
                if (results.Count == 1)
                {
                    if (results[0] != oldPwd)
                    {
                        lb_info.Text = "原手势密码不正确，请再次绘制";
                        // A wrong old pattern clears the list, so the user starts over from the
                        // old-pattern step.
                        results.Clear();
                        
                    }
                    else
                    {
                        lb_info.Text = "请绘制新的手势密码";
                    }
                }
                if (results.Count == 2)
                {
                    lb_info.Text = "再次绘制手势密码";
                }

                if (results.Count == 3)
                {
                    // Same confirmation check as in setnew, shifted one index because entry 0
                    // holds the old pattern.
                    if (results[2] != results[1])
                    {
                        lb_info.Text = "再次绘制的手势密码已上次不同，请重新绘制";
                        results.RemoveAt(2);
                    }
                    else
                    {
                        this.SavePwd();
                    }

                }

            }
        }

        void SavePwd()
        {
            try
            {
                // The last entry is the confirmed pattern, equal to the one before it.
                var pwd = results[results.Count - 1];
                (new DataOper()).SavePWD_SS(renvilix.Global.AccountInfo.UserID, pwd);
                // Set before the page is popped so the Disappearing handler passes true to the
                // callback.
                this.issuc = true;
                
                ((NavigationPage)(this.Parent)).PopAsync();
            }
            catch (Exception err)
            {
                // On failure issuc stays false and the page stays open.
                Acr.UserDialogs.UserDialogs.Instance.Alert(err.Message, "错误信息");
            }
        }

        /// <summary>
        /// Paired with the removal in DetailPage_Disappearing, so drawings are recorded only while
        /// the page is shown.
        /// </summary>
        private void DetailPage_Appearing(object sender, EventArgs e)
        {
            //页面出来时监听事件
            LockView.CheckCompleteEvent += LockView_CheckCompleteEvent;
        }

       
    }
}
