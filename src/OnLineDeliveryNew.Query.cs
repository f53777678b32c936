/*
 * Loads the login store's transfer-request headers for a chosen date range from a REST service and
 * binds them to the header grid. data() checks the dates, clears both grids and the paging
 * counters, parses the JSON rows into header models, sorts them by update time and works out the
 * page count. The other handlers choose the receiving store, fill the status lookup with its code
 * texts, and open a separate transfer query window. Each handler catches its own exceptions and
 * logs them through the shared logger.
 */
using PosCommons.CommonMethod;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.ProductStore;
using PosCommons.NetWork;
using PosCommons.UI;
using PosCommons.Model.UserModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PosCommons;
using DevExpress.XtraGrid.Columns;
using NLog;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Delivery
{
    public partial class OnLineDeliveryNew : Form
    {
        /*
         * 查询调拨单
         */
        private void data()
        {
            try
            {
                string msg = null;
                // ValidateDate writes its reason into msg by ref. On failure the reason is shown
                // in a tip dialog whose timer is started with a value of 3, and nothing is cleared
                // or queried.
                if (!DevMethod.ValidateDate(Convert.ToDateTime(deStartDate.EditValue), Convert.ToDateTime(deEndDate.EditValue), ref msg))
                {
                    TipsDialog.show("提示信息", msg);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }

                // The list, both grids and all paging counters are reset before the request, so a
                // failed, empty or unsuccessful query leaves the grids empty rather than showing
                // the previous results.
                listH = new List<DeliveryHeaderDtlModel>();
                gcHeaderData.DataSource = null;
                gcData.DataSource = null;
                pageTP = 0;
                currentPP = 1;
                currentP = 1;
                pageT = 0;
                String postingDateString = Convert.ToDateTime(deStartDate.EditValue).ToString("yyyy-MM-dd HH:mm:ss");
                // One day is added to the end date so that a midnight end date becomes the next
                // midnight, which keeps records created at any time on the end day inside the
                // range.
                String postingDateString2 = Convert.ToDateTime(deEndDate.EditValue).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");

                //1查询调拨单头
                string url1 = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/getDBList?storeId=" + UserLoginModel.PRODUCT_STORE_ID + "&startCreateTime=" + postingDateString + "&endCreateTime=" + postingDateString2; //获取后台调拨单头的url
                string result1 = RestClient.getProduct(url1); //通过get方式获取后台调拨单头

                // The cast expects a JSON object, so any other response throws and is reported by
                // the catch block below.
                JObject json1 = (JObject)JsonConvert.DeserializeObject(result1); //将json 字符串转化对象数据
                string Code1 = json1["code"].ToString();
                // A response with no rows key returns without any message, leaving the grids
                // cleared.
                if (json1["rows"] ==null)
                {
                    return;
                }
                List<JToken> list = json1["rows"].ToList();
                // Rows are read only when code is "0" and at least one row exists. Otherwise listH
                // stays empty and the check further down returns.
                if (Code1 == "0" && list.Count > 0) //说明成功获取到数据
                {
                    for (int i = 0; i < list.Count(); i++)
                    {

                        DeliveryHeaderDtlModel m = new DeliveryHeaderDtlModel();

                        // Each field is copied only when its key is present, and absent keys keep
                        // the model defaults. A key that is present with a JSON null value still
                        // passes this check.
                        if (list[i]["productStoreIdName"] != null)
                        {
                            m.STORE_NAME = list[i]["productStoreIdName"].ToString();

                        }
                        if (list[i]["productStoreIdToName"] !=null)
                        {
                            m.STORE_NAME_TO=list[i]["productStoreIdToName"].ToString();
                        }
                        if (list[i]["productStoreIdName"] !=null)
                        {
                            m.STORE_NAME=list[i]["productStoreIdName"].ToString(); 
                        }
                        if (list[i]["createUser"] != null)
                        {
                            m.CREATE_USER_NAME = list[i]["createUser"].ToString();
                        }
                        if (list[i]["docStatus"] != null)
                        {
                            m.DOC_STATUS = list[i]["docStatus"].ToString();
                        }
                        if (list[i]["docStatus"] != null)
                        {
                            m.M_CATALOG ="调拨申请单"; 
                        }
                        if (list[i]["updateTime"] != null)
                        {
                            // An empty or unparsable time string makes Convert.ToDateTime throw,
                            // which abandons the whole query and goes to the catch block.
                            m.UPDATED_STAMP = Convert.ToDateTime(list[i]["updateTime"].ToString());
                        }
                        if (list[i]["docId"] != null)
                        {
                            m.DOC_ID = list[i]["docId"].ToString();
                        }
                        if (list[i]["postingDate"] != null)
                        {
                            m.POSTING_DATE = Convert.ToDateTime(list[i]["postingDate"].ToString());
                        }
                        if (list[i]["createTime"] != null)
                        {
                            m.CREATED_STAMP = Convert.ToDateTime(list[i]["createTime"].ToString());
                        }
                        if (list[i]["productStoreId"] != null)
                        {
                            m.PRODUCT_STORE_ID = list[i]["productStoreId"].ToString();//调出门店编号
                        }
                        if (list[i]["productStoreIdTo"] != null)
                        {
                            m.PRODUCT_STORE_ID_TO = list[i]["productStoreIdTo"].ToString();//调入门店编号
                        }
                        listH.Add(m);
                    }
                    // 根据更新时间排序
                    listH = listH.OrderBy(t => t.UPDATED_STAMP).ToList();
                }

                if (listH != null && listH.Count > 0)
                {
                    gcHeaderData.DataSource = listH;
                    // This rounds up to whole pages. For example, 23 headers with pageSP at 10
                    // give 23 / 10 = 2, the remainder of 3 adds one, so there are 3 pages.
                    pageTP = listH.Count / pageSP;
                    if ((listH.Count % pageSP) > 0)
                    {
                        pageTP++;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception e)
            {
                // Network, JSON and date-conversion errors all end here with one generic message
                // to the user, while the exception text goes to the log.
                logger.Error("data:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);
                TipsDialog.show("提示信息", "查询调拨单头失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
                return;
            }

        }

        private void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the store picker once its modal dialog returns.
                using (OnLineStoreList f = new OnLineStoreList())
                {
                    f.ShowIcon = false;
                    f.ShowInTaskbar = false;
                    if (DialogResult.OK == f.ShowDialog())
                    {
                        // The receiving store must differ from the login store; on a match the
                        // choice is rejected before the store, the labels or details are updated.
                        if (UserLoginModel.PRODUCT_STORE_ID == f.psm.PRODUCT_STORE_ID)
                        {
                            TipsDialog.show("提示信息", "调入门店与调出门店不能相同！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }
                        // The picked store is kept in psm and its id is passed to getInfo only
                        // after the same-store check has passed.
                        psm = f.psm;
                        lblReceiveName.Text = psm.PRODUCT_STORE_ID + "-" + psm.STORE_NAME;
                        // The sending-store label takes the login store in the same "id-name" form
                        // as the receiving label.
                        label5.Text = UserLoginModel.PRODUCT_STORE_ID + "-" + UserLoginModel.STORE_NAME;
                        getInfo(psm.PRODUCT_STORE_ID);

                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged, so the user sees no message.
                logger.Error("btnStore_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void orderStatus()
        {
            try
            {
                // This builds a two-column lookup of status code to display text, with the codes
                // stored as strings. Only codes 0, 1 and 4 get entries, so any other code has no
                // text in this lookup.
                DataTable dt = new DataTable();

                dt.Columns.Add("key", typeof(string));
                dt.Columns.Add("desc", typeof(string));

                DataRow dr0 = dt.NewRow();
                dr0["key"] = "0";
                dr0["desc"] = "申请";
                dt.Rows.Add(dr0);

                DataRow dr1 = dt.NewRow();
                dr1["key"] = "1";
                dr1["desc"] = "已审批";
                dt.Rows.Add(dr1);

                DataRow dr4 = dt.NewRow();
                dr4["key"] = "4";
                dr4["desc"] = "作废";
                dt.Rows.Add(dr4);
                // initCmb binds the table to the image combo editor, using key as the value field
                // and desc as the caption.
                DevMethod.initCmb(this.ItemImageComboBox_DocStatus, dt, "key", "desc", true);


            }
            catch (Exception ex)
            {
                logger.Error("orderStatus:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void btnDb_Click(object sender, EventArgs e)
        {
            // The query form opens modally. A form shown with ShowDialog is not disposed when it
            // closes, so Dispose is called once it returns.
            NewOnLineDeliveryQuery f = new NewOnLineDeliveryQuery();
            f.TopLevel = true;
            f.TopMost = false;
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose. The base class
            // dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
