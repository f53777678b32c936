// The rules and error paths that a transfer rests on, driven through NewOnLineDelivery as the
// host opens it.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.UI;
using Xunit;
using static Delivery.Tests.TransferScreen;

namespace Delivery.Tests
{
    /// <summary>
    /// Checks the conditions a transfer on NewOnLineDelivery must meet before and while it
    /// completes. The receiving store must be chosen and must differ from the sending store, and
    /// both stores need a warehouse. The network and head office must answer, a failed line insert
    /// must leave no header behind, unknown codes and a scale underload must add nothing, and query
    /// dates must be in order. The header amount must count only positive quantities. Servers
    /// supplies SQL access, rewrites the ini settings through WriteIni and sets up head-office
    /// failures.
    /// </summary>
    [Collection("ui")]
    public class TransferRulesTests
    {
        /// <summary>
        /// Shared fixture for SQL checks, ini rewrites and head-office failure setups.
        /// </summary>
        private readonly Servers servers;

        public TransferRulesTests(Servers servers)
        {
            this.servers = servers;
        }

        [Fact]
        public void ReceivingStore_IsRequired_MustDifferFromOwnStore_EmptySearchListsEveryStore()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                // A product is clicked before any store is chosen, which only shows the
                // choose-store-first tip.
                Products(screen)[3].PerformClick();
                Assert.Equal("请先选择调入门店！", Ui.Tip);
                int listed = -1;
                // Inside the store picker, a search for "X" leaves nothing selectable, so OK asks
                // for a store. An empty search lists all 4 stores, and row 0 is taken, which the
                // screen then refuses as the sending store itself.
                Ui.Answer<OnLineStoreList>(d =>
                {
                    Ui.Field<TextBox>(d, "txtStoreId").Text = "X";
                    Ui.Click(d, "btnSearch");
                    Ui.Click(d, "btnOK");
                    Assert.Equal("请选择门店！", Ui.Tip);
                    Ui.Field<TextBox>(d, "txtStoreId").Text = "";
                    Ui.Click(d, "btnSearch");
                    GridView stores = Ui.Field<GridView>(d, "gvStore");
                    listed = stores.RowCount;
                    stores.FocusedRowHandle = 0;
                    Ui.Click(d, "btnOK");
                });
                Ui.Click(screen, "btnStore");
                Assert.Equal(4, listed);
                Assert.Equal("调入门店与调出门店不能相同！", Ui.Tip);
                Assert.Equal("", screen.lblReceiveName.Text);
                Ui.ChooseStore(screen, "S002");
                AddCounted(screen, 3, "1");
                // Deleting all lines also clears the receiving store, so completing afterwards
                // stops at the choose-store tip.
                Ui.Confirm();
                Ui.Click(screen, "btnDeleteAll");
                AddCounted(screen, 3, "1");
                Ui.Click(screen, "btnComplete");
                Assert.Equal("请选择门店！", Ui.Tip);
            });
        }

        [Fact]
        public void Warehouses_TheSendingAndTheReceivingStoreNeedOne()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                // S004 has no warehouse configured. As the receiving store it stops completion
                // with the receiving-warehouse tip. As the logged-in sending store it stops
                // completion with the sending-warehouse tip, and the line is kept.
                Ui.ChooseStore(screen, "S004");
                AddCounted(screen, 3, "1");
                Ui.Confirm();
                Ui.Click(screen, "btnComplete");
                Assert.Equal("收货仓库为空,请联系管理员配置！", Ui.Tip);
                screen.Dispose();
                // PRODUCT_STORE_ID is static login state shared by every test, so the finally
                // block restores S001 even if an assertion fails.
                UserLoginModel.PRODUCT_STORE_ID = "S004";
                try
                {
                    screen = Open();
                    Ui.ChooseStore(screen, "S002");
                    AddCounted(screen, 3, "1");
                    Ui.Click(screen, "btnComplete");
                    Assert.Equal("发货仓库为空,请联系管理员配置！", Ui.Tip);
                    Assert.Equal(1, Lines(screen).RowCount);
                }
                finally
                {
                    UserLoginModel.PRODUCT_STORE_ID = "S001";
                }
            });
        }

        [Fact]
        public void NetworkDown_CompleteAsksToCheckTheNetwork()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                AddCounted(screen, 3, "1");
                servers.WriteIni("1.235", "http://127.0.0.1:1");
                try
                {
                    Ui.Click(screen, "btnComplete");
                }
                finally
                {
                    servers.WriteIni("1.235", servers.CreditUrl);
                }
                Assert.Equal("请检查网络！", Ui.Tip);
                Assert.Equal(1, Lines(screen).RowCount);
            });
        }

        [Fact]
        public void FailedLineInsert_RollsBackTheHeaderAndKeepsTheLines()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                AddCounted(screen, 3, "1");
                SqlParameter docId = new SqlParameter("@DOC_ID", screen.headDocId);
                servers.Sql("INSERT INTO DELIVERY_COMMAND_ITEM (DOC_ID, LINE_NO, PRODUCT_ID) VALUES (@DOC_ID, 1, 'X')", docId);
                Ui.Confirm();
                Ui.Click(screen, "btnComplete");
                Assert.Contains("UNIQUE", Ui.Tip);
                Assert.Equal(0, servers.Sql("SELECT COUNT(*) FROM DELIVERY_COMMAND_HEADER WHERE DOC_ID=@DOC_ID", new SqlParameter("@DOC_ID", screen.headDocId)));
                Assert.Equal(1, Lines(screen).RowCount);
                servers.Sql("DELETE FROM DELIVERY_COMMAND_ITEM WHERE DOC_ID=@DOC_ID", new SqlParameter("@DOC_ID", screen.headDocId));
            });
        }

        [Fact]
        public void HeadOfficeRefusesOrCannotBeReached_NothingIsSavedAndTheLinesStay()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Assert.Equal(new[] { "调入门店不存在: S005", "门店调拨提交异常，请稍后再试！" }, servers.CompleteWhileHeadOfficeFails(screen, () => AddCounted(screen, 3, "1")));
                Assert.Equal(1, Lines(screen).RowCount);
                // Besides the two tips, no header row exists for the current document id.
                Assert.Equal(0, servers.Sql("SELECT COUNT(*) FROM DELIVERY_COMMAND_HEADER WHERE DOC_ID=@DOC_ID", new SqlParameter("@DOC_ID", screen.headDocId)));
            });
        }

        [Fact]
        public void UnknownProductCode_IsReported()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                Ui.Click(screen, "btnQuickInput");
                // Code 99999 matches no product, so OK shows the not-found tip and adds no line.
                Ui.Field<TextBox>(screen, "txtProductId").Text = "99999";
                Ui.Click(screen, "btnOK");
                Assert.Equal("没有查询到此商品数据！", Ui.Tip);
                Assert.Equal(0, Lines(screen).RowCount);
            });
        }

        [Fact]
        public void ScaleUnderload_IsNotTaken()
        {
            // An empty first ini value makes the weight window report 欠载. The finally block
            // restores 1.235 for the other tests.
            servers.WriteIni("", servers.CreditUrl);
            try
            {
                Ui.Run(() =>
                {
                    NewOnLineDelivery screen = Open();
                    Ui.ChooseStore(screen, "S002");
                    string shown = null;
                    // Pressing confirm while underloaded leaves the window visible with the label
                    // unchanged, which gives "True 欠载". The handler then sets Cancel, so no line
                    // is added.
                    Ui.Answer<GetWeightWin>(w =>
                    {
                        Ui.Pump(() => w.label4.Text == "欠载");
                        w.confirmBtn.PerformClick();
                        shown = w.Visible + " " + w.label4.Text;
                        w.DialogResult = DialogResult.Cancel;
                    });
                    Products(screen)[0].PerformClick();
                    Assert.Equal("True 欠载", shown);
                    Assert.Equal(0, Lines(screen).RowCount);
                });
            }
            finally
            {
                servers.WriteIni("1.235", servers.CreditUrl);
            }
        }

        [Fact]
        public void Query_StartAfterEndIsRefused()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                string tip = null;
                Ui.Answer<NewOnLineDeliveryQuery>(q =>
                {
                    // The start date is set to tomorrow so it falls after the end date. The tip is
                    // read before the query window is closed.
                    Ui.Field<DevExpress.XtraEditors.DateEdit>(q, "deStartDate").EditValue = DateTime.Today.AddDays(1);
                    Ui.Click(q, "btnSearch");
                    tip = Ui.Tip;
                    q.Close();
                });
                Ui.Click(screen, "btnQuery");
                Assert.Equal("开始日期不能大于结束日期！", tip);
            });
        }

        [Fact]
        public void TransferTotal_CountsOnlyPositiveQuantities()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                AddCounted(screen, 3, "2");
                // A line with quantity -1 is pushed straight into items, bypassing input. The
                // expected 25.00 is the counted line alone (2 at 12.50), whereas subtracting 1 ×
                // 5.90 would give 19.10.
                Ui.Field<List<DeliveryItemDtlModel>>(screen, "items").Add(new DeliveryItemDtlModel { PRODUCT_ID = "10005", PRODUCT_NAME = "胡萝卜", QUANTITY = -1, PRICE = 5.90m });
                string docId = screen.headDocId;
                object amount = null;
                Ui.Answer<NewMessageDialog>(d =>
                {
                    if (d.lblMsg.Text == "门店调拨成功！")
                        amount = servers.Sql("SELECT AMOUNT FROM DELIVERY_COMMAND_HEADER WHERE DOC_ID=@DOC_ID", new SqlParameter("@DOC_ID", docId));
                    d.btnOK.PerformClick();
                }, 2);
                Ui.Click(screen, "btnComplete");
                Assert.Equal(25.00m, amount);
            });
        }
    }
}
