// The host POS program's part: it sets the logged-in user from pos.ini, shows its main window and,
// once that is shown, opens the store-transfer screen (or, with the argument "old", the older one).
using System;
using System.Windows.Forms;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;

namespace Host
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            UserLoginModel.PRODUCT_STORE_ID = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("User", "PRODUCT_STORE_ID", "", ".\\pos.ini");
            UserLoginModel.STORE_NAME = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("User", "STORE_NAME", "", ".\\pos.ini");
            UserLoginModel.PARTY_ID = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("User", "PARTY_ID", "", ".\\pos.ini");
            UserLoginModel.PHONE_MOBILE = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("User", "PHONE_MOBILE", "", ".\\pos.ini");
            BaseMainForm mainForm = new BaseMainForm();
            mainForm.Text = "POS " + UserLoginModel.PRODUCT_STORE_ID + "-" + UserLoginModel.STORE_NAME;
            mainForm.Shown += delegate
            {
                if (args.Length > 0 && args[0] == "old")
                {
                    new Delivery.OnLineDeliveryNew(mainForm, null).Show();
                    mainForm.Visible = false;
                }
                else
                    new Delivery.Run().DeliveryShow(mainForm);
            };
            Application.Run(mainForm);
        }
    }
}
