/*
 * A shopping-cart popup view model: it takes a flat list of cart rows, groups them by item and
 * unit, and shows each group as an InvRefInfoList panel inside the stackT layout. The plus, minus
 * and delete commands edit the bound rows and write the same change back to the flat list, so both
 * lists stay in step. The group collection and the panels in stackT are kept in parallel, so group
 * i is the panel at child index i + 2. The constructor stores the list, OnAppearing builds the
 * groups, and btnOK or OnDisappearing hands the edited flat list back as the result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Acr.UserDialogs;
using norsatro;
using renvilix;
using DynamicData;
using Xamarin.Forms;

namespace selvoro.Controls
{
    public class BuyCarPop_vm : MX_PopBaseViewModel<List<mx_InvRefTool_Out>>
        {
        /// <summary>
        /// When true, serial-numbered rows can also be changed with plus and minus, and rows
        /// without serial numbers are shown enabled in black.
        /// </summary>
        public bool IsOnlyNum;

        #region 属性

        /// <summary>
        /// The list passed to the constructor, held by reference, so every edit here changes the
        /// caller's list object, which is also the popup result.
        /// </summary>
        public List<mx_InvRefTool_Out> InvRefSource { get; set; }

        /// <summary>
        /// One entry per item and unit pair, in the same order as the panels added to stackT; the
        /// delete methods use a group's index here to find its panel.
        /// </summary>
        [Reactive]
            public ObservableCollection<mx_InvRefTool_In_BuyCar> InvInfoSource { get; set; }

            [Reactive]
            public bool IsShowPic { get; set; }

        #endregion

        #region 命令绑定

        /// <summary>
        /// Each getter builds a new Command; its parameter is expected to be the
        /// mx_InvRefTool_Out_BuyCar row the button belongs to.
        /// </summary>
        public ICommand comm_btnJia
            {
            get
                {
                return new Command((sender) =>
                {
                    SetJia(sender);
                });
                }
            }

            public ICommand comm_btnJian
            {
            get
            {
                return new Command((sender) =>
                {
                    SetJian(sender);
                });
            }
        }
            public ICommand comm_btnDel
        {
            get
            {
                return new Command((sender) =>
                {
                    SetDelRow(sender);
                });
            }
        }

            /// <summary>
            /// Unlike the row commands, this parameter must be an item ID whose ToString text
            /// parses as a Guid.
            /// </summary>
            public ICommand comm_btnDelInv
            {
            get
                {
                return new Command((sender) =>
                {
                    SetDelInv(sender);
                });
                }
            }


            public ICommand comm_btnOK
            {
            get
                {
                return new Command(async () =>
                {
                    await btnOK();
                });
                }
            }
        #endregion

        #region 生命周期
        public override void OnAppearing()
        {
            base.OnAppearing();

            // The panels receive the same setting as a string in the loop below.
            IsShowPic = ParamItemOper.Set_isShowPic;
            // With a null or empty source list, the groups and panels are left as they are.
            if (InvRefSource != null && InvRefSource.Count > 0)
            {
                InvInfoSource.Clear();
                ((Label)viewPage.FindByName("stack_lab1")).IsVisible = false;
                ((Label)viewPage.FindByName("stack_lab2")).IsVisible = false;
                var stackT = ((StackLayout)viewPage.FindByName("stackT"));
                foreach (var oldPanel in stackT.Children.OfType<InvRefInfoList>().ToList())
                {
                    stackT.Children.Remove(oldPanel);
                }

                // InvInfoSource and the old panels in stackT are cleared first so that appearing
                // again does not double its groups.
                InvInfoSource.AddRange(FormatByInvs(InvRefSource));
                // Each panel's ItemSource is the group's own row collection, so rows removed from
                // it later also leave the panel.
                foreach (var item in InvInfoSource)
                    {
                    var rowInv = new InvRefInfoList();
                    rowInv.InvID = item.InvID;
                    rowInv.InvName = item.InvName;
                    rowInv.InvCode = item.InvCode;
                    rowInv.Std = item.Std;
                    rowInv.SecUnit = item.SecUnit;
                    rowInv.CKPosPrice = item.CKPosPrice;
                    rowInv.InvImg = item.ImageUrl;
                    rowInv.IsShowPic = ParamItemOper.Set_isShowPic.ToString();
                    rowInv.ItemSource = item.InvInfos_BuyCar;

                    stackT.Children.Add(rowInv);
                    }
                }
            if (IsFirst)
                {
                IsFirst = false;
                }
            }
        #endregion

        #region 构造函数
        public bool IsFirst = true;
        /// <summary>
        /// Nothing is built here; the groups and panels are only created once the page appears and
        /// viewPage can be searched.
        /// </summary>
        public BuyCarPop_vm(List<mx_InvRefTool_Out> invs,bool isOnlyNum=false)
        {
            IsOnlyNum = isOnlyNum;
            this.AreChangeNotificationsEnabled();
            InvInfoSource = new ObservableCollection<mx_InvRefTool_In_BuyCar>();
            InvRefSource = invs;

        }

        /// <summary>
        /// Set by btnOK before it sets the result, so OnDisappearing does not set it a second time.
        /// </summary>
        public bool isRe = false;

        public override void OnDisappearing()
            {
            // Closing the popup any other way still returns the edited source list.
            if (!isRe)
                {
                SetResult(InvRefSource);
                }
            base.OnDisappearing();
            }

        #endregion

        #region 方法

        /// <summary>
        /// 格式化购物车为库存表绑定实体
        /// </summary>
        /// <param name="reflist"></param>
        /// <returns></returns>
        public List<mx_InvRefTool_In_BuyCar> FormatByInvs(List<mx_InvRefTool_Out> reflist)
        {
            // Rows are grouped by InvID plus SecUnit: two source rows for the same item and unit,
            // with different batch codes, become one group with two rows.
            var invlist = new List<mx_InvRefTool_In_BuyCar>();
            foreach (var item in reflist)
            {
                var newRowByInv = new mx_InvRefTool_In_BuyCar();
                newRowByInv.InvID = item.InvID;
                newRowByInv.InvName = item.InvName;
                newRowByInv.InvCode = item.InvCode;
                newRowByInv.Std = item.Std;
                newRowByInv.SecUnit = item.SecUnit;
                newRowByInv.CKPosPrice = item.CKPosPrice;
                newRowByInv.ImageUrl = item.ImageUrl;
                newRowByInv.isPG = item.isPG;
                newRowByInv.InvPGID = item.InvPGID;
                newRowByInv.isPC = item.isPC;
                newRowByInv.isSN = item.isSN;

                var rowVm = new mx_InvRefTool_Out_BuyCar(item);
                // An existing group for this item and unit takes the row; the freshly built header
                // object is then dropped.
                if (invlist.Any(a => (a.InvID == item.InvID && a.SecUnit == item.SecUnit)))
                {
                    newRowByInv = invlist.FirstOrDefault(f => (f.InvID == item.InvID && f.SecUnit == item.SecUnit));

                        // A serial-numbered row is split into one row per comma-separated code,
                        // for example SNCode "S1,S2" gives two rows of quantity 1 each, disabled
                        // and grey, because each serial counts as exactly one unit.
                        if (item.isSN && (!string.IsNullOrWhiteSpace(item.SNCode)))
                            {
                            var snList = item.SNCode.Split(',');
                            foreach (var snitem in snList)
                                {
                                    rowVm = new mx_InvRefTool_Out_BuyCar(item);
                                    rowVm.PG_Quantity = 1;
                                    rowVm.IsEnable = false;
                                    rowVm.ColorStyle2 = Xamarin.Forms.Color.FromHex("#dddddd");

                                    rowVm.SNCode = snitem;
                                    newRowByInv.InvInfos_BuyCar.Add(rowVm);
                                }
                            }
                            else
                            {
                            // Without IsOnlyNum the row keeps whatever enabled state and colour
                            // the mx_InvRefTool_Out_BuyCar constructor gave it.
                            if (IsOnlyNum)
                            {
                                rowVm.IsEnable = true;
                                rowVm.ColorStyle2 = Xamarin.Forms.Color.FromHex("#000000");
                            }
                            newRowByInv.InvInfos_BuyCar.Add(rowVm);
                            }


                    }
                else
                {

                    // Same serial-number split as above, applied to the first row of a new group.
                    if (item.isSN && (!string.IsNullOrWhiteSpace(item.SNCode)))
                        {
                        var snList = item.SNCode.Split(',');
                        foreach (var snitem in snList)
                            {
                                rowVm = new mx_InvRefTool_Out_BuyCar(item);
                                rowVm.PG_Quantity = 1;
                                rowVm.IsEnable = false;
                                rowVm.ColorStyle2 = Xamarin.Forms.Color.FromHex("#dddddd");
                                rowVm.SNCode = snitem;
                                newRowByInv.InvInfos_BuyCar.Add(rowVm);
                            }
                        }
                        else
                        {
                        if (IsOnlyNum)
                        {
                            rowVm.IsEnable = true;
                            rowVm.ColorStyle2 = Xamarin.Forms.Color.FromHex("#000000");
                        }
                        newRowByInv.InvInfos_BuyCar.Add(rowVm);
                        
                        }

                    // Only new groups are added; rows for existing groups were already appended to
                    // that group's collection.
                    invlist.Add(newRowByInv);
                }
            }
            return invlist;
        }

        /// <summary>
        /// 设置加
        /// </summary>
        /// <param name="sender"></param>
        private void SetJia(object sender)
        {
            try
            {
                // A parameter of another type throws here, and the catch shows the message in an
                // alert.
                var inv = (mx_InvRefTool_Out_BuyCar)sender;
                // Serial rows stay at quantity 1 unless IsOnlyNum allows changes.
                if(!IsOnlyNum && inv.isSN)
                {
                    return;
                }
                inv.PG_Quantity++;
                // The matching source row is found by InvID, plus InvPGID when isPG has a value,
                // PCCode when isPC has a value, and SNCode when isSN; if none matches, the null
                // result throws and the alert shows it.
                this.InvRefSource.FirstOrDefault(f => f.InvID == inv.InvID && (!inv.isPG.HasValue || inv.InvPGID == f.InvPGID) && (!inv.isPC.HasValue || inv.PCCode == f.PCCode) && (!inv.isSN || inv.SNCode == f.SNCode)).PG_Quantity = inv.PG_Quantity;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 设置减
        /// </summary>
        /// <param name="sender"></param>
        private void SetJian(object sender)
        {
            try
            {
                var inv = (mx_InvRefTool_Out_BuyCar)sender;
                if (!IsOnlyNum && inv.isSN)
                {
                    return;
                }
                inv.PG_Quantity--;
                // The quantity stops at zero; a row at zero stays in the cart until it is deleted.
                if (inv.PG_Quantity < 0)
                {
                    inv.PG_Quantity = 0;
                }
                this.InvRefSource.FirstOrDefault(f => f.InvID == inv.InvID && (!inv.isPG.HasValue || inv.InvPGID == f.InvPGID) && (!inv.isPC.HasValue || inv.PCCode == f.PCCode) && (!inv.isSN || inv.SNCode == f.SNCode)).PG_Quantity = inv.PG_Quantity;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        private void SetDelRow(object sender)
        {
            try
            {
                var inv = (mx_InvRefTool_Out_BuyCar)sender;

                // The group is the one whose collection holds this row object.
                var rowByInv = InvInfoSource.FirstOrDefault(f => f.InvInfos_BuyCar.Contains(inv));
                var rowbycar = rowByInv.InvInfos_BuyCar.FirstOrDefault(f => f.InvID == inv.InvID && (!inv.isPG.HasValue || inv.InvPGID == f.InvPGID) && (!inv.isPC.HasValue || inv.PCCode == f.PCCode) && (!inv.isSN || inv.SNCode == f.SNCode));
                rowByInv.InvInfos_BuyCar.Remove(rowbycar);

                // An emptied group is removed together with its panel; the index is read before
                // removal because the panel sits at that index plus two.
                if (rowByInv.InvInfos_BuyCar.Count <= 0)
                {
                    var myIndex = InvInfoSource.IndexOf(rowByInv);
                    InvInfoSource.Remove(rowByInv);

                    var stackT = ((StackLayout)viewPage.FindByName("stackT"));
                    stackT.Children.RemoveAt(myIndex + 2);
                }



                // For serial rows the source row holds all its codes joined by commas, so it is
                // matched by contains instead of equality.
                var reflist = this.InvRefSource.FirstOrDefault(f => f.InvID == inv.InvID && (!inv.isPG.HasValue || inv.InvPGID == f.InvPGID) && (!inv.isPC.HasValue || inv.PCCode == f.PCCode) && (!inv.isSN || f.SNCode.Contains(inv.SNCode)));

                // Example: source SNCode "A1,A2,A3" and deleting A2 builds "A1,A3,", trims the
                // trailing comma to "A1,A3" and lowers the quantity by one; deleting the only code
                // leaves an empty string and the whole source row is removed.
                if (reflist.isSN)
                {
                    var snTlist = reflist.SNCode.Split(',');
                    var newSN = "";
                    foreach (var tsn in snTlist)
                    {
                        if (tsn != inv.SNCode)
                        {
                            newSN += tsn + ",";
                        }
                    }
                    if (string.IsNullOrWhiteSpace(newSN))
                    {
                        this.InvRefSource.Remove(reflist);
                    }
                    else
                    {
                        newSN = newSN.Substring(0, newSN.Length - 1);
                        reflist.PG_Quantity = reflist.PG_Quantity - 1;
                        reflist.SNCode = newSN;
                    }
                }
                else
                {
                    this.InvRefSource.Remove(reflist);
                }


                // With no groups left, both labels hidden in OnAppearing are shown again.
                if (InvInfoSource.Count <= 0)
                {
                    ((Label)viewPage.FindByName("stack_lab1")).IsVisible = true;
                    ((Label)viewPage.FindByName("stack_lab2")).IsVisible = true;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        private void SetDelInv(object sender)
        {
            try
            {
                if (sender == null)
                    return;
                // Text that is not a GUID throws a FormatException, which the catch shows in an
                // alert.
                var invid = Guid.Parse(sender.ToString());

                var stackT = ((StackLayout)viewPage.FindByName("stackT"));
                // One item can have several groups, one per unit; each index is read right before
                // its removal, so the panel index stays aligned as earlier groups drop out.
                foreach (var rowByInv in InvInfoSource.Where(f => f.InvID == invid).ToList())
                {
                    var myIndex = InvInfoSource.IndexOf(rowByInv);
                    InvInfoSource.Remove(rowByInv);

                    stackT.Children.RemoveAt(myIndex + 2);
                }


                // A copy is enumerated because removing from InvRefSource while looping over it
                // would throw.
                foreach (var item in new List<mx_InvRefTool_Out>(InvRefSource))
                {
                    if(item.InvID== invid)
                    {
                        InvRefSource.Remove(item);
                    }
                }


                if (InvInfoSource.Count <= 0)
                {
                    ((Label)viewPage.FindByName("stack_lab1")).IsVisible = true;
                    ((Label)viewPage.FindByName("stack_lab2")).IsVisible = true;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 确定并返回
        /// </summary>
        private async System.Threading.Tasks.Task btnOK()
        {
            try
            {
                // A second tap while the popup is closing returns at once, so the result is set
                // only once.
                if(isRe)
                {
                    return;
                }
                isRe = true;
                SetResult(InvRefSource);
                // The popup page is closed after the result is set; OnDisappearing then skips its
                // own SetResult because isRe is true.
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(viewPage, true);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        #endregion
    }

        /// <summary>
        /// A group entry: the item's header fields inherited from mx_InvRefTool_In, plus the cart
        /// rows shown under it.
        /// </summary>
        public class mx_InvRefTool_In_BuyCar : mx_InvRefTool_In
        {
        [Reactive]
        public ObservableCollection<mx_InvRefTool_Out_BuyCar> InvInfos_BuyCar { get; set; }

        /// <summary>
        /// The collection is created here so FormatByInvs can add rows to a new group without a
        /// null check.
        /// </summary>
        public mx_InvRefTool_In_BuyCar()
            {
            InvInfos_BuyCar = new ObservableCollection<mx_InvRefTool_Out_BuyCar>();
            }
        }


    }
