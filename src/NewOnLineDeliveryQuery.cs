/*
 * Lists the store's transfer documents created in a chosen date range, and the lines of whichever
 * document is focused. Both lists come as JSON from the server whose base URL is the CREDIT_URL
 * system parameter. Load sets both dates to today, fills the status lookup and runs the header
 * query, and the search button reruns that query. Each change of the focused header row reloads
 * the lower grid with that document's lines. Both queries catch any failure, log it and show a
 * TipsDialog tip instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Delivery
{
    /// <summary>
    /// 门店调拨单据查询：the store's transfers created in the date range, and the lines of the
    /// focused one, from head office.
    /// </summary>
    public partial class NewOnLineDeliveryQuery : Form
    {
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public NewOnLineDeliveryQuery()
        {
            InitializeComponent();
        }

        private void NewOnLineDeliveryQuery_Load(object sender, EventArgs e)
        {
            // Starting both dates at today makes the first query cover today only, from midnight
            // to the next midnight.
            deStartDate.EditValue = DateTime.Today;
            deEndDate.EditValue = DateTime.Today;
            orderStatus();
            data();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            data();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps the DOC_STATUS codes "0", "1" and "4" to display texts for the status column's
        /// image combo.
        /// </summary>
        private void orderStatus()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("key", typeof(string));
            dt.Columns.Add("desc", typeof(string));
            dt.Rows.Add("0", "申请");
            dt.Rows.Add("1", "已审批");
            dt.Rows.Add("4", "作废");
            PosCommons.CommonMethod.DevMethod.initCmb(this.ItemImageComboBox_DocStatus, dt, "key", "desc", true);
        }

        /// <summary>
        /// 查询调拨单头; the end day is included.
        /// </summary>
        private void data()
        {
            try
            {
                string msg = null;
                // On a failed range check the method returns before clearing the grids, so the
                // previous results stay on screen with the message.
                if (!PosCommons.CommonMethod.DevMethod.ValidateDate(Convert.ToDateTime(deStartDate.EditValue), Convert.ToDateTime(deEndDate.EditValue), ref msg))
                {
                    PosCommons.UI.TipsDialog.show("提示信息", msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                List<PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel> listH = new List<PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel>();
                // Both grids are cleared before the request, so an empty, non-"0" or failed
                // response leaves them empty instead of showing stale rows.
                gcHeaderData.DataSource = null;
                gcData.DataSource = null;
                string start = Convert.ToDateTime(deStartDate.EditValue).ToString("yyyy-MM-dd HH:mm:ss");
                // One day is added to the end date so that its whole day is included. For example,
                // start and end both set to day D give a start of D 00:00:00 and an end of D+1
                // 00:00:00.
                string end = Convert.ToDateTime(deEndDate.EditValue).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                // storeId comes from the logged-in store that Program read from pos.ini, and the
                // two times are the strings built above.
                string url = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/getDBList?storeId=" + PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID + "&startCreateTime=" + start + "&endCreateTime=" + end;
                string getData = PosCommons.NetWork.RestClient.getProduct(url);
                Newtonsoft.Json.Linq.JObject jsonObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(getData);
                string code = jsonObject["code"].ToString();
                // With no rows property nothing is bound. With rows present, the list is bound
                // only when code is "0" and at least one row is returned.
                if (jsonObject["rows"] == null)
                {
                    return;
                }
                List<Newtonsoft.Json.Linq.JToken> jtList = jsonObject["rows"].ToList();
                if (code == "0" && jtList.Count > 0)
                {
                    for (int i = 0; i < jtList.Count; i++)
                    {
                        PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel m = new PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel();
                        // A missing key in any row throws here, so the whole query falls into the
                        // catch and no partial list is bound.
                        m.DOC_ID = jtList[i]["docId"].ToString();
                        m.PRODUCT_STORE_ID = jtList[i]["productStoreId"].ToString();
                        m.STORE_NAME = jtList[i]["productStoreIdName"].ToString();
                        m.PRODUCT_STORE_ID_TO = jtList[i]["productStoreIdTo"].ToString();
                        m.STORE_NAME_TO = jtList[i]["productStoreIdToName"].ToString();
                        m.DOC_STATUS = jtList[i]["docStatus"].ToString();
                        m.CREATED_STAMP = Convert.ToDateTime(jtList[i]["createTime"].ToString());
                        m.UPDATED_STAMP = Convert.ToDateTime(jtList[i]["updateTime"].ToString());
                        listH.Add(m);
                    }
                    // Headers are ordered by update time ascending, although the grid shows
                    // creation time. OrderBy is stable, so rows with equal times keep the server's
                    // order.
                    listH = listH.OrderBy(t => t.UPDATED_STAMP).ToList();
                    gcHeaderData.DataSource = listH;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineDeliveryQuery data:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "查询调拨单头失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 查询调拨明细 of the focused transfer.
        /// </summary>
        private void gvHeaderData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                gcData.DataSource = null;
                // When the header grid is empty no row is focused, so this is null and the lines
                // grid stays cleared.
                PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel dm = (PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel)gvHeaderData.GetFocusedRow();
                if (dm == null)
                {
                    return;
                }
                List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel> items = new List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel>();
                // Lines are requested by the focused header's DOC_ID alone; the store and dates
                // play no part.
                string url = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/getDBItem?docId=" + dm.DOC_ID;
                string getData = PosCommons.NetWork.RestClient.getProduct(url);
                Newtonsoft.Json.Linq.JObject jsonObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(getData);
                string code = jsonObject["code"].ToString();
                // Lines are read from a data property, not rows as in the header query, and are
                // bound only when code is "0" and the list is non-empty.
                if (jsonObject["data"] == null)
                {
                    return;
                }
                List<Newtonsoft.Json.Linq.JToken> jtList = jsonObject["data"].ToList();
                if (code == "0" && jtList.Count > 0)
                {
                    for (int i = 0; i < jtList.Count; i++)
                    {
                        PosCommons.Model.DistributeModel.DeliveryItemDtlModel pm = new PosCommons.Model.DistributeModel.DeliveryItemDtlModel();
                        pm.DOC_ID = jtList[i]["docId"].ToString();
                        pm.LINE_NO = Convert.ToInt32(jtList[i]["lineNo"].ToString());
                        pm.PRODUCT_ID = jtList[i]["productId"].ToString();
                        pm.PRODUCT_NAME = jtList[i]["productName"].ToString();
                        pm.UNIT_DESC = jtList[i]["uom"].ToString();
                        // The unit price comes from price2, and the line amount from amount2 goes
                        // into SALE_PRICE, which the amount column shows. All three numbers are
                        // parsed with the current culture.
                        pm.PRICE = Convert.ToDecimal(jtList[i]["price2"].ToString());
                        pm.QUANTITY = Convert.ToDecimal(jtList[i]["quantity"].ToString());
                        pm.SALE_PRICE = Convert.ToDecimal(jtList[i]["amount2"].ToString());
                        items.Add(pm);
                    }
                    // Lines are shown in LINE_NO order whatever order the server returns them in.
                    items = items.OrderBy(t => t.LINE_NO).ToList();
                    gcData.DataSource = items;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineDeliveryQuery gvHeaderData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "查询调拨明细失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }
    }
}
