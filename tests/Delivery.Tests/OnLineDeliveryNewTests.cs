// What the older screen OnLineDeliveryNew does, opened by the host as new OnLineDeliveryNew(mainForm, null).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.Model.DistributeModel;
using PosCommons.Moudule;
using PosCommons.UI;
using Xunit;
using static Delivery.Tests.TransferScreen;

namespace Delivery.Tests
{
    /// <summary>
    /// Drives the OnLineDeliveryNew screen through control names, covering category and product
    /// paging, choosing the receiving store, adding lines by count, by weight and by typed code,
    /// deleting lines, completing a transfer, query mode, resizing and leaving. Each test builds a
    /// fresh screen through Open and asserts on private fields such as items, psm and headDocId.
    /// The Servers fixture is injected by xUnit and is used to seed transfers, to query the local
    /// database and to read what head office received. Tests in the "ui" collection do not run in
    /// parallel with each other.
    /// </summary>
    [Collection("ui")]
    public class OnLineDeliveryNewTests
    {
        /// <summary>
        /// Shared fixture used to seed transfers with PostTransfer, to count rows with Sql and to
        /// read posted transfers with HeadOffice.
        /// </summary>
        private readonly Servers servers;

        public OnLineDeliveryNewTests(Servers servers)
        {
            this.servers = servers;
        }

        /// <summary>
        /// The caller may pass its own main form so it can inspect it later, as BackToConsole does.
        /// The main form is shown before the screen is constructed and is hidden only after the
        /// screen is shown, so the screen is the only window left visible.
        /// </summary>
        private static OnLineDeliveryNew Open(BaseMainForm main = null)
        {
            main = main ?? new BaseMainForm();
            main.Show();
            OnLineDeliveryNew screen = new OnLineDeliveryNew(main, null);
            screen.Show();
            main.Visible = false;
            return screen;
        }

        /// <summary>
        /// Product buttons show the product name, a CRLF and then the product code, so expected
        /// texts look like "苹果\r\n10006". Category buttons show only the name.
        /// </summary>
        private static string Text(Form screen, string control)
        {
            return Ui.Field<Control>(screen, control).Text;
        }

        /// <summary>
        /// Ui.Count is called before the click, and the quantity of the new line comes from it, for
        /// example "2" gives 10006 a quantity of 2 in AddLines.
        /// </summary>
        private static void AddCounted(OnLineDeliveryNew screen, string button, string count)
        {
            Ui.Count(count);
            Ui.Click(screen, button);
        }

