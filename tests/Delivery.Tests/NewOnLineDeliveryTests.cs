// What the transfer screen NewOnLineDelivery does, opened as the host opens it (Run.DeliveryShow),
// then the rules that work rests on.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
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
    /// The "ui" collection gives every test here the one Servers fixture, and xUnit runs the tests
    /// of one collection one after another, which these need since they share the database file,
    /// pos.ini and the single UI thread.
    /// </summary>
    [Collection("ui")]
    public class NewOnLineDeliveryTests
    {
        /// <summary>
        /// This fixture is shared across the collection, so a test that rewrites pos.ini through
        /// WriteIni puts the default weight and head-office address back in a finally block, or
        /// later tests would read its values.
        /// </summary>
        private readonly Servers servers;

        public NewOnLineDeliveryTests(Servers servers)
        {
            this.servers = servers;
        }

        [Fact]
        public void Open_HidesMainWindow_ShowsBusinessDateProductsAndCategories()
        {
            Ui.Run(() =>
            {
                BaseMainForm main = new BaseMainForm();
                // Passing our own main window lets the test check that opening the screen hides
                // it.
                NewOnLineDelivery screen = Open(main);
                Assert.True(screen.Visible);
                Assert.False(main.Visible);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), screen.postingDate);
                // A product button's text is the product name and the product id on two lines.
                Assert.Equal("大白菜\r\n10001", Products(screen)[0].Text);
                Assert.Equal("水果", Ui.Field<Control>(screen, "Category1").Text);
            });
        }

        [Fact]
        public void PickCategory_ShowsItsProductsAndMarksTheButton()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                SoundButton vegetables = Ui.Field<SoundButton>(screen, "Category2");
                vegetables.PerformClick();
                // The chosen category is marked by this green back colour.
                Assert.Equal(Color.FromArgb(59, 188, 106), vegetables.Appearance.BackColor);
                Assert.Equal("土豆\r\n10004", Products(screen)[3].Text);
                // Buttons past the category's last product keep an empty text.
                Assert.Equal("", Products(screen)[5].Text);
            });
        }

        [Fact]
        public void PageCategories_StopsAtTheFirstAndLastPage()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                ProductUpDownButton2 paging = Ui.Field<ProductUpDownButton2>(screen, "productUpDownButton2");
                Control first = Ui.Field<Control>(screen, "Category1"), third = Ui.Field<Control>(screen, "Category3");
                // Paging up on the first category page leaves it in place.
                paging.up.PerformClick();
                Assert.Equal("水果", first.Text);
                paging.down.PerformClick();
                // The empty third label shows that the second page is the last one and only partly
                // filled, and paging down again stays on it.
                Assert.Equal(new[] { "零食", "乳品", "" }, new[] { first.Text, Ui.Field<Control>(screen, "Category2").Text, third.Text });
                paging.down.PerformClick();
                Assert.Equal("零食", first.Text);
                paging.up.PerformClick();
                Assert.Equal(new[] { "水果", "肉禽" }, new[] { first.Text, third.Text });
            });
        }

        [Fact]
        public void PageProducts_WrapsFromTheLastPageToTheFirst()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                ProductUpDownButton paging = Ui.Field<ProductUpDownButton>(screen, "upDownButton1");
                // Paging up on the first product page stays there, while paging down from the last
                // page (the third here, whose button 6 is empty) goes back to the first.
                paging.up.PerformClick();
                Assert.Equal("10001", Products(screen)[0].proId);
                paging.down.PerformClick();
                Assert.Equal("10028", Products(screen)[0].proId);
                paging.down.PerformClick();
                Assert.Equal(new[] { "10055", "10060", "" }, new[] { Products(screen)[0].proId, Products(screen)[5].proId, Products(screen)[6].proId });
                paging.down.PerformClick();
                Assert.Equal("10001", Products(screen)[0].proId);
            });
        }

        [Fact]
        public void ChooseStore_FillsBothStoreLabels()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                // The receiving label carries the chosen id with its name, and the sending label
                // comes from UserLoginModel as the fixture set it.
                Assert.StartsWith("S002-", screen.lblReceiveName.Text);
                Assert.Equal("S001-一号门店", screen.label5.Text);
            });
        }

        [Fact]
        public void AddCountedProduct_RefusesAnEmptyCountThenAddsTheLine()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                // The answer is registered before the click because the count dialog is modal: the
                // product click blocks until the dialog closes, and the timer answers it from
                // inside the modal loop.
                Ui.Answer<OnLineConfirmNum>(d =>
                {
                    // An empty count shows a tip and leaves the dialog open, so it is the second
                    // OK, with 3, that adds the line.
                    Ui.Click(d, "btnOK");
                    Assert.Equal("请输入大于零的数量！", Ui.Tip);
                    Assert.True(d.Visible);
                    Ui.Field<TextBox>(d, "txtNum").Text = "3";
                    Ui.Click(d, "btnOK");
                });
                Products(screen)[3].PerformClick();
                DeliveryItemDtlModel line = (DeliveryItemDtlModel)Lines(screen).GetFocusedRow();
                // SALE_PRICE is quantity times price: 3 × 12.50 = 37.50.
                Assert.Equal(new object[] { "10004", 3m, 12.50m, 37.50m }, new object[] { line.PRODUCT_ID, line.QUANTITY, line.PRICE, line.SALE_PRICE });
            });
        }

        [Fact]
        public void AddWeighedProduct_TakesTheScaleWeight_AmountRoundsToEven()
        {
            // The scale weight is read from pos.ini, so it is set before the screen opens.
            servers.WriteIni("1.01", servers.CreditUrl);
            try
            {
                Ui.Run(() =>
                {
                    NewOnLineDelivery screen = Open();
                    Ui.ChooseStore(screen, "S002");
                    // Weigh waits for the stable indicator to turn red before confirming, so the
                    // line takes the settled 1.01.
                    Ui.Weigh();
                    Products(screen)[11].PerformClick();
                    DeliveryItemDtlModel line = (DeliveryItemDtlModel)Lines(screen).GetFocusedRow();
                    // 1.01 kg at 22.50 is 22.725: the midpoint rounds to the even 22.72
                    Assert.Equal(new object[] { "10012", 1.01m, 22.72m }, new object[] { line.PRODUCT_ID, line.QUANTITY, line.SALE_PRICE });
                });
            }
            finally
            {
                // A weight of 1.235 and the fixture's own address are the defaults that the other
                // tests expect.
                servers.WriteIni("1.235", servers.CreditUrl);
            }
        }

        [Fact]
        public void QuickInput_KeypadBackspaceClear_LooksUpTheCodeAndAddsIt()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                Ui.Click(screen, "btnQuickInput");
                Assert.True(Ui.Field<Panel>(screen, "panel_input").Visible);
                TextBox code = Ui.Field<TextBox>(screen, "txtProductId");
                // The keypad buttons type by SendKeys, which reaches the code box only while the
                // window holds the X input focus and the box holds the control focus.
                Ui.Focus(screen);
                code.Focus();
                foreach (string key in new[] { "btn_1", "btn_00" })
                    Ui.Click(screen, key);
                // The keys arrive as queued messages, so the text is awaited by pumping rather
                // than read at once.
                Ui.Pump(() => code.Text == "100");
                Ui.Click(screen, "btnBackSpace");
                Ui.Pump(() => code.Text == "10");
                Assert.Equal("10", code.Text);
                // btnClear empties the box directly, so the result is read without pumping.
                Ui.Click(screen, "btnClear");
                Assert.Equal("", code.Text);
                code.Text = "10004";
                // The count dialog opens on OK, so its answer is set up first; once the line is
                // added, the code box is cleared for the next code.
                Ui.Count("2");
                Ui.Click(screen, "btnOK");
                Assert.Equal("10004", ((DeliveryItemDtlModel)Lines(screen).GetFocusedRow()).PRODUCT_ID);
                Assert.Equal("", code.Text);
                // The second click on btnQuickInput comes before a product-button add, which
                // brings the grid to two rows.
                Ui.Click(screen, "btnQuickInput");
                AddCounted(screen, 3, "1");
                Assert.Equal(2, Lines(screen).RowCount);
            });
        }

        [Fact]
        public void PageLines_MovesSixRowsAtATimeWhileTheGridHasFocus()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                // Only four products (buttons 4 to 7) are used, yet the rows reach handle 12, so
                // adding a product again makes a new row and the last one added takes the focus.
                for (int i = 0; i < 13; i++)
                    AddCounted(screen, i % 4 + 4, "1");
                GridView lines = Lines(screen);
                Assert.Equal(12, lines.FocusedRowHandle);
                // Paging acts on the grid only while the grid is the active control.
                screen.ActiveControl = Ui.Field<GridControl>(screen, "gcData");
                List<int> focused = new List<int>();
                foreach (string button in new[] { "btnDataUP", "btnDataUP", "btnDataUP", "btnDataDown", "btnDataDown", "btnDataDown" })
                {
                    Ui.Click(screen, button);
                    focused.Add(lines.FocusedRowHandle);
                }
                // Each press moves six rows and stops at the ends: up goes 12, 6, 0 and then stays
                // at 0; down goes 6, 12 and then stays at 12, the last row.
                Assert.Equal(new[] { 6, 0, 0, 6, 12, 12 }, focused);
            });
        }

        [Fact]
        public void DeleteOneLine_WithItsButtonAfterConfirmation()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                AddCounted(screen, 3, "1");
                AddCounted(screen, 4, "1");
                GridView lines = Lines(screen);
                lines.FocusedRowHandle = 0;
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delete = Ui.Field<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(screen, "repositoryItemButtonEdit1");
                // Cancelling the confirmation must leave both rows in place.
                Ui.Answer<NewMessageDialog>(d => d.btnCancel.PerformClick());
                delete.PerformButtonClick(delete.Buttons[0]);
                Assert.Equal(2, lines.RowCount);
                Ui.Confirm();
                delete.PerformButtonClick(delete.Buttons[0]);
                Assert.Equal(1, lines.RowCount);
                // Row 0 came from button 3 (10004), so the row that is left is button 4's 10005,
                // and the screen's items list matches the grid.
                Assert.Equal("10005", Ui.Field<List<DeliveryItemDtlModel>>(screen, "items").Single().PRODUCT_ID);
            });
        }

        [Fact]
        public void DeleteAllLines_AfterConfirmation()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                AddCounted(screen, 3, "1");
                Ui.Confirm();
                Ui.Click(screen, "btnDeleteAll");
                Assert.Equal(0, Lines(screen).RowCount);
                // Deleting all lines sets items to null rather than to an empty list.
                Assert.Null(Ui.Field<List<DeliveryItemDtlModel>>(screen, "items"));
            });
        }

        [Fact]
        public void CompleteTransfer_PostsSavesLocallyInOneTransactionResetsAndRemovesTheRows()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S002");
                AddCounted(screen, 3, "3");
                AddCounted(screen, 4, "2");
                string docId = screen.headDocId;
                object[] saved = null;
                // Two dialogs are answered, and the database is read only while the success
                // message is up, because the local rows are gone once the screen resets.
                Ui.Answer<NewMessageDialog>(d =>
                {
                    if (d.lblMsg.Text == "门店调拨成功！")
                        saved = new[] { servers.Sql("SELECT AMOUNT FROM DELIVERY_COMMAND_HEADER WHERE DOC_ID='" + docId + "'"), servers.Sql("SELECT COUNT(*) FROM DELIVERY_COMMAND_ITEM WHERE DOC_ID='" + docId + "' AND FACILITY_ID='F001' AND FACILITY_ID_TO='F002'") };
                    d.btnOK.PerformClick();
                }, 2);
                Ui.Click(screen, "btnComplete");
                // The header amount is the sum of the line amounts: 3 × 12.50 + 2 × 5.90 = 37.50 +
                // 11.80 = 49.30. Both lines are stored with FACILITY_ID F001 and FACILITY_ID_TO
                // F002.
                Assert.Equal(new object[] { 37.50m + 2 * 5.90m, 2 }, saved);
                // After completion the receiver, the lines and psm are cleared, and a new document
                // id is taken.
                Assert.Equal(new object[] { "", 0, null }, new object[] { screen.lblReceiveName.Text, Lines(screen).RowCount, Ui.Field<object>(screen, "psm") });
                Assert.NotEqual(docId, screen.headDocId);
                // The local header row does not outlive the completed transfer.
                Assert.Equal(0, servers.Sql("SELECT COUNT(*) FROM DELIVERY_COMMAND_HEADER WHERE DOC_ID='" + docId + "'"));
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                // The list covers today up to tomorrow, and its last row is taken as the transfer
                // just posted.
                Newtonsoft.Json.Linq.JToken posted = servers.HeadOffice("getDBList?storeId=S001&startCreateTime=" + today + "&endCreateTime=" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"))["rows"].Last;
                Assert.Equal("S002", (string)posted["productStoreIdTo"]);
                Assert.Equal(new[] { "10004", "10005" }, servers.HeadOffice("getDBItem?docId=" + posted["docId"])["data"].Select(l => (string)l["productId"]));
            });
        }

        [Fact]
        public void Query_ListsTodaysTransfersAndTheLinesOfTheFocusedOne()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                Ui.ChooseStore(screen, "S003");
                AddCounted(screen, 3, "4");
                // Completing asks two questions, as in the test above, and both are confirmed.
                Ui.Confirm(2);
                Ui.Click(screen, "btnComplete");
                int shown = 0;
                // The query window is modal, so it is answered from the timer. shown is checked
                // afterwards so that the test fails if the answer never ran.
                Ui.Answer<NewOnLineDeliveryQuery>(q =>
                {
                    GridView headers = Ui.Field<GridView>(q, "gvHeaderData");
                    // The newest transfer is the last header row, and its lines are then read from
                    // the lower grid.
                    headers.FocusedRowHandle = headers.RowCount - 1;
                    Assert.Equal("三号门店", ((DeliveryHeaderDtlModel)headers.GetFocusedRow()).STORE_NAME_TO);
                    Assert.Equal("申请", headers.GetRowCellDisplayText(headers.FocusedRowHandle, headers.Columns["DOC_STATUS"]));
                    GridView lines = Ui.Field<GridView>(q, "gvData");
                    shown = lines.RowCount;
                    Assert.Equal(4m, ((DeliveryItemDtlModel)lines.GetFocusedRow()).QUANTITY);
                    Ui.Click(q, "btnClose");
                });
                Ui.Click(screen, "btnQuery");
                Assert.Equal(1, shown);
            });
        }

        [Fact]
        public void BackToMainWindow_AfterConfirmation()
        {
            Ui.Run(() =>
            {
                BaseMainForm main = new BaseMainForm();
                NewOnLineDelivery screen = Open(main);
                // Leaving the screen asks for confirmation first.
                Ui.Confirm();
                Ui.Click(screen, "btnBackHome");
                // Once confirmed, the main window is shown again and the screen is disposed.
                Assert.True(main.Visible);
                Assert.True(screen.IsDisposed);
            });
        }

        [Fact]
        public void Resize_ScalesTheLayoutFromTheDesignSize()
        {
            Ui.Run(() =>
            {
                NewOnLineDelivery screen = Open();
                // Choosing a category fills the product buttons, so they take part in the resize.
                Ui.Field<SoundButton>(screen, "Category2").PerformClick();
                Control[] controls = { Ui.Field<Control>(screen, "btnComplete"), Ui.Field<Control>(screen, "gcData"), Ui.Field<Control>(screen, "Category6"), Ui.Field<Control>(screen, "proBtnPan1") };
                // Each of the four controls must double its place and size within 3 pixels, and
                // before holds their old bounds.
                Rectangle[] before = Ui.DoubleTheSize(screen, controls);
                // before[3] is the product panel's old bounds. The first product button must be
                // wider than a quarter of it, which shows that the buttons inside the panel are
                // laid out again too.
                Assert.True(Products(screen)[0].Width > before[3].Width / 4);
            });
        }
    }
}
