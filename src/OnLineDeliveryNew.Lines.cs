/*
 * Builds the item list of a store transfer on this form and handles leaving the form and starting
 * a data sync. Products are added either from category buttons, looked up in the already loaded
 * proList, or from a code typed on the on-screen keypad and fetched from a server. Both add paths
 * work the same way. A product whose primary unit is "WT_kg" opens a scale dialog, and any other
 * product opens a quantity dialog. On OK, a DeliveryItemDtlModel is appended to items, gcData is
 * rebound and focus moves to the new last row. The weight path relies on getWeight_Click storing
 * the reading in the shared weight field before the scale dialog closes. Paging keeps a one-based
 * page number in currentP (currentPP for the header grid), and the up and down buttons use it to
 * jump by pageS (pageSP) rows.
 */
using DevExpress.XtraGrid.Views.Base;
using NLog;
using PosCommons.CommonMethod;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.ProductStore;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.NetWork;
using PosCommons.OperateIniFile;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Delivery
{
    public partial class OnLineDeliveryNew : Form
    {
        /// <summary>
        /// 门店删除全部按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid needs no clearing, so no prompt is shown and nothing changes.
                if (this.gvData.RowCount > 0)
                {
                    // While panel_query is visible the grid is showing a completed document, and
                    // this button refuses to delete it.
                    if (panel_query.Visible)
                    {
                        TipsDialog.show("提示信息", "当前单据已完成,不允许删除！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    // Only a confirmed OK clears anything. The receiving store label is emptied
                    // too, so btnProduct_Click blocks new products until a store is chosen again.
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Yes_No, "您确认要删除当前单据吗?") == DialogResult.OK)
                    {                      
                        // items is set to null rather than emptied. Both add paths create a new
                        // list when they find it null.
                        items = null;
                        this.gcData.DataSource = null;
                        this.lblReceiveName.Text = "";
                        this.label5.Text = "";
                        psm = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged, and no tip is shown to the user.
                logger.Error("btnDeleteAll_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 门店单据返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackHome_Click(object sender, EventArgs e)
        {
            try
            {
                string text = "是否退出[门店调拨]界面?";
                if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Yes_No, text) == DialogResult.OK)
                {
                    // When a formBase is set, that form is shown and raised before this one
                    // closes. Otherwise the form closes and a sync is attempted through
                    // getPosSync.
                    if (formBase != null)
                    {
                        this.formBase.Visible = true;
                        this.formBase.BringToFront();
                        this.Close();
                    }
                    else
                    {
                        Close();
                        getPosSync();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnBackHome_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        #region 通讯
        /// <summary>
        /// 点击门店总部通讯
        /// </summary>
        public void getPosSync()
        {
            // A missing key yields the default given here. Only the exact value "01" marks the
            // main scale, so values such as "1" or "02" do not.
            String scaleId = OperateIniFile.ReadIniData("System", "scaleId", "", ".\\pos.ini");
            Boolean isMain = scaleId.Equals("01") ? true : false;
            // The network check comes first, so with no connection neither isEnable nor
            // lastSyncTime is touched.
            if (!DevMethod.IsConnectInternet())
            {
                TipsDialog.show("提示信息", "请检查网络！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
                return;
            }
            // The first sync runs at once. After that, a new sync is refused until at least one
            // minute has passed since lastSyncTime.
            if (isEnable)
            {
                // The time is stamped before the main-scale check. On a non-main scale a time is
                // recorded but isEnable stays true.
                lastSyncTime = DateTime.Now;
                if (isMain)
                {
                    // callSync(1) returns as soon as its thread starts. Clearing isEnable
                    // afterwards sends every later click through the time check below.
                    callSync(1);
                    isEnable = false;
                }
                else
                {
                    TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            else
            {
                // If lastSyncTime was never set, it is set to now, so the check below counts as
                // within the minute and the sync is refused.
                if (lastSyncTime == null)
                    lastSyncTime = DateTime.Now;
                // Example: a click 40 seconds after lastSyncTime gives about 0.67 minutes and is
                // refused, while one after 75 seconds gives 1.25 and goes on to the sync.
                if ((DateTime.Now - lastSyncTime.Value).TotalMinutes < 1)
                {
                    TipsDialog.show("提示信息", "已进行通讯，如需进行再次通讯，请一分钟后再试！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                else
                {
                    if (isMain)
                    {
                        callSync(1);
                        isEnable = false;
                        // Clearing lastSyncTime means the next click sets a new time and must wait
                        // another minute.
                        lastSyncTime = null;
                    }
                    else
                    {
                        TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 通讯-弹窗
        /// </summary>
        /// <returns></returns>
        public Boolean callSync()
        {
           // Runs common.callSync() on the calling thread and returns its result, unlike the
           // overload below, which runs it on a new thread.
           return common.callSync();
        }
        /// <summary>
        /// 通讯(包含门店控制预警信息)
        /// </summary>
        /// <returns></returns>
        public Boolean callSync(int num)
        {
            try
            {
                // A new thread runs the sync so the UI thread does not wait for it. num is passed
                // through unchanged.
                Thread thread = new Thread(new ThreadStart(delegate ()
                {
                    common.callSync(num);
                }));
                thread.Start();
            }
            catch (Exception ex)
            {
                logger.Error("callSync:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
            // true comes back whether or not starting the thread threw, so it says nothing about
            // how the sync ended.
            return true;
        }
        #endregion

        #region 功能条事件
        /// <summary>
        ///分类查询商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The button carries the product id in AccessibleDescription. A button whose text
                // is blank is treated as an empty slot and ignored.
                String productId = ((SoundButton)sender).AccessibleDescription;
                if (!string.IsNullOrEmpty(((SoundButton)sender).Text.Trim()))
                {
                  
                    // A receiving store must be chosen first, and an empty lblReceiveName blocks
                    // adding.
                    if (lblReceiveName.Text == "") {
                        TipsDialog.show("提示信息", "请先选择调入门店！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return ;
                    }
                    addProduct(productId);
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnProduct_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "商品按钮点击异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// Adds one line for productId from the products already in proList, after asking for a
        /// weight or a count. Nothing is added unless that dialog returns OK.
        /// </summary>
        private void addProduct(String productId)
        {
            try
            {
                // Only products already in proList can be found here. A button whose id does not
                // match any product leads to the "not found" tip.
                pm = proList.FirstOrDefault(p => p.PRODUCT_ID.Equals(productId));
                if (pm != null)
                {
                    // Only the exact unit "WT_kg" is weighed. Any other unit, including a missing
                    // one, asks for a count instead.
                    if (!string.IsNullOrEmpty(pm.PRIMARY_UNIT) && pm.PRIMARY_UNIT.Equals("WT_kg"))
                    {
                        // The timer of the instance from GetWeightWin.getInstance() is stopped
                        // before a fresh window is built. confirmBtn is wired to getWeight_Click,
                        // which sets weight and closes the window with OK.
                        GetWeightWin.getInstance().timer1.Enabled = false;
                        form = new GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = pm.PRODUCT_NAME;
                        // label8 shows the unit price, or "0.00" when it is null.
                        form.label8.Text = pm.SALE_PRICE != null ? pm.SALE_PRICE.ToString() : "0.00";
                        form.confirmBtn.Click += new System.EventHandler(getWeight_Click);
                        if (DialogResult.OK == form.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            // PRICE keeps the unit price, while the line's SALE_PRICE is the line
                            // total rounded to two places. For example, 1.235 kg at 12.80 gives
                            // 15.808, which is stored as 15.81.
                            DeliveryItemDtlModel model = new DeliveryItemDtlModel()
                            {
                                PRODUCT_ID = pm.PRODUCT_ID,
                                PRODUCT_NAME = pm.PRODUCT_NAME,
                                QUANTITY = weight,
                                PRICE = pm.SALE_PRICE,
                                PRIMARY_UNIT = pm.PRIMARY_UNIT,
                                CATEGORY_NAME = categoryName,
                                UNIT_DESC = pm.UNIT_MEMO,
                                SALE_PRICE = Math.Round(Convert.ToDecimal(weight * pm.SALE_PRICE), 2)
                            };
                            items.Add(model);
                            this.gcData.DataSource = items;
                            this.gcData.RefreshDataSource();
                            // Focus moves to the row just appended, at index Count - 1.
                            this.gvData.FocusedRowHandle = items.Count - 1;
                            // pm and weight are reset so the next add cannot reuse this product or
                            // this scale reading.
                            pm = null;
                            weight = 0;
                        }
                    }
                    else
                    {
                        // For counted products the quantity comes from confirmWin.num. On this
                        // path pm is cleared whether the dialog is confirmed or cancelled.
                        OnLineConfirmNum confirmWin = new OnLineConfirmNum(pm.PRODUCT_ID, pm.PRODUCT_NAME,true);
                        if (DialogResult.OK == confirmWin.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            DeliveryItemDtlModel model = new DeliveryItemDtlModel()
                            {
                                PRODUCT_ID = pm.PRODUCT_ID,
                                PRODUCT_NAME = pm.PRODUCT_NAME,
                                QUANTITY = confirmWin.num,
                                PRICE = pm.SALE_PRICE,
                                PRIMARY_UNIT = pm.PRIMARY_UNIT,
                                CATEGORY_NAME = categoryName,
                                UNIT_DESC = pm.UNIT_MEMO,
                                SALE_PRICE = Math.Round(Convert.ToDecimal(confirmWin.num * pm.SALE_PRICE), 2)
                            };
                            items.Add(model);
                            this.gcData.DataSource = items;
                            this.gcData.RefreshDataSource();
                            this.gvData.FocusedRowHandle = items.Count - 1;
                            pm = null;
                        }
                        else {
                            pm = null;
                        }
                    }
                }
                else
                {
                    TipsDialog.show("提示信息", "没有查询到此商品！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("addProduct:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "添加商品失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 切换焦点行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Turns the zero-based focused row into a one-based page of pageS rows by rounding up.
            // With pageS 10, rows 0 and 9 give page 1 and row 10 gives page 2.
            currentP = (e.FocusedRowHandle + 1) / pageS;
            if ((e.FocusedRowHandle + 1) % pageS > 0)
            {
                currentP++;
            }
            // A handle below zero, such as -1 when no row is focused, works out to page 0, which
            // is raised to 1.
            if (currentP == 0)
                currentP = 1;
            // Up is disabled on the first row and down on the last, so on a one-row grid both are
            // off.
            if (e.FocusedRowHandle == 0)
            {
                this.btnDataUP.Enabled = false;
            }
            else
            {
                this.btnDataUP.Enabled = true;
            }
            if (e.FocusedRowHandle == this.gvData.RowCount - 1)
            {
                this.btnDataDown.Enabled = false;
            }
            else
            {
                this.btnDataDown.Enabled = true;
            }
        }

        /// <summary>
        /// 上滚
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataUP_Click(object sender, EventArgs e)
        {
            Control contrl = this.ActiveControl;
            // Paging acts on whichever grid is the active control, matched by name. If neither
            // gcHeaderData nor gcData has focus, nothing moves.
            if (contrl != null && contrl.Name == "gcHeaderData")
            {
                //待处理单据
                if (currentPP * pageSP - pageSP > 0)
                {
                    int n = 0;
                    if (gvHeaderData.FocusedRowHandle % pageSP == 0)
                        n = 1;
                    gvHeaderData.FocusedRowHandle = (currentPP - 1 - n) * pageSP;
                }
                else
                {
                    gvHeaderData.FocusedRowHandle = 0;
                }
                // Making the focused row the top row scrolls the target page into view.
                gvHeaderData.TopRowIndex = gvHeaderData.FocusedRowHandle;
            }
            if (contrl != null && contrl.Name == "gcData")
            {
                // With pageS 10, focus on row 25 gives page 3 and moves to row 20, the top of that
                // page. Focus already on row 20 makes n equal 1 and moves to row 10. On page 1,
                // focus goes to row 0.
                if (currentP * pageS - pageS > 0)
                {
                    int n = 0;
                    if (gvData.FocusedRowHandle % pageS == 0)
                        n = 1;
                    gvData.FocusedRowHandle = (currentP - 1 - n) * pageS;
                }
                else
                {
                    gvData.FocusedRowHandle = 0;
                }
                gvData.TopRowIndex = gvData.FocusedRowHandle;
            }
           
        }


        /// <summary>
        /// 下滚
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataDown_Click(object sender, EventArgs e)
        {
            Control contrl = this.ActiveControl;
            if (contrl != null && contrl.Name == "gcHeaderData")
            {
                //待处理单据
                if ((currentPP - 1) * pageSP + pageSP < gvHeaderData.RowCount)
                {
                    gvHeaderData.FocusedRowHandle = (currentPP - 1) * pageSP + pageSP;
                }
                else
                {
                    gvHeaderData.FocusedRowHandle = gvHeaderData.RowCount - 1;
                }
                gvHeaderData.TopRowIndex = gvHeaderData.FocusedRowHandle;
            }
            if (contrl != null && contrl.Name == "gcData")
            {
                // Moves to the first row of the next page, or to the last row when no further page
                // exists. With pageS 10, row 13 is on page 2: with 25 rows it goes to row 20, and
                // with 18 rows it goes to row 17.
                if ((currentP - 1) * pageS + pageS < gvData.RowCount)
                {
                    gvData.FocusedRowHandle = (currentP - 1) * pageS + pageS;
                }
                else
                {
                    gvData.FocusedRowHandle = gvData.RowCount - 1;
                }
                gvData.TopRowIndex = gvData.FocusedRowHandle;
            }
          
           
        }

        /// <summary>
        /// 获取商品重量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getWeight_Click(object sender, EventArgs e)
        {
            // When the scale reports underload or overload, nothing is done and no weight is
            // taken.
            if (form.label4.Text == "欠载" || form.label4.Text == "过载")
            {

            }
            else if (Convert.ToDecimal(form.label4.Text) > 0 && form.stableStatus.bColor == Color.Red)
            {
                // weight is the shared field that addProduct and btnOK_Click read once the dialog
                // returns OK.
                bool isSucceed = decimal.TryParse(form.label4.Text, out weight);
                if (!isSucceed)
                {
                    TipsDialog.show("提示信息", "获取净重失败！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                }
                else
                {
                    // The scale timer stops before DialogResult is set. Setting DialogResult to OK
                    // closes the modal window and returns control to the add path.
                    form.timer1.Stop();
                    form.timer1.Enabled = false;
                    form.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                TipsDialog.show("提示信息", "商品数量必须大于零且必须处于稳定状态！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        #region 快捷键
        /// <summary>
        /// 快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuickInput_Click(object sender, EventArgs e)
        {
            // Switches between the keypad input panel and the product category panel.
            if (panel_input.Visible)
            {
                panel_input.Visible = false;
                panel_product_catalog.Visible = true;
                panel_query.Visible = false;
            }
            else
            {
                // Leaving the completed-document view clears the grid, items and store labels, so
                // keypad entry starts a new empty list.
                if (panel_query.Visible) {
                    panel_query.Visible = false;
                    gcData.DataSource = null;
                    items = null;
                    lblReceiveName.Text = "";
                    label5.Text = "";
                }
                panel_input.Visible = true;
                panel_product_catalog.Visible = false;
                // Focus goes to txtProductId so that the keypad's SendKeys input lands there.
                txtProductId.Focus();
            }
        }

        /// <summary>
        /// 快捷键删除键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // SendKeys types into whichever control has keyboard focus at that moment.
            System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
        }

        /// <summary>
        /// 快捷键清除键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtProductId.Text = "";
        }

        /// <summary>
        /// 快捷键数字键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void number_Click(object sender, EventArgs e)
        {
            // The button's own text is sent as keystrokes, so a button labelled 7 types "7".
            System.Windows.Forms.SendKeys.Send(((SoundButton)sender).Text);
        }

        /// <summary>
        /// 快捷键确定键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try {
                // Blank or whitespace-only input does nothing.
                if (!String.IsNullOrEmpty(txtProductId.Text.Trim())) {
                    List<ProductModel> pms = new List<ProductModel>();
                    // Queries the server at the CREDIT_URL system parameter for this store's
                    // products matching the typed id. The id is appended to the query string
                    // exactly as typed.
                    String url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/productList?storeId=" + UserLoginModel.PRODUCT_STORE_ID + "&productId=" + txtProductId.Text;
                    String data = RestClient.getProduct(url);
                    var jresult = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(data);
                    // The reply must be a JSON object with a code entry. If code is missing,
                    // ToString throws and the catch below reports it.
                    var code = jresult["code"].ToString();
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    // A reply without a data entry returns with no tip. An empty or failed list
                    // instead reaches the not-found tip below.
                    if (jresult["data"] == null)
                    {
                        return;
                    }
                    var listarr = jresult["data"].ToList();
                    // Entries are read only when code is "0" and the list is non-empty. Otherwise
                    // pms stays empty.
                    if (code == "0" && listarr.Count > 0)
                    {
                        pms = new List<ProductModel>();
                        for (int i = 0; i < listarr.Count(); i++)
                        {
                            ProductModel product = new ProductModel();
                            // Absent fields stay unset on the ProductModel. uom maps to UNIT_MEMO,
                            // and uomId maps to PRIMARY_UNIT, which decides weighing later.
                            if (listarr[i]["uom"] != null)
                            {
                                product.UNIT_MEMO = listarr[i]["uom"].ToString();
                            }
                            if (listarr[i]["productId"] != null)
                            {
                                product.PRODUCT_ID = listarr[i]["productId"].ToString();
                            }
                            if (listarr[i]["uomId"] != null)
                            {
                                product.PRIMARY_UNIT = listarr[i]["uomId"].ToString();
                            }
                            // xsPrice becomes SALE_PRICE, or 0 when absent. A non-numeric value
                            // makes Convert.ToDecimal throw into the catch.
                            if (listarr[i]["xsPrice"] != null)
                            {
                                product.SALE_PRICE = Convert.ToDecimal(listarr[i]["xsPrice"].ToString());
                            }
                            else
                            {
                                product.SALE_PRICE = 0;
                            }
                            if (listarr[i]["productName"] != null)
                            {
                                product.PRODUCT_NAME = listarr[i]["productName"].ToString();
                            }
                            if (listarr[i]["productCategory"] != null)
                            {
                                product.CATEGORY_NAME = listarr[i]["productCategory"].ToString();
                            }
                            pms.Add(product);
                        }
                    }
                    if (pms ==  null || pms.Count == 0)
                    {
                        TipsDialog.show("提示信息", "没有查询到此商品数据！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // Only the first returned product is used, even when several match. Unlike
                    // addProduct, CATEGORY_NAME comes from the reply and not from categoryName.
                    if (!string.IsNullOrEmpty(pms[0].PRIMARY_UNIT) && pms[0].PRIMARY_UNIT.Equals("WT_kg")) //称重
                    {
                        GetWeightWin.getInstance().timer1.Enabled = false;
                        form = new GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = pms[0].PRODUCT_NAME;
                        form.label8.Text = pms[0].SALE_PRICE != null ? pms[0].SALE_PRICE.ToString() : "0.00";
                        form.confirmBtn.Click += new System.EventHandler(getWeight_Click);
                        if (DialogResult.OK == form.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            DeliveryItemDtlModel model = new DeliveryItemDtlModel()
                            {
                                PRODUCT_ID = pms[0].PRODUCT_ID,
                                PRODUCT_NAME = pms[0].PRODUCT_NAME,
                                QUANTITY = weight,
                                PRICE = pms[0].SALE_PRICE,
                                PRIMARY_UNIT = pms[0].PRIMARY_UNIT,
                                CATEGORY_NAME = pms[0].CATEGORY_NAME,
                                UNIT_DESC = pms[0].UNIT_MEMO,
                                SALE_PRICE = Math.Round(Convert.ToDecimal(weight * pms[0].SALE_PRICE), 2)
                            };
                            items.Add(model);
                            gcData.DataSource = items;
                            this.gcData.RefreshDataSource();
                            this.gvData.FocusedRowHandle = items.Count - 1;
                            // weight is reset so the next weighing starts from zero.
                            weight = 0;
                        }
                    }
                    else
                    { 
                        // Unlike addProduct, pm is not used here, and every value comes from
                        // pms[0].
                        OnLineConfirmNum confirmWin = new OnLineConfirmNum(pms[0].PRODUCT_ID, pms[0].PRODUCT_NAME, true);
                        if (DialogResult.OK == confirmWin.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            DeliveryItemDtlModel model = new DeliveryItemDtlModel()
                            {
                                PRODUCT_ID = pms[0].PRODUCT_ID,
                                PRODUCT_NAME = pms[0].PRODUCT_NAME,
                                QUANTITY = confirmWin.num,
                                PRICE = pms[0].SALE_PRICE,
                                PRIMARY_UNIT = pms[0].PRIMARY_UNIT,
                                CATEGORY_NAME = pms[0].CATEGORY_NAME,
                                UNIT_DESC = pms[0].UNIT_MEMO,
                                SALE_PRICE = Math.Round(Convert.ToDecimal(confirmWin.num * pms[0].SALE_PRICE), 2)
                            };
                            items.Add(model);
                            gcData.DataSource = items;
                            this.gcData.RefreshDataSource();
                            this.gvData.FocusedRowHandle = items.Count - 1;
                        }
                    }
                    // The code box is cleared once a dialog has been shown, whether it was
                    // confirmed or cancelled. The early returns for a missing data entry or an
                    // empty result leave the typed id in place.
                    txtProductId.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Any failure in the request, the parsing or the dialogs is logged and reported
                // with one general tip.
                logger.Error("btnOK_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "门店调拨提交异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion
    }
}