        [Fact]
        public void Load_ShowsBusinessDateStatusesTodayAndSelectsTheFirstCategory()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                Assert.Equal(today, Text(screen, "label2"));
                Assert.Equal(3, Ui.Field<RepositoryItemImageComboBox>(screen, "ItemImageComboBox_DocStatus").Items.Count);
                Assert.Equal(DateTime.Today, Ui.Field<DateEdit>(screen, "deStartDate").EditValue);
                Assert.Equal(DateTime.Today, Ui.Field<DateEdit>(screen, "deEndDate").EditValue);
                // The Fuchsia back colour marks the selected category, and only btnCatalog_1
                // carries it right after load.
                Assert.Equal(Color.Fuchsia, Ui.Field<SoundButton>(screen, "btnCatalog_1").Appearance.BackColor);
                Assert.Equal("水果", Text(screen, "btnCatalog_1"));
                Assert.Equal("苹果\r\n10006", Text(screen, "btnProduct_1"));
            });
        }

        [Fact]
        public void Paging_CategoriesAndProductsStopAtTheFirstAndLastPage()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                // Up on the first page changes nothing, and the two Downs reach the last page.
                // That page holds only two categories, so the third button text is empty. A single
                // Up then returns to the first page, and the product buttons below follow the same
                // pattern.
                Ui.Click(screen, "btnCatalogUp");
                Ui.Click(screen, "btnCatalogDown");
                Ui.Click(screen, "btnCatalogDown");
                Assert.Equal(new[] { "零食", "乳品", "" }, new[] { Text(screen, "btnCatalog_1"), Text(screen, "btnCatalog_2"), Text(screen, "btnCatalog_3") });
                Ui.Click(screen, "btnCatalogUp");
                Assert.Equal("水果", Text(screen, "btnCatalog_1"));
                Ui.Click(screen, "btnProductUp");
                Ui.Click(screen, "btnProductDown");
                Ui.Click(screen, "btnProductDown");
                Assert.Equal(new[] { "柿子\r\n10059", "李子\r\n10060", "" }, new[] { Text(screen, "btnProduct_1"), Text(screen, "btnProduct_2"), Text(screen, "btnProduct_3") });
                Ui.Click(screen, "btnProductUp");
                Assert.Equal("苹果\r\n10006", Text(screen, "btnProduct_1"));
            });
        }

        [Fact]
        public void ChooseStore_RefusesTheOwnStoreAndTakesAnother()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                // S001 is the sending store shown in label5, so choosing it is refused with a tip
                // and the receiving label stays empty.
                Ui.ChooseStore(screen, "S001");
                Assert.Equal("调入门店与调出门店不能相同！", Ui.Tip);
                Assert.Equal("", screen.lblReceiveName.Text);
                Ui.ChooseStore(screen, "S003");
                Assert.StartsWith("S003-", screen.lblReceiveName.Text);
                Assert.Equal("S001-一号门店", screen.label5.Text);
                // A refused choice leaves psm at the previously accepted store, S003.
                Ui.ChooseStore(screen, "S001");
                Assert.Equal("S003", Ui.Field<PosCommons.Model.ProductStore.ProductStoreModel>(screen, "psm").PRODUCT_STORE_ID);
            });
        }

        [Fact]
        public void AddLines_CountedWeighedAndByQuickInput()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                Ui.ChooseStore(screen, "S002");
                // The expected lines come out in entry order: 10006 counted as 2, 10001 weighed at
                // 1.235 after switching to the second category, 10004 typed as a code with a count
                // of 3, and 10005 counted as 1.
                AddCounted(screen, "btnProduct_1", "2");
                Ui.Click(screen, "btnCatalog_2");
                Ui.Weigh();
                Ui.Click(screen, "btnProduct_1");
                // The keypad buttons btn_1, btn_00, btn_0 and btn_4 type into txtProductId only
                // while it holds focus, building 1, 00, 0 and 4 into "10004". The test pumps until
                // the text matches before it presses OK.
                Ui.Click(screen, "btnQuickInput");
                TextBox code = Ui.Field<TextBox>(screen, "txtProductId");
                Ui.Focus(screen);
                code.Focus();
                foreach (string key in new[] { "btn_1", "btn_00", "btn_0", "btn_4" })
                    Ui.Click(screen, key);
                Ui.Pump(() => code.Text == "10004");
                Ui.Count("3");
                Ui.Click(screen, "btnOK");
                // btnQuickInput is clicked a second time before btnProduct_5 is used to add the
                // last line by count.
                Ui.Click(screen, "btnQuickInput");
                AddCounted(screen, "btnProduct_5", "1");
                List<DeliveryItemDtlModel> items = Ui.Field<List<DeliveryItemDtlModel>>(screen, "items");
                Assert.Equal(new[] { "10006 2 39.8", "10001 1.235 4.45", "10004 3 37.5", "10005 1 5.9" }, items.Select(i => i.PRODUCT_ID + " " + i.QUANTITY + " " + i.SALE_PRICE));
            });
        }

        [Fact]
        public void EditLines_PageDeleteOneWithYesNoAndDeleteAll()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                Ui.ChooseStore(screen, "S002");
                // Seven lines are added so that row navigation is visible. btnDataUP moves focus
                // to row 0 and disables itself, and btnDataDown moves focus to the last row,
                // handle 6.
                for (int i = 1; i <= 7; i++)
                    AddCounted(screen, "btnProduct_" + i, "1");
                GridView lines = Lines(screen);
                screen.ActiveControl = Ui.Field<GridControl>(screen, "gcData");
                Ui.Click(screen, "btnDataUP");
                Assert.Equal(0, lines.FocusedRowHandle);
                Assert.False(Ui.Field<Control>(screen, "btnDataUP").Enabled);
                Ui.Click(screen, "btnDataDown");
                Assert.Equal(6, lines.FocusedRowHandle);
                // The first delete is answered with btnCancel, so all 7 rows stay. The second
                // delete is confirmed and removes one row from items, leaving 6.
                Ui.Answer<NewMessageDialog>(d => d.btnCancel.PerformClick());
                Ui.Click(screen, "btnDeleteProduct");
                Assert.Equal(7, lines.RowCount);
                Ui.Confirm();
                Ui.Click(screen, "btnDeleteProduct");
                Assert.Equal(6, Ui.Field<List<DeliveryItemDtlModel>>(screen, "items").Count);
                Ui.Confirm();
                Ui.Click(screen, "btnDeleteAll");
                // Deleting all lines also clears the receiving store, which shows as an empty
                // label and a null psm.
                Assert.Equal(new object[] { 0, "", null }, new object[] { lines.RowCount, screen.lblReceiveName.Text, Ui.Field<object>(screen, "psm") });
            });
        }

        [Fact]
        public void Complete_PostsSavesAndResets()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                Ui.ChooseStore(screen, "S003");
                AddCounted(screen, "btnProduct_2", "6");
                // A space and double quotes are added to the product name before completing, so
                // the final assertion shows that the name reaches head office unchanged.
                Ui.Field<List<DeliveryItemDtlModel>>(screen, "items")[0].PRODUCT_NAME = "柠檬 \"特级\"";
                string docId = screen.headDocId;
                object lines = null;
                // The handler answers two dialogs. The local line count is read while the success
                // message is still open, because after OK the screen resets and the query at the
                // end finds 0 rows for the old DOC_ID.
                Ui.Answer<NewMessageDialog>(d =>
                {
                    if (d.lblMsg.Text == "门店调拨成功！")
                        lines = servers.Sql("SELECT COUNT(*) FROM DELIVERY_COMMAND_ITEM WHERE DOC_ID=@DOC_ID", new System.Data.SqlClient.SqlParameter("@DOC_ID", docId));
                    d.btnOK.PerformClick();
                }, 2);
                Ui.Click(screen, "btnComplete");
                Assert.Equal(1, lines);
                Assert.Equal(new object[] { "", 0 }, new object[] { screen.lblReceiveName.Text, Lines(screen).RowCount });
                // Completing the transfer starts a new document id.
                Assert.NotEqual(docId, screen.headDocId);
                Assert.Equal(0, servers.Sql("SELECT COUNT(*) FROM DELIVERY_COMMAND_ITEM WHERE DOC_ID=@DOC_ID", new System.Data.SqlClient.SqlParameter("@DOC_ID", docId)));
                // The window runs from today to tomorrow so that every transfer created today from
                // S001 is included, and its last row is taken as the one just posted.
                Newtonsoft.Json.Linq.JToken posted = servers.HeadOffice("getDBList?storeId=S001&startCreateTime=" + DateTime.Today.ToString("yyyy-MM-dd") + "&endCreateTime=" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"))["rows"].Last;
                Newtonsoft.Json.Linq.JToken line = servers.HeadOffice("getDBItem?docId=" + posted["docId"])["data"][0];
                Assert.Equal(new[] { "6", "柠檬 \"特级\"" }, new[] { (string)line["quantity"], (string)line["productName"] });
            });
        }

        [Fact]
        public void Complete_HeadOfficeRefusesOrCannotBeReached_NothingIsSavedAndTheLinesStay()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                // The fixture's result is compared in order with two tips: the head-office refusal
                // naming store S005, then the generic submit-failure tip. After both, the single
                // line is still in the grid.
                Assert.Equal(new[] { "调入门店不存在: S005", "门店调拨提交异常，请稍后再试！" }, servers.CompleteWhileHeadOfficeFails(screen, () => AddCounted(screen, "btnProduct_1", "1")));
                Assert.Equal(1, Lines(screen).RowCount);
            });
        }

        [Fact]
        public void Resize_AfterLoad_ScalesTheCategoryAndProductButtonsToo()
        {
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                // One control from the category buttons, one from the product buttons and the
                // Complete button are passed together, so the size check covers both button groups
                // as well as the fixed controls.
                Control[] controls = { Ui.Field<Control>(screen, "btnCatalog_6"), Ui.Field<Control>(screen, "btnProduct_23"), Ui.Field<Control>(screen, "btnComplete") };
                Ui.DoubleTheSize(screen, controls);
            });
        }

        [Fact]
        public void QueryMode_ListsTransfersWithLinesAndStatus_ReloadsOnADateChange_BackToEntry()
        {
            // A transfer for S003 is posted before the screen opens, so query mode has at least
            // one header to list.
            servers.PostTransfer("S003");
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                Ui.Click(screen, "btnQuery");
                Assert.True(Ui.Field<Panel>(screen, "panel_query").Visible);
                GridView headers = Ui.Field<GridView>(screen, "gvHeaderData");
                Assert.True(headers.RowCount > 0);
                // Focusing the last header fills the same Lines grid that entry mode uses, and a
                // freshly posted transfer displays the status 申请.
                headers.FocusedRowHandle = headers.RowCount - 1;
                Assert.Equal("申请", headers.GetRowCellDisplayText(headers.FocusedRowHandle, headers.Columns["DOC_STATUS"]));
                Assert.True(Lines(screen).RowCount > 0);
                // Moving both dates into the past reloads the header list without a search click,
                // and the list is empty for that range.
                Ui.Field<DateEdit>(screen, "deStartDate").EditValue = DateTime.Today.AddDays(-2);
                Ui.Field<DateEdit>(screen, "deEndDate").EditValue = DateTime.Today.AddDays(-1);
                Assert.Equal(0, headers.RowCount);
                Ui.Click(screen, "btn_order");
                Assert.False(Ui.Field<Panel>(screen, "panel_query").Visible);
                Assert.True(Ui.Field<Panel>(screen, "panel_product_catalog").Visible);
            });
        }

        [Fact]
        public void QueryMode_RefusesBothDeletes()
        {
            servers.PostTransfer("S002");
            Ui.Run(() =>
            {
                OnLineDeliveryNew screen = Open();
                Ui.Click(screen, "btnQuery");
                Assert.True(Lines(screen).RowCount > 0);
                // In query mode the grid shows a completed document, so both delete buttons only
                // show a tip and the lines remain.
                Ui.Click(screen, "btnDeleteProduct");
                Assert.Equal("当前单据已完成,不允许删除商品！", Ui.Tip);
                Ui.Click(screen, "btnDeleteAll");
                Assert.Equal("当前单据已完成,不允许删除！", Ui.Tip);
                Assert.True(Lines(screen).RowCount > 0);
            });
        }

        [Fact]
        public void BackToConsole_ShowsTheMainWindow()
        {
            Ui.Run(() =>
            {
                BaseMainForm main = new BaseMainForm();
                OnLineDeliveryNew screen = Open(main);
                // The leave prompt is confirmed before the click. Afterwards the main form passed
                // to Open is visible again and the screen is disposed.
                Ui.Confirm();
                Ui.Click(screen, "btnBackHome");
                Assert.True(main.Visible);
                Assert.True(screen.IsDisposed);
            });
        }

        [Fact]
        public void LeavingWithoutMainWindow_SyncsTheScaleOnceAMinute()
        {
            Ui.Run(() =>
            {
                // Built with the parameterless constructor, so there is no main window. After
                // leaving, isEnable is false, and a direct call to getPosSync is turned away with
                // the wait-one-minute tip.
                OnLineDeliveryNew screen = new OnLineDeliveryNew();
                screen.Show();
                Ui.Confirm();
                Ui.Click(screen, "btnBackHome");
                Assert.True(screen.IsDisposed);
                Assert.False(Ui.Field<bool>(screen, "isEnable"));
                screen.getPosSync();
                Assert.Equal("已进行通讯，如需进行再次通讯，请一分钟后再试！", Ui.Tip);
            });
        }
    }
}
