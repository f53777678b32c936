/*
 * Handles submitting, querying and viewing store transfers on this form. On submit,
 * btnComplete_Click checks the network, the grid and the chosen store. It reads the sending
 * warehouse from the head office API and the receiving warehouse through DbBLL, then builds a
 * header and its lines. insertDB posts these to head office, InsertDeliveryCommand saves them
 * locally, and deleteTable then removes local rows under the submitted DOC_ID. The handlers share
 * items, psm, headDocId and postedBody, and headDocId changes only after a full success. The query
 * handlers switch between the entry and query panels and load a chosen document's lines into the
 * grid with page counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PosCommons;
using PosCommons.CommonMethod;
using PosCommons.Database;
using PosCommons.Model;
using PosCommons.Model.UserModel;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.ProductStore;
using PosCommons.UI;
using PosCommons.NetWork;
using System.Data.SqlClient;
using PosCommons.UUID;

namespace Delivery
{
    public partial class OnLineDeliveryNew : Form
    {
        /// <summary>
        /// 提交发货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole submission, and each return path below,
            // including the catch, enables it again, so any new early return must do the same.
            try
            {
                //按钮置灰防止过快点击
                btnComplete.Enabled = false;
                //检测网络是否正常
                if (!DevMethod.IsConnectInternet())
                {
                    // Each tip in this form shows the message, sets TipsDialog.second to 3 and
                    // starts the dialog's timer; the same three steps recur throughout.
                    TipsDialog.show("提示信息", "请检查网络！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    btnComplete.Enabled = true;
                    return;
                }
                // Nothing is submitted while the query panel is showing or the grid is empty, and
                // this exit shows no message.
                if (panel_query.Visible || gvData.RowCount <= 0)
                {
                    btnComplete.Enabled = true;
                    return;
                }
                //检测调入组织是否选择
                if (psm == null)
                {
                    btnComplete.Enabled = true;
                    TipsDialog.show("提示信息", "请选择门店！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                //调出仓库
                string facilityId = null;
                List<FacilityModel> facilitys = new List<FacilityModel>();
                //查询云端仓库返回发货仓库id
                //调仓库接口API
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/facility?storeId=" + UserLoginModel.PRODUCT_STORE_ID;
                //获取sessionid,调接口
                var httpResult = RestClient.getProduct(url);

                JObject obj = (JObject)JsonConvert.DeserializeObject(httpResult);

                // If the response has no code member this throws, and the catch shows the generic
                // failure tip.
                string code = obj["code"].ToString();
                // A null data member ends the submission with no tip.
                if (obj["data"] == null)
                {
                    btnComplete.Enabled = true;
                    return;
                }
                List<JToken> res = obj["data"].ToList();
                // Only code "0" with at least one facility goes on; any other code, or an empty
                // list, falls to the else branch with the same missing-warehouse tip.
                if (code == "0" && res.Count > 0)
                {
                    for (int i = 0; i < res.Count(); i++)
                    {
                        FacilityModel fm = new FacilityModel();
                        fm.facilityId = res[i]["facilityId"].ToString();
                        fm.facilityTypeId = res[i]["facilityTypeId"].ToString();
                        fm.facilityName = res[i]["facilityName"].ToString();
                        facilitys.Add(fm);
                    }
                    // The source warehouse is the first facility whose facilityTypeId is exactly
                    // "WAREHOUSE". Other facility types are ignored, and a list with none of that
                    // type is treated as empty.
                    if (facilitys == null || facilitys.Count == 0 || (
                            facilitys.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null))
                    {
                        btnComplete.Enabled = true;
                        TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    facilityId = facilitys.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;
                }
                else
                {
                    btnComplete.Enabled = true;
                    TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                // Cancelling leaves headDocId and the grid as they are, so the user can pick
                // another receiving store and submit again.
                if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.OKCANCEL, "确认调入组织是否为:\n" + lblReceiveName.Text) == System.Windows.Forms.DialogResult.Cancel)
                {
                    btnComplete.Enabled = true;
                    return;
                }
                ReturnBaseModel result = null;
                DeliveryCommandHeaderModel header = new DeliveryCommandHeaderModel();
                // headDocId is replaced only after a full success, so the next attempt after any
                // failure reuses the same DOC_ID; insertDB relies on this to skip a second post.
                header.DOC_ID = headDocId;
                header.PRODUCT_STORE_ID = UserLoginModel.PRODUCT_STORE_ID;
                header.PRODUCT_STORE_ID_TO = psm.PRODUCT_STORE_ID;
                header.USER_ID = UserLoginModel.PARTY_ID;
                // DOC_STATUS and STATUS store the enums' integer values as text.
                header.DOC_STATUS = Convert.ToInt32(DocStatus.COMPLETE).ToString();
                header.STATUS = Convert.ToInt32(BusinessStatus.NOWRITEOFF).ToString();
                header.IS_SYNC = "0";
                // Formatting to seconds and parsing back drops the fractional second, so the
                // header and every line carry the same whole-second stamp.
                header.CREATED_STAMP = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                header.UPDATED_STAMP = header.CREATED_STAMP;
                // Only lines with a positive quantity count, with a null quantity or price taken
                // as 0; e.g. lines of 2 × 3.50 and 0 × 9.00 give 7.00.
                header.AMOUNT = items.Where(p => p.QUANTITY.GetValueOrDefault() > 0).Sum(p => p.QUANTITY.GetValueOrDefault() * p.PRICE.GetValueOrDefault());
                header.MOVEMENT_TYPE_ID = "DRC";
                //调入仓库
                string facilityIdTo = null;
                List<FacilityModel> tofacilitys = null;
                //查询收货仓库id
                result = Delivery.BLL.DbBLL.FacilityData(psm.PRODUCT_STORE_ID, ref tofacilitys);
                if (!result.flag.Equals(ResultFlag.S.ToString()))
                {
                    btnComplete.Enabled = true;
                    TipsDialog.show("提示信息", result.msg);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                if (tofacilitys == null || tofacilitys.Count == 0 || (
                    tofacilitys.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null))
                {
                    btnComplete.Enabled = true;
                    TipsDialog.show("提示信息", "收货仓库为空,请联系管理员配置！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                // The receiving side uses the same rule as the sending side: the first facility
                // typed "WAREHOUSE".
                facilityIdTo = tofacilitys.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;

                // Lines are renumbered 1, 2, 3… in grid order and given the header DOC_ID in
                // place, so items keeps these values whether or not the save succeeds.
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].LINE_NO = i + 1;
                    items[i].DOC_ID = header.DOC_ID;
                }
                // Every line gets the same source and receiving warehouse ids and the header's
                // stamps.
                List<DeliveryCommandItemModel> ditem = items.Select(p => new DeliveryCommandItemModel() 
                { 
                    DOC_ID = p.DOC_ID,
                    LINE_NO = p.LINE_NO,
                    MEMO = p.MEMO,
                    QUANTITY = p.QUANTITY,
                    PRODUCT_NAME = p.PRODUCT_NAME,
                    PRODUCT_ID = p.PRODUCT_ID,
                    FACILITY_ID = facilityId,
                    FACILITY_ID_TO = facilityIdTo,
                    PRICE = p.PRICE,
                    MINOR_QUANTITY = p.MINOR_QUANTITY,
                    BATCH_ID = p.BATCH_ID,
                    CREATED_STAMP = header.CREATED_STAMP,
                    UPDATED_STAMP = header.UPDATED_STAMP,
                    IS_SYNC = "0",
                    PRIMARY_UNIT = p.PRIMARY_UNIT
                }).ToList();

                // The head office copy is posted first and the local copy second. insertDB catches
                // and reports its own failures and returns false, and then nothing is saved.
                if (!insertDB(header,ditem))
                {
                    btnComplete.Enabled = true;
                    return;
                }
                // The local save runs only after head office has accepted this document, in this
                // call or an earlier one.
                result = Delivery.BLL.DbBLL.InsertDeliveryCommand(header, ditem);
                if (result != null && result.flag.Equals(ResultFlag.S.ToString()))
                {
                    // On success the grid, both store labels and psm are cleared, so the next
                    // transfer starts empty.
                    if (items != null)
                    {
                        items.Clear();
                    }
                    gcData.DataSource = null;
                    lblReceiveName.Text = "";
                    label5.Text = "";
                    psm = null;
                    NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.OK, "门店调拨成功！");
                    // A fresh id is drawn before deleteTable runs, but header.DOC_ID still holds
                    // the submitted id, so the delete targets the document just saved.
                    headDocId = SetUpUUID.getAllocationUUID();
                    deleteTable(header.DOC_ID);
                    btnComplete.Enabled = true;
                    return;
                }
                btnComplete.Enabled = true;
                TipsDialog.show("提示信息", result.msg);
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                btnComplete.Enabled = true;
                logger.Error("btnComplete_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "门店调拨提交异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }

        }
        /// <summary>
        /// 插入库存
        /// </summary>
        public bool insertDB(DeliveryCommandHeaderModel header, List<DeliveryCommandItemModel> ditem)
        {
            try
            {
                StringBuilder sbs = new StringBuilder();
                // The request JSON is built by hand, with every value written as a quoted string.
                // Only the store name, product name and unit go through JavaScriptStringEncode;
                // postingDate is label2's text and createUserId holds the sending store id.
                sbs.Append("{\"productStoreId\":\"" + header.PRODUCT_STORE_ID +
                    "\",\"productStoreIdTo\":\"" + header.PRODUCT_STORE_ID_TO +
                    "\",\"postingDate\":\"" + label2.Text +
                    "\",\"dataSource\":\"" + Convert.ToInt32(ReceiptsType.PCHC).ToString() +
                    "\",\"createUserId\":\"" + header.PRODUCT_STORE_ID +
                    "\",\"createUser\":\"" + HttpUtility.JavaScriptStringEncode(UserLoginModel.STORE_NAME) +
                    "\",\"phoneNumber\":\"" + UserLoginModel.PHONE_MOBILE +
                    "\",\"deliveryDBItems\":[");
                if (ditem != null && ditem.Count > 0)
                {
                    foreach (DeliveryCommandItemModel item in ditem)
                    {
                        sbs.Append("{");
                        // Each line is written as an object followed by a comma, and TrimEnd below
                        // removes the last comma. With no lines the array comes out empty, "["
                        // followed by "]}".
                        sbs.Append("\"lineNo\":\"" + item.LINE_NO +
                                "\",\"productId\":\"" + item.PRODUCT_ID +
                                "\",\"productName\":\"" + HttpUtility.JavaScriptStringEncode(item.PRODUCT_NAME) +
                                "\",\"quantity\":\"" + item.QUANTITY +
                                "\",\"unit\":\"" + HttpUtility.JavaScriptStringEncode(item.PRIMARY_UNIT) +
                                "\",\"price2\":\"" + item.PRICE +
                                "\",\"amount2\":\"" + Math.Round(Convert.ToDecimal(item.PRICE * item.QUANTITY), 2) +
                                "\"},");
                    }
                }
                var body = sbs.ToString().TrimEnd(',') + "]}";
                // A retry after a failed local save sends the same DOC_ID and lines, which head
                // office already holds, so they are not posted a second time.
                if (postedBody == header.DOC_ID + body)
                {
                    // This returns true without calling the API, so btnComplete_Click goes
                    // straight to the local save.
                    return true;
                }
                //调接口API
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/insertDB";

                //获取sessionid,调接口
                var httpResult = RestClient.prodductPost(url, body);
                JObject obj = (JObject)JsonConvert.DeserializeObject(httpResult);

                // Head office accepts with code "0"; any other code is shown with its msg, and
                // false tells btnComplete_Click not to save.
                string msg = obj["msg"].ToString();
                string code = obj["code"].ToString();
                if (code == "0")
                {
                    // The DOC_ID and body are stored only when head office accepts them, so a
                    // rejected or failed post is sent again next time. Any change to the lines or
                    // header values changes the body and forces a new post.
                    postedBody = header.DOC_ID + body;
                    return true;
                }
                TipsDialog.show("提示信息", msg);
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
                return false;
            }
            catch (Exception ex)
            {
                // Failures here show a tip, write to the log and return false to
                // btnComplete_Click.
                btnComplete.Enabled = true;
                logger.Error("insertDB:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "门店调拨提交异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
                return false;
            }
        }
        /// <summary>
        /// 提交成功后，删除调拨单头和调拨单项
        /// </summary>
        /// <param name="docId"></param>
        public void deleteTable(string docId)
        {
            // The connection is closed in finally, whether or not a row was deleted.
            DataBase db = new PosCommons.Database.DataBase();
            // Both DELETE statements run as one batch sharing @DOC_ID; a null docId is sent as
            // DBNull, which the equality test matches to no row.
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" DELETE FROM DELIVERY_COMMAND_HEADER WHERE DOC_ID=@DOC_ID ");
                sb.Append(" DELETE FROM DELIVERY_COMMAND_ITEM WHERE DOC_ID=@DOC_ID ");
                SqlParameter[] parameters = { new SqlParameter("@DOC_ID", (object)docId ?? DBNull.Value) };
                SqlConnection conn = db.GetSqlConnection();
                using(SqlTransaction tran = conn.BeginTransaction())
                {
                    // The transaction is committed only when the batch reports more than zero
                    // affected rows. Otherwise the using block disposes it uncommitted, which
                    // SqlClient treats as a rollback.
                    int i = db.updateData(sb.ToString(), parameters, conn, tran);
                    if (i > 0)
                    {
                        tran.Commit();
                        db.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                // When this runs from btnComplete_Click, the transfer has already been saved, and
                // a failure here only re-enables the button, logs and shows a tip.
                btnComplete.Enabled = true;
                logger.Error("deleteTable:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "门店调拨删除缓存信息失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
            finally
            {
                db.Close();
            }
        }
        /// <summary>
        /// Switches from entry mode to query mode; when the query panel is already showing it does
        /// nothing.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (!panel_query.Visible)
                {
                    // With rows in the grid the user must first confirm discarding them. Both
                    // branches then hide the entry panels, drop the grid data and items, and call
                    // data() to load the document list.
                    if (gvData.RowCount > 0)
                    {
                        if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.OKCANCEL, "存在未保存的数据,确定要查询单据吗？") == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                        lblReceiveName.Visible = false;
                        label5.Visible = false;
                        panel_query.Visible = true;
                        gcData.DataSource = null;
                        items = null;
                        panel_input.Visible = false;
                        panel_product_catalog.Visible = false;
                        data();
                    }
                    else
                    {
                        lblReceiveName.Visible = false;
                        label5.Visible = false;
                        panel_query.Visible = true;
                        gcData.DataSource = null;
                        items = null;
                        panel_input.Visible = false;
                        panel_product_catalog.Visible = false;
                        data();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnQuery_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "门店调拨单据查询失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Returns from query mode to entry mode, clearing the grid, items and both store labels;
        /// it does nothing when the query panel is already hidden.
        /// </summary>
        private void btn_order_Click(object sender, EventArgs e)
        {
            if (panel_query.Visible)
            {
                lblReceiveName.Visible = true;
                label5.Visible = true;
                panel_product_catalog.Visible = true;
                panel_input.Visible = false;
                panel_query.Visible = false;
                gcData.DataSource = null;
                items = null;
                lblReceiveName.Text = "";
                label5.Text = "";
            }
        }

        /// <summary>
        /// Shows the focused header row's two stores, fetches its lines from the API by DOC_ID,
        /// then sets the paging buttons from the row's position.
        /// </summary>
        private void gvHeaderData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (gvHeaderData.RowCount > 0)
                {
                    DeliveryHeaderDtlModel dm = (DeliveryHeaderDtlModel)gvHeaderData.GetFocusedRow();
                    if (dm != null)
                    {
                        lblReceiveName.Visible = true;
                        lblReceiveName.Text = dm.PRODUCT_STORE_ID_TO + "-" + dm.STORE_NAME_TO;
                        label5.Visible = true;
                        label5.Text = dm.PRODUCT_STORE_ID + "-" + dm.STORE_NAME;
                        gcData.DataSource = null;
                        // items gets a new list and the page counters reset before the request, so
                        // a failed or empty response leaves an empty list rather than the previous
                        // document's lines.
                        items = new List<DeliveryItemDtlModel>();
                        currentP = 1;
                        pageT = 0;
                        //调接口API
                        string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/getDBItem?docId=" + dm.DOC_ID;

                        //获取sessionid,调接口
                        var httpResult = RestClient.getProduct(url);

                        JObject obj = (JObject)JsonConvert.DeserializeObject(httpResult);

                        string code = obj["code"].ToString();
                        // A null data member, a code other than "0" or an empty list each return
                        // before the paging buttons below are updated.
                        if (obj["data"] == null)
                        { 
                            return; 
                        }
                        List<JToken> res = obj["data"].ToList();
                        if (code == "0" && res.Count > 0)
                        {
                            for (int i = 0; i < res.Count(); i++)
                            {
                                DeliveryItemDtlModel pm = new DeliveryItemDtlModel();
                                // Each member is copied only when present, so missing ones keep
                                // the model's defaults; amount2 goes into SALE_PRICE and uom into
                                // UNIT_DESC.
                                if (res[i]["docId"] != null)
                                {
                                    pm.DOC_ID = res[i]["docId"].ToString();
                                }
                                if (res[i]["lineNo"] != null)
                                {
                                    pm.LINE_NO = Convert.ToInt32(res[i]["lineNo"].ToString());
                                }
                                if (res[i]["updateDate"] != null)
                                {
                                    pm.UPDATED_STAMP = Convert.ToDateTime(res[i]["updateDate"].ToString());
                                }
                                if (res[i]["productId"] != null)
                                {
                                    pm.PRODUCT_ID = res[i]["productId"].ToString();
                                }
                                if (res[i]["productName"] != null)
                                {
                                    pm.PRODUCT_NAME = res[i]["productName"].ToString();
                                }
                                if (res[i]["uom"] != null)
                                {
                                    pm.UNIT_DESC = res[i]["uom"].ToString();
                                }
                                if (res[i]["price2"] != null)
                                {
                                    pm.PRICE = Convert.ToDecimal(res[i]["price2"].ToString());
                                }
                                if (res[i]["quantity"] != null)
                                {
                                    pm.QUANTITY = Convert.ToDecimal(res[i]["quantity"].ToString());
                                }
                                if (res[i]["amount2"] != null)
                                {
                                    pm.SALE_PRICE = Convert.ToDecimal(res[i]["amount2"].ToString());
                                }
                                items.Add(pm);
                            }
                            // Lines are shown sorted by LINE_NO, whatever order the response uses.
                            items = items.OrderBy(t => t.LINE_NO).ToList();
                        }
                        if (items != null && items.Count > 0)
                        {
                            gcData.DataSource = items;
                            //总页数：商品数/每页数
                            pageT = items.Count / pageS;
                            //最后一页商品数！=0，页数+1
                            if (items.Count % pageS > 0)
                            {
                                // pageT is the line count divided by pageS, rounded up: with pageS
                                // of 10, 25 lines give 2, and the remainder of 5 adds one for 3
                                // pages.
                                pageT++;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    // This part runs after a document loads, and also when GetFocusedRow returns
                    // null.
                    int fh = 0;
                    if (gvHeaderData.RowCount == 0)
                    {
                        fh = 0;
                    }
                    else
                    {
                        fh = e.FocusedRowHandle;
                    }
                    //当前调拨单页数：行号/每页数
                    currentPP = (fh + 1) / pageSP;
                    //有余数，页数+1
                    if ((fh + 1) % pageSP > 0)
                    {
                        // currentPP is the header page that holds the focused row, (handle + 1) /
                        // pageSP rounded up and at least 1. With pageSP of 10, handle 0 gives 1,
                        // handle 19 gives 2 and handle 20 gives 3.
                        currentPP++;
                    }
                    if (currentPP == 0)
                    {
                        currentPP = 1;
                    }
                    //上一页
                    if (fh == 0)
                    {
                        // The up button is disabled on the first header row; further down, the
                        // down button is disabled on the last one.
                        btnDataUP.Enabled = false;
                    }
                    else
                    {
                        btnDataUP.Enabled = true;
                    }
                    //下一页
                    if (fh == 0 && gvHeaderData.RowCount == 0)
                    {
                        btnDataDown.Enabled = false;
                    }
                    else
                    {
                        if (e.FocusedRowHandle == gvHeaderData.RowCount - 1)
                        {
                            btnDataDown.Enabled = false;
                        }
                        else
                        {
                            btnDataDown.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("gvHeaderData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "查询调拨明细失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// A date change reloads the document list through data() only while the query panel is
        /// showing; an error shows the exception's own message.
        /// </summary>
        private void date_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (panel_query.Visible)
                {
                    data();
                }
            }
            catch (Exception ex)
            {
                TipsDialog.show("提示信息", ex.Message);
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
    }
}
