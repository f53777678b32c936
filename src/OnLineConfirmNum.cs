using System;
using System.Windows.Forms;

namespace Delivery
{
    /// <summary>
    /// 计件商品数量录入：OK with a count above zero sets num and closes with DialogResult.OK.
    /// </summary>
    public partial class OnLineConfirmNum : Form
    {
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Callers should read num only after ShowDialog returns DialogResult.OK. Otherwise it
        /// stays 0, or keeps the last accepted value if the form is shown again.
        /// </summary>
        public decimal num = 0;

        /// <param name="allowDecimal">whether the pad offers a decimal point</param>
        public OnLineConfirmNum(string productId, string productName, bool allowDecimal)
        {
            InitializeComponent();
            lblProduct.Text = productName + "\r\n" + productId;
            btn_Point.Visible = allowDecimal;
        }

        private void number_Click(object sender, EventArgs e)
        {
            // Button text is appended without checks, so the text box can hold any sequence.
            // Validation happens only in btnOK_Click.
            txtNum.Text += ((PosCommons.UI.SoundButton)sender).Text;
        }

        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            if (txtNum.Text.Length > 0)
            {
                txtNum.Text = txtNum.Text.Substring(0, txtNum.Text.Length - 1);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                decimal value;
                // TryParse uses the current culture. Empty text, unparsable text, zero and
                // negatives all show the same tip and keep the dialog open.
                if (!decimal.TryParse(txtNum.Text.Trim(), out value) || value <= 0)
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "请输入大于零的数量！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                num = value;
                // Setting DialogResult closes a form shown with ShowDialog, so the form closes
                // only once num holds a value above zero.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                logger.Error("OnLineConfirmNum btnOK_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
