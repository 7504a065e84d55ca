/*
 * Collects quantities and choices for a list of items through a chain of popup dialogs and returns
 * them as a result list. mx_InvRefTool_In carries each item's fields and flags. mx_InvRefTool_Out
 * copies those fields and adds the chosen InvPGID, batch, serial string, quantity and price.
 * MX_InvRefTool_vm walks inList on its first appearance. The isPG/InvPGID, isPC and isSN flags and
 * IsOnlyNum decide which dialogs open, in order. It appends each item the user completes to
 * outList, then calls SetResult and closes every popup. A cancelled dialog or an empty answer
 * drops that item and does not stop the walk.
 */
using renvilix;
using norsatro.Models; 
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;


namespace selvoro.Controls
{
    #region 商品展示控件
    /// <summary>
    /// 商品信息
    /// </summary>
    public class mx_InvRefTool_In
    {
        /// <summary>
        /// 商品
        /// </summary>
        public Guid InvID { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string InvName { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string InvCode { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Std { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string cUnit { get; set; }

        /// <summary>
        /// 销售价格
        /// </summary>
        public string CKPosPrice { get; set; }

        /// <summary>
        /// 属性组
        /// </summary>
        public bool? isPG { get; set; }

        /// <summary>
        /// 属性组ID
        /// </summary>
        public Guid? InvPGID { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public bool? isPC { get; set; }

        /// <summary>
        /// 启用序列号
        /// </summary>
        public bool isSN { get; set; }

        /// <summary>
        /// 商品序列号方式
        /// </summary>
        public byte? SNType { get; set; }

        /// <summary>
        /// 商品计量单位组
        /// </summary>
        public Guid? ICUID { get; set; }
        /// <summary>
        /// 换算后描述
        /// </summary>
        public string InvUnitCont { get; set; }
        /// <summary>
        /// 辅计量单位
        /// </summary>
        public string SecUnit { get; set; }
    }

    /// <summary>
    /// 形态商品
    /// </summary>
    public class mx_InvRefTool_Out : mx_InvRefTool_In
    {
        /// <summary>
        /// 商品属性组名称
        /// </summary>
        public string InvPGName { get; set; }
        /// <summary>
        /// 商品属性组数量
        /// </summary>
        public decimal PG_Quantity { get; set; }
        /// <summary>
        /// Set from PosPrice of the chosen KC_InvPropertyGroup_App entry in the isPG branches;
        /// every other branch leaves it at zero.
        /// </summary>
        public decimal PG_Price { get; set; }
        /// <summary>
        /// 商品序列号
        /// </summary>
        public string SNCode { get; set; }
        /// <summary>
        /// 商品批次ID
        /// </summary> 
        public Guid? PCID { get; set; }
        /// <summary>
        /// 商品批次编码
        /// </summary>
        public string PCCode { get; set; }

        /// <summary>
        /// 返回前台数据
        /// </summary>
        public KC_Inv_view InvView { get; set; }
        /// <summary>
        /// Leaves every property at its default.
        /// </summary>
        public mx_InvRefTool_Out() { }
        /// <summary>
        /// Copies all fifteen properties of the input one by one, so a property added to
        /// mx_InvRefTool_In stays at its default here until it is added to this list. The
        /// output-only properties and InvView are left for OnAppearing to fill.
        /// </summary>
        public mx_InvRefTool_Out(mx_InvRefTool_In _refIn)
        {
            InvID = _refIn.InvID;
            InvName = _refIn.InvName;
            InvCode = _refIn.InvCode;
            ImageUrl = _refIn.ImageUrl;
            Std = _refIn.Std;
            cUnit = _refIn.cUnit;
            SecUnit = _refIn.SecUnit;
            CKPosPrice = _refIn.CKPosPrice;
            isPG = _refIn.isPG;
            InvPGID = _refIn.InvPGID;
            isPC = _refIn.isPC;
            isSN = _refIn.isSN;
            SNType = _refIn.SNType;
            ICUID = _refIn.ICUID;
            InvUnitCont = _refIn.InvUnitCont;
        }

    }

    /// <summary>
    /// 选取商品
    /// </summary>
    public class MX_InvRefTool_vm : MX_PopBaseViewModel<List<mx_InvRefTool_Out>>
    {
        /// <summary>
        /// 传入实际的值
        /// </summary>
        public List<mx_InvRefTool_In> inList
        {
            get;
            set;
        }
        /// <summary>
        /// 输出数据
        /// </summary>
        public List<mx_InvRefTool_Out> outList
        {
            get;
            set;
        }

        /// <summary>
        /// 是否只能输入数字
        /// </summary>
        public bool IsOnlyNum;

        /// <summary>
        /// OnAppearing can run more than once for the same popup; the dialog walk only runs while
        /// this is true, and it is cleared once the result has been set.
        /// </summary>
        public bool IsFirst = true;
        /// <summary>
        /// The list is stored by reference, so later changes the caller makes to it are seen by the
        /// walk. outList starts empty and only grows.
        /// </summary>
        public MX_InvRefTool_vm(List<mx_InvRefTool_In> list, bool isOnlyNum = false)
        {
            inList = list;
            IsOnlyNum = isOnlyNum;
            outList = new List<mx_InvRefTool_Out>();
        }

        /// <summary>
        /// Runs as async void, so the try/catch below is the only place errors from the awaited
        /// dialogs are handled.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                if (this.IsFirst)
                {
                    // In this mode isPC and isSN are ignored. An isPG item without an InvPGID gets
                    // the InvPGPop_vm dialog, and every other item gets the numeric InvNumPop_vm
                    // dialog.
                    if (this.IsOnlyNum)//只能输入数字
                    {
                        // Each dialog is awaited before the next one opens, so the user answers
                        // them one item at a time, in list order.
                        foreach (var nd in inList)
                        {
                            var inv = nd;
                            // A null isPG counts as false.
                            if (inv.isPG.HasValue && inv.isPG.Value)
                            {
                                // An item that already carries an InvPGID skips the choice dialog
                                // and falls through to the numeric dialog.
                                if (!inv.InvPGID.HasValue)
                                {
                                    // This copy is only handed to the dialog and is never added to
                                    // outList; each entry the dialog returns becomes its own row.
                                    var outinv = new mx_InvRefTool_Out(inv);
                                    var RefPGResult = await this.ShowDialogOnControl<List<KC_InvPropertyGroup_App>>(new InvPGPop_vm(inv.InvID, inv.ICUID, outinv));
                                    // When BResult is false or the list comes back empty, nothing
                                    // is added, and the continue below still skips the numeric
                                    // dialog.
                                    if (RefPGResult.BResult)
                                    {
                                        if (RefPGResult.RInfo != null && RefPGResult.RInfo.Count > 0)
                                        {
                                            // For example, two returned entries give two rows with
                                            // the same InvID but different InvPGID values, each
                                            // taking its F_Quantity and PosPrice.
                                            foreach (var item in RefPGResult.RInfo)
                                            {
                                                var nInv = new mx_InvRefTool_Out(inv);
                                                nInv.InvPGID = item.InvPGID;
                                                nInv.InvPGName = item.InvPGName;
                                                nInv.PG_Quantity = item.F_Quantity;
                                                nInv.PG_Price = item.PosPrice;
                                                outList.Add(nInv);
                                            }
                                        }
                                    }
                                    continue;

                                }
                            }
                            var outInv = new mx_InvRefTool_Out(inv);
                            var RefNumResult = await this.ShowDialogOnControl<decimal>(new InvNumPop_vm(outInv));
                            if (RefNumResult.BResult)
                            {
                                // A confirmed zero or negative number drops the item. For example,
                                // 0 adds nothing, while 2.5 adds a row whose PG_Quantity is 2.5.
                                if (RefNumResult.RInfo > 0)
                                {
                                    outInv.PG_Quantity = RefNumResult.RInfo;
                                    this.outList.Add(outInv);
                                }
                            }
                        }
                    }
                    else//选取属性组 批次 输入数字 输入序列号
                    {
                        // Dialogs open in the order group choice, then batch, then serial string.
                        // The numeric dialog opens only for items where none of these apply.
                        foreach (var nd in inList)
                        {
                            var inv = nd;

                            if (inv.isPG.HasValue && inv.isPG.Value)
                            {
                                if (!inv.InvPGID.HasValue)
                                {
                                    var outinv = new mx_InvRefTool_Out(inv);
                                    var RefPGResult = await this.ShowDialogOnControl<List<KC_InvPropertyGroup_App>>(new InvPGPop_vm(inv.InvID, inv.ICUID, outinv));
                                    if (RefPGResult.BResult)
                                    {
                                        if (RefPGResult.RInfo != null && RefPGResult.RInfo.Count > 0)
                                        {
                                            foreach (var item in RefPGResult.RInfo)
                                            {
                                                var nInv = new mx_InvRefTool_Out(inv);
                                                nInv.InvPGID = item.InvPGID;
                                                nInv.InvPGName = item.InvPGName;
                                                nInv.PG_Quantity = item.F_Quantity;
                                                nInv.PG_Price = item.PosPrice;
                                                // Each returned entry is checked on its own, so one
                                                // InvPGID choice can lead to several batch dialogs
                                                // in a row. The entry's name and F_Quantity are
                                                // passed to the dialog as text.
                                                if (nInv.isPC.HasValue && nInv.isPC.Value)
                                                {
                                                    var RefPCResult = await this.ShowDialogOnControl<KC_PiCi>(new InvPCPop_vm(nInv.InvID, nInv, item.InvPGName, item.F_Quantity.ToString()));
                                                    if (RefPCResult.BResult)
                                                    {
                                                        if (RefPCResult.RInfo != null)
                                                        {
                                                            nInv.PCID = RefPCResult.RInfo.PCID;
                                                            nInv.PCCode = RefPCResult.RInfo.PCCode;
                                                            // With isSN, the serial dialog also gets the chosen
                                                            // PCCode; without it, choosing a batch alone
                                                            // finishes the row.
                                                            if (nInv.isSN)
                                                            {
                                                                var RefSNResult = await this.ShowDialogOnControl<string>(new InvSNPop_vm(
                                                                    nInv.InvID, nInv, item.InvPGName, item.F_Quantity.ToString(), RefPCResult.RInfo.PCCode));
                                                                if (RefSNResult.BResult)
                                                                {
                                                                    if (!string.IsNullOrWhiteSpace(RefSNResult.RInfo))
                                                                    {
                                                                        nInv.SNCode = RefSNResult.RInfo;
                                                                        // The quantity is replaced by the number of
                                                                        // comma-separated parts, whatever F_Quantity was.
                                                                        // For example, "A1,A2,A3" gives 3, and "A1,,A2" also
                                                                        // gives 3 because empty parts are counted.
                                                                        nInv.PG_Quantity = RefSNResult.RInfo.Split(',').Length;

                                                                        this.outList.Add(nInv);
                                                                    }
                                                                }

                                                            }
                                                            else
                                                            {
                                                                this.outList.Add(nInv);
                                                            }

                                                        }
                                                    }

                                                    // Skips the serial check below for this entry,
                                                    // whether or not the batch dialog was confirmed.
                                                    continue;
                                                }
                                                // An entry with no batch step goes straight to the
                                                // serial dialog, with no PCCode passed.
                                                if (nInv.isSN)
                                                {
                                                    var RefSNResult = await this.ShowDialogOnControl<string>(new InvSNPop_vm(
                                                        nInv.InvID, nInv, item.InvPGName, item.F_Quantity.ToString(), null));
                                                    if (RefSNResult.BResult)
                                                    {
                                                        if (!string.IsNullOrWhiteSpace(RefSNResult.RInfo))
                                                        {
                                                            nInv.SNCode = RefSNResult.RInfo;
                                                            nInv.PG_Quantity = RefSNResult.RInfo.Split(',').Length;

                                                            this.outList.Add(nInv);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // When neither flag is set, the row keeps F_Quantity
                                                    // as its quantity.
                                                    this.outList.Add(nInv);
                                                }
                                            }

                                        }
                                    }
                                    // Skips the batch, serial and numeric checks for the whole
                                    // item, even when the choice dialog was cancelled.
                                    continue;

                                }
                            }

                            // Reached by items with a false or null isPG, and by isPG items that
                            // already carry an InvPGID.
                            if (inv.isPC.HasValue && inv.isPC.Value)
                            {

                                var outInv = new mx_InvRefTool_Out(inv);
                                // No name or quantity text is passed here, unlike the isPG path.
                                var RefPCResult = await this.ShowDialogOnControl<KC_PiCi>(new InvPCPop_vm(outInv.InvID, outInv, null, null));
                                if (RefPCResult.BResult)
                                {
                                    if (RefPCResult.RInfo != null)
                                    {
                                        outInv.PCID = RefPCResult.RInfo.PCID;
                                        outInv.PCCode = RefPCResult.RInfo.PCCode;
                                        // A chosen batch alone counts as 1; the serial count below
                                        // replaces this when isSN is set.
                                        outInv.PG_Quantity = 1M;
                                        if (outInv.isSN)
                                        {
                                            var RefSNResult = await this.ShowDialogOnControl<string>(new InvSNPop_vm(
                                                outInv.InvID, outInv, null, null, RefPCResult.RInfo.PCCode));
                                            if (RefSNResult.BResult)
                                            {
                                                if (!string.IsNullOrWhiteSpace(RefSNResult.RInfo))
                                                {
                                                    outInv.SNCode = RefSNResult.RInfo;
                                                    outInv.PG_Quantity = RefSNResult.RInfo.Split(',').Length;

                                                    this.outList.Add(outInv);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            this.outList.Add(outInv);
                                        }

                                    }
                                }


                                // A batch item never reaches the numeric dialog, even after
                                // cancelling.
                                continue;
                            }

                            // isSN items with no batch step get only the serial dialog. The count
                            // of parts in the returned string becomes the quantity.
                            if (inv.isSN)
                            {
                                var outInv = new mx_InvRefTool_Out(inv);
                                var RefSNResult = await this.ShowDialogOnControl<string>(new InvSNPop_vm(
                                    outInv.InvID, outInv, null, null, null));
                                if (RefSNResult.BResult)
                                {
                                    if (!string.IsNullOrWhiteSpace(RefSNResult.RInfo))
                                    {
                                        outInv.SNCode = RefSNResult.RInfo;
                                        outInv.PG_Quantity = RefSNResult.RInfo.Split(',').Length;

                                        this.outList.Add(outInv);
                                    }
                                }
                            }
                            else
                            {
                                // Items with none of the flags get the plain numeric dialog. A
                                // value of zero or less drops the item, as in the IsOnlyNum
                                // branch.
                                var outInv = new mx_InvRefTool_Out(inv);
                                var RefNumResult = await this.ShowDialogOnControl<decimal>(new InvNumPop_vm(outInv));
                                if (RefNumResult.BResult)
                                {
                                    if (RefNumResult.RInfo > 0)
                                    {
                                        outInv.PG_Quantity = RefNumResult.RInfo;
                                        this.outList.Add(outInv);
                                    }
                                }
                            }
                        }
                    }

                    // The list can be empty when every dialog was cancelled. PopAllAsync(true)
                    // then closes every popup on the Rg.Plugins.Popup stack with animation, not
                    // just this one.
                    this.SetResult(outList);
                    await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(true);
                    // Cleared only after the popups are closed, so an exception before this point
                    // leaves the guard set.
                    this.IsFirst = false;
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message in an alert. SetResult is skipped, IsFirst stays
                // true, and outList keeps any rows already added.
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "", "确定");
            }
        }


        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        public async Task ShowPage_For_GetInvNum(List<mx_InvRefTool_In> inList, MX_BaseViewModel vm)
        {
            var outList = new List<mx_InvRefTool_Out>();
            foreach (var nd in inList)
            {
                if (nd.isPG != null)
                {
                    if (nd.isPG.Value)
                    {
                        if (nd.InvPGID == null)
                        {
                        }
                    }
                }
            }
        }

    }
    #endregion



}
