// Stand-in for the maker's PosCommons library: the touch-screen button panels and the clock label.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PosCommons.Model.DistributeModel;

namespace PosCommons.Moudule
{
    /// <summary>The host's main window.</summary>
    public class BaseMainForm : Form
    {
    }

    /// <summary>A host window that opens a module screen.</summary>
    public class BaseForm : Form
    {
    }
}

namespace PosCommons.UI
{
    /// <summary>A product button: a SoundButton that carries the product it adds.</summary>
    public class ProductBtn : SoundButton
    {
        public string proId;
        public string proName;
        public string unitName;
        public string unitPrice;
        public string productTypeId;
        public string malingWay;
        public int malingDigits;
    }

    /// <summary>A panel of product buttons laid out in PanelRows x PanelColumns.</summary>
    public class ProBtnPanModel : UserControl
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        public List<ProductBtn> btnList = new List<ProductBtn>();
        public int PanelRows { get; set; }
        public int PanelColumns { get; set; }
        public int PanelWidth { get; set; }
        public int PanelHeight { get; set; }
        public TableLayoutPanelCellBorderStyle PanelBorderStyle { get { return table.CellBorderStyle; } set { table.CellBorderStyle = value; } }

        public ProBtnPanModel()
        {
            table.Dock = DockStyle.Fill;
            table.Margin = new Padding(0);
            Controls.Add(table);
        }

        /// <summary>Lays out n buttons and fills them from the first n products of the list.</summary>
        public void InitLayout(List<ProductModel> list, int n)
        {
            table.SuspendLayout();
            table.Controls.Clear();
            table.RowStyles.Clear();
            table.ColumnStyles.Clear();
            table.RowCount = PanelRows;
            table.ColumnCount = PanelColumns;
            for (int r = 0; r < PanelRows; r++)
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / PanelRows));
            for (int c = 0; c < PanelColumns; c++)
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / PanelColumns));
            btnList = new List<ProductBtn>();
            for (int i = 0; i < n; i++)
            {
                ProductBtn btn = new ProductBtn();
                btn.Name = "btnProduct" + (i + 1);
                btn.Dock = DockStyle.Fill;
                btn.Margin = new Padding(2);
                btn.AllowFocus = false;
                btn.Appearance.BackColor = Color.White;
                btn.Appearance.ForeColor = Color.Black;
                btn.Text = "";
                if (i < list.Count)
                {
                    ProductModel pm = list[i];
                    btn.Text = pm.PRODUCT_NAME + "\r\n" + pm.PRODUCT_ID;
                    btn.proId = pm.PRODUCT_ID;
                    btn.proName = pm.PRODUCT_NAME;
                    btn.unitName = pm.PRIMARY_UNIT;
                    btn.productTypeId = pm.PRODUCT_TYPE_ID;
                    btn.unitPrice = pm.SALE_PRICE == null ? "" : pm.SALE_PRICE.Value.ToString("F2");
                }
                btnList.Add(btn);
                table.Controls.Add(btn, i % PanelColumns, i / PanelColumns);
            }
            table.ResumeLayout();
        }
    }

    /// <summary>An up and a down button side by side, placed as their sizes are set; both exist before Load fires.</summary>
    public class ProductUpDownButton : UserControl
    {
        public SoundButton up = new SoundButton();
        public SoundButton down = new SoundButton();
        public string UpText { get { return up.Text; } set { up.Text = value; } }
        public string DownText { get { return down.Text; } set { down.Text = value; } }
        private int upWidth, upHeight, downWidth, downHeight, downLeft;
        public int UpWidth { get { return upWidth; } set { upWidth = value; Place(); } }
        public int UpHeight { get { return upHeight; } set { upHeight = value; Place(); } }
        public int DownWidth { get { return downWidth; } set { downWidth = value; Place(); } }
        public int DownHeight { get { return downHeight; } set { downHeight = value; Place(); } }
        public int DownLeft { get { return downLeft; } set { downLeft = value; Place(); } }

        public ProductUpDownButton()
        {
            up.Name = "up";
            down.Name = "down";
            up.AllowFocus = false;
            down.AllowFocus = false;
            Controls.Add(up);
            Controls.Add(down);
        }

        protected virtual int DownTop { get { return 0; } }

        private void Place()
        {
            up.SetBounds(0, 0, upWidth, upHeight);
            down.SetBounds(downLeft, DownTop, downWidth, downHeight);
        }
    }

    /// <summary>The up button above the down button.</summary>
    public class ProductUpDownButton2 : ProductUpDownButton
    {
        protected override int DownTop { get { return UpHeight; } }
    }

    /// <summary>A label that shows the current time.</summary>
    public class TimeLable : Label
    {
        private readonly Timer timer = new Timer();

        public TimeLable()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            timer.Interval = 1000;
            timer.Tick += delegate { Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); };
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
