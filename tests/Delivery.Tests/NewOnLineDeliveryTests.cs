// The jobs of the transfer screen NewOnLineDelivery, opened as the host opens it: Run.DeliveryShow.
using System.Linq;
using System.Windows.Forms;
using PosCommons.Moudule;
using Xunit;

namespace Delivery.Tests
{
    [Collection("ui")]
    public class NewOnLineDeliveryTests
    {
        private readonly Servers servers;

        public NewOnLineDeliveryTests(Servers servers)
        {
            this.servers = servers;
        }

        private static NewOnLineDelivery Open(BaseMainForm main)
        {
            main.Show();
            Assert.True(new Run().DeliveryShow(main));
            return Application.OpenForms.OfType<NewOnLineDelivery>().Single();
        }

        [Fact]
        public void Open_HidesMainWindow_ShowsBusinessDateProductsAndCategories()
        {
            Ui.Run(() =>
            {
                BaseMainForm main = new BaseMainForm();
                NewOnLineDelivery screen = Open(main);
                Assert.True(screen.Visible);
                Assert.False(main.Visible);
                Assert.Equal(System.DateTime.Today.ToString("yyyy-MM-dd"), screen.postingDate);
                Assert.Equal("大白菜\r\nP0001", Ui.Field<PosCommons.UI.ProBtnPanModel>(screen, "proBtnPan1").btnList[0].Text);
                Assert.Equal("水果", Ui.Field<Control>(screen, "Category1").Text);
            });
        }
    }
}
