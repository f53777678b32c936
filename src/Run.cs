/*
 * Opens the online delivery form as a borderless-control, full-window top-level form over the
 * given main form, then hides that main form.
 */
using PosCommons.Moudule;
using System.Windows.Forms;

namespace Delivery
{
    public class Run
    {
        public bool DeliveryShow(BaseMainForm bmf)
        {
            NewOnLineDelivery sp = new NewOnLineDelivery(bmf, (BaseForm)null);
            sp.TopLevel = true;
            sp.TopMost = false;
            sp.ControlBox = false;
            sp.Location = new System.Drawing.Point(0, 0);
            sp.Dock = DockStyle.Fill;
            sp.Show();
            // Hidden only after Show, so a visible form remains on screen.
            bmf.Visible = false;
            sp.BringToFront();
            return true;
        }
    }
}
