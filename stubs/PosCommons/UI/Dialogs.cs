// Stand-in for the maker's PosCommons library: the tip, the message box and the scale window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>A non-modal tip; once its timer1 is enabled it closes after `second` seconds.</summary>
    public class TipsDialog : Form
    {
        public static TipsDialog dialog;
        public static int second = 3;
        public Timer timer1 = new Timer();
        public Label lblMsg = new Label();

        public TipsDialog(string title, string msg)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 120);
            lblMsg.Dock = DockStyle.Fill;
            lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            lblMsg.Font = new Font("微软雅黑", 12F);
            lblMsg.Text = msg;
            Controls.Add(lblMsg);
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
        }

        public static void show(string title, string msg)
        {
            if (dialog != null && !dialog.IsDisposed)
                dialog.Dispose();
            dialog = new TipsDialog(title, msg);
            dialog.Show();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (--second <= 0)
            {
                timer1.Enabled = false;
                Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer1.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A modal message box; the confirming button returns OK, the other Cancel.</summary>
    public class NewMessageDialog : Form
    {
        public enum MessageDialogStyle { Info, OK, OKCANCEL, Question, YesNo, Yes_No }

        public SoundButton btnOK = new SoundButton();
        public SoundButton btnCancel = new SoundButton();
        public Label lblMsg = new Label();

        public NewMessageDialog(string title, MessageDialogStyle style, string msg)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 180);
            lblMsg.SetBounds(10, 10, 380, 110);
            lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            lblMsg.Font = new Font("微软雅黑", 12F);
            lblMsg.Text = msg;
            bool yesNo = style == MessageDialogStyle.YesNo || style == MessageDialogStyle.Yes_No;
            bool twoButtons = yesNo || style == MessageDialogStyle.OKCANCEL || style == MessageDialogStyle.Question;
            btnOK.Text = yesNo ? "是" : "确定";
            btnCancel.Text = yesNo ? "否" : "取消";
            btnOK.SetBounds(twoButtons ? 70 : 140, 130, 120, 40);
            btnCancel.SetBounds(210, 130, 120, 40);
            btnCancel.Visible = twoButtons;
            btnOK.Click += delegate { DialogResult = DialogResult.OK; };
            btnCancel.Click += delegate { DialogResult = DialogResult.Cancel; };
            Controls.Add(lblMsg);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
        }

        public static DialogResult showDialog(string title, MessageDialogStyle style, string msg)
        {
            using (NewMessageDialog dlg = new NewMessageDialog(title, style, msg))
                return dlg.ShowDialog();
        }
    }

    /// <summary>The scale lamp: red while the reading is stable.</summary>
    public class StatusLamp : Control
    {
        private Color color = Color.Gray;
        public Color bColor { get { return color; } set { color = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(color))
                e.Graphics.FillEllipse(brush, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>
    /// Plain stand-in for the scale window (the scale is a device): each timer1 tick reads the net
    /// weight from [Scale] weight in pos.ini into label4 (no value reads as 欠载), and a reading
    /// equal to the one before shows as stable (stableStatus red). confirmBtn is wired by the caller.
    /// </summary>
    public class GetWeightWin : Form
    {
        private static GetWeightWin instance;
        public Timer timer1 = new Timer();
        public bool isPeel;
        public Label label2 = new Label();
        public Label label4 = new Label();
        public Label label8 = new Label();
        public StatusLamp stableStatus = new StatusLamp();
        public SoundButton confirmBtn = new SoundButton();
        private SoundButton cancelBtn = new SoundButton();
        private string lastReading;

        public GetWeightWin()
        {
            Text = "称重";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 260);
            Font = new Font("微软雅黑", 12F);
            AddRow("商品：", label2, 10);
            AddRow("单价：", label8, 50);
            AddRow("净重(kg)：", label4, 90);
            label4.Font = new Font("微软雅黑", 20F, FontStyle.Bold);
            stableStatus.SetBounds(370, 100, 24, 24);
            confirmBtn.Text = "确定";
            confirmBtn.SetBounds(80, 190, 120, 50);
            cancelBtn.Text = "取消";
            cancelBtn.SetBounds(220, 190, 120, 50);
            cancelBtn.Click += delegate { timer1.Enabled = false; DialogResult = DialogResult.Cancel; };
            Controls.AddRange(new Control[] { stableStatus, confirmBtn, cancelBtn });
            timer1.Interval = 300;
            timer1.Tick += timer1_Tick;
        }

        private void AddRow(string caption, Label value, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top, 110, 36);
            value.SetBounds(120, top, 240, 36);
            Controls.Add(label);
            Controls.Add(value);
        }

        /// <summary>The shared scale window.</summary>
        public static GetWeightWin getInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new GetWeightWin();
            return instance;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            string reading = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("Scale", "weight", "", ".\\pos.ini");
            label4.Text = reading == "" ? "欠载" : reading;
            stableStatus.bColor = reading != "" && reading == lastReading ? Color.Red : Color.Gray;
            lastReading = reading;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer1.Dispose();
            base.Dispose(disposing);
        }
    }
}
