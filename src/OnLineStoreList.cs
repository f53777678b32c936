using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Delivery
{
    /// <summary>
    /// 选择调入门店：a fuzzy search on the store id; the chosen row is returned in psm.
    /// </summary>
    public partial class OnLineStoreList : Form
    {
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public PosCommons.Model.ProductStore.ProductStoreModel psm = null;

        public OnLineStoreList()
        {
            InitializeComponent();
        }

        private void OnLineStoreList_Load(object sender, EventArgs e)
        {
            LoadStore();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadStore();
        }

        private void LoadStore()
        {
            try
            {
                List<PosCommons.Model.ProductStore.ProductStoreModel> list = null;
                PosCommons.Model.ReturnBaseModel rbm = Delivery.BLL.DbBLL.ProductStoreById(txtStoreId.Text.Trim(), ref list);
                if (!rbm.flag.Equals("S"))
                {
                    PosCommons.UI.TipsDialog.show("提示信息", rbm.msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                gcStore.DataSource = list;
            }
            catch (Exception ex)
            {
                logger.Error("OnLineStoreList LoadStore:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PosCommons.Model.ProductStore.ProductStoreModel row = (PosCommons.Model.ProductStore.ProductStoreModel)gvStore.GetFocusedRow();
            if (row == null)
            {
                PosCommons.UI.TipsDialog.show("提示信息", "请选择门店！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                return;
            }
            psm = row;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
