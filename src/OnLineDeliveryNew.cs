/*
 * Runs a touch-screen form for entering a store delivery document. It shows category and product
 * buttons from a remote catalogue, pages through them, and lets the user remove lines from the
 * detail grid. Loading runs Load, then getInfo, then catalogLoad, then a simulated click on the
 * first category button; that click fetches the category's products into proList and calls
 * productLoad. Category and product buttons carry their ids in AccessibleDescription, because Tag
 * holds the layout snapshot that setTag takes and setControls replays on each resize. Category
 * paging state lives in the c_* fields and product paging state in the p_* fields, and errors are
 * logged and shown through TipsDialog instead of being thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PosCommons.CommonMethod;
using PosCommons.Database.BLL;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.ProductStore;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.NetWork;
using PosCommons.UI;
using PosCommons.UUID;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Delivery
{
    public partial class OnLineDeliveryNew : Form
    {

        #region 菜单加载类
        /// <summary>
        /// Set only by the two-argument constructor; the default constructor leaves formBase and
        /// formParent null.
        /// </summary>
        private BaseMainForm formBase;
        private BaseForm formParent;
        #endregion
        /// <summary>
        /// Null until getInfo receives a non-empty category list with code "0"; catalogLoad does
        /// nothing while it is null or empty.
        /// </summary>
        List<PosCommons.Model.DistributeModel.ProductCategoryModel> categoryList = null;
        /// <summary>
        /// Holds the text of the last category button clicked that had both a name and an id.
        /// </summary>
        private string categoryName;
        Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Each form instance gets a fresh allocation id from SetUpUUID, in either constructor.
        /// </summary>
        public string headDocId = "";
        string postedBody = null;//已提交到总部的单号和数据
        DateTime? lastSyncTime = null;
        private bool isEnable = true;

        private System.ComponentModel.IContainer components = null;
        private SoundButton btnBackHome;
        private Label lblTitle;
        private Panel panel1;
        private TimeLable time1;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_unitMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_salePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sumPrice;
        private SoundButton btnDataUP;
        private SoundButton btnDataDown;
        private SoundButton btnDeleteAll;
        private SoundButton btnDeleteProduct;
        private SoundButton btn_order;
        private SoundButton btnQuery;
        private SoundButton btnStore;
        private SoundButton btnDb;
        private SoundButton btnComplete;
        private SoundButton btnQuickInput;
        private SoundButton btnEmpty_2;
        private SoundButton btnEmpty_3;
        private SoundButton btnEmpty_4;
        private SoundButton btnEmpty_5;
        private SoundButton btnCatalogUp;
        private SoundButton btnCatalogDown;
        private Panel panel_catalog;
        private Panel panel_product;
        private SoundButton btnCatalog_1;
        private SoundButton btnCatalog_6;
        private SoundButton btnCatalog_5;
        private SoundButton btnCatalog_4;
        private SoundButton btnCatalog_3;
        private SoundButton btnCatalog_2;
        private SoundButton btnProduct_18;
        private SoundButton btnProduct_12;
        private SoundButton btnProduct_6;
        private SoundButton btnProduct_23;
        private SoundButton btnProduct_17;
        private SoundButton btnProduct_11;
        private SoundButton btnProduct_5;
        private SoundButton btnProduct_22;
        private SoundButton btnProduct_16;
        private SoundButton btnProduct_10;
        private SoundButton btnProduct_4;
        private SoundButton btnProduct_21;
        private SoundButton btnProduct_15;
        private SoundButton btnProduct_9;
        private SoundButton btnProduct_3;
        private SoundButton btnProduct_20;
        private SoundButton btnProduct_14;
        private SoundButton btnProduct_8;
        private SoundButton btnProduct_2;
        private SoundButton btnProduct_19;
        private SoundButton btnProduct_13;
        private SoundButton btnProduct_7;
        private SoundButton btnProduct_1;
        private SoundButton btnProductDown;
        private SoundButton btnProductUp;
        private Panel panel_productUpDown;
        private Panel panel_product_catalog;
        private Panel panel_input;
        private SoundButton btnBackSpace;
        private SoundButton btn_0;
        private SoundButton btn_1;
        private SoundButton btn_4;
        private SoundButton btn_7;
        private SoundButton btn_00;
        private SoundButton btn_2;
        private SoundButton btn_5;
        private SoundButton btn_8;
        private SoundButton btn_Empty;
        private SoundButton btn_3;
        private SoundButton btn_6;
        private SoundButton btn_9;
        private SoundButton btnOK;
        private SoundButton btnClear;
        private TextBox txtProductId;
        public Label lblProductId;
        private Panel panel_query;
        private DevExpress.XtraGrid.GridControl gcHeaderData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHeaderData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private Label lblEndDate;
        private Label lblStartDate;
        private Label label1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ItemImageComboBox_SyncStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ItemImageComboBox_DocStatus;
        private Label label2;
        private Label label3;
        public Label lblReceiveName;
        public Label label5;
        private Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        public OnLineDeliveryNew()
        {
            // Controls exist only after InitializeComponent, so it must run before the sizes are
            // captured and setTag records them.
            InitializeComponent();
            // x and y keep the designer size of the form, the fixed baseline that every later
            // resize is scaled against.
            x = this.Width;
            y = this.Height;
            setTag(this);
            headDocId = SetUpUUID.getAllocationUUID();
        }
        public OnLineDeliveryNew(BaseMainForm bmf, BaseForm bf)
        {
            formBase = bmf;
            formParent = bf;
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
            headDocId = SetUpUUID.getAllocationUUID();
        }






        #region 重置窗口大小
        float x;//定义当前窗体的宽度
        float y;//定义当前窗体的高度

        /// <summary>
        /// Walks the control tree depth first and stores each control's original width, height,
        /// left, top and font size in Tag as one semicolon-separated string, e.g. "100;40;12;8;9".
        /// setControls reads these five fields in that order, so Tag cannot hold anything else on
        /// these controls.
        /// </summary>
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }

        /// <summary>
        /// Rescales each control from the values setTag saved, not from its current size, so
        /// repeated resizes don't compound rounding. Example: a form designed 1024 wide and now
        /// 1280 wide gives newx = 1.25, so a button saved as width 100 at left 40 becomes width 125
        /// at left 50.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的值
            try
            {
                foreach (Control con in cons.Controls)
                {
                    // A control with a null Tag is left at its current size, and its children are
                    // not visited either.
                    if (con.Tag != null)
                    {
                        string[] mytag = con.Tag.ToString().Split(';');
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);//宽度
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);//高度
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);//左边距
                        con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);//上边缘距离
                        // Font size follows only the vertical factor: a saved size of 9 with newy
                        // = 1.2 becomes 10.8.
                        Single currentSize = Convert.ToSingle(mytag[4]) * newy;//字体大小
                        con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                        if (con.Controls.Count > 0)
                        {
                            setControls(newx, newy, con);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the walk part way, so controls visited before it keep their
                // new size and the rest keep their old one.
                logger.Error("setControls:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void onLineDeliveryNew_Resize(object sender, EventArgs e)
        {
            // Float division of current size by construction size; a ratio of 1.0 means the form
            // is at its designer size.
            float newx = (this.Width) / x; //获取窗体的当前宽度/窗体的原来的宽度

            // Width and height are scaled separately, so stretching the form only sideways leaves
            // heights and fonts unchanged.
            float newy = this.Height / y;
            setControls(newx, newy, this);
        }

        #endregion
        #region 加载事件

        #region load 方法
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductStockTransfer_Load(object sender, EventArgs e)
        {
            // The posting check must pass before anything else on the form is filled in.
            try
            {
                DateTime curDate = new DateTime();
                // getPostingData reports whether the store's front-end business for the day can be
                // read, and fills curDate with its date through the ref argument; flag "S" means
                // success.
                ReturnBaseModel rbmPosting = DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref curDate);
                if (!rbmPosting.flag.Equals("S"))
                {
                    //传回的结果不为S，表示无法获取对应门店的前台营业的情况
                    TipsDialog.show("提示信息", rbmPosting.msg);
                    // TipsDialog is set through static members after show: second is set to 3 and
                    // the dialog's timer is started.
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    // Returning here leaves the business date label, the query dates and the
                    // category buttons unloaded.
                    return;
                }

                // label2 shows the business date from getPostingData, while the query range below
                // defaults to the machine's current date.
                label2.Text = curDate.ToString("yyyy-MM-dd");
                orderStatus();
                deStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                deEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                // Categories load last, once the posting check has passed.
                getInfo(UserLoginModel.PRODUCT_STORE_ID);
            }
            catch (Exception ex)
            {
                logger.Error("ProductStockTransfer_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                // Any exception, whether from the network or from parsing, ends with the same
                // network-error tip.
                TipsDialog.show("提示信息", "门店网络异常，无法进行调拨申请，请通过门店助手小程序进行录入！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        #region 加载分类信息

        #region 初始化分类
        /// <summary>
        /// Category paging: c_currentPage is 1-based, c_pageSize matches the six btnCatalog
        /// buttons, c_pageNumber is the page count set in getInfo, and c_currentPageNumber is the
        /// slot offset within the page being filled.
        /// </summary>
        int c_currentPage = 1;
        int c_pageSize = 6;
        int c_pageNumber = 0;
        int c_currentPageNumber = 0;

        public void getInfo(string productStoreId)
        {
            try
            {
                // The base address comes from the CREDIT_URL system parameter, and the store id is
                // appended to the query string.
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/productCategory?storeId=" + productStoreId;
                string info = RestClient.getProduct(url);
                JObject json = (JObject)JsonConvert.DeserializeObject(info);
                // code is read before data is checked, so a response without a code key throws and
                // ends in the catch block.
                string code = json["code"].ToString();
                // A missing data key returns without a message, leaving categoryList and the
                // buttons as they were.
                if (json["data"] == null)
                {
                    return;
                }
                List<JToken> list = json["data"].ToList();
                // Only code "0" with at least one entry rebuilds the list; any other answer
                // changes nothing and shows nothing.
                if (code == "0" && list.Count > 0)
                {
                    categoryList = new List<PosCommons.Model.DistributeModel.ProductCategoryModel>();
                    for (int i = 0; i < list.Count(); i++)
                    {

                        PosCommons.Model.DistributeModel.ProductCategoryModel pcm = new PosCommons.Model.DistributeModel.ProductCategoryModel();
                        #region 基本信息填写
                        // Each entry must carry productCategoryId, categoryName and
                        // smlProductTypeId; a missing key throws on ToString and aborts the whole
                        // load.
                        pcm.PRODUCT_CATEGORY_ID = list[i]["productCategoryId"].ToString();
                        pcm.CATEGORY_NAME = list[i]["categoryName"].ToString();
                        // The sort key comes from smlProductTypeId; text that is not an integer
                        // throws into the catch block.
                        pcm.CATEGORY_SEQUENCE = Convert.ToInt32(list[i]["smlProductTypeId"].ToString());

                        #endregion

                        categoryList.Add(pcm);
                    }
                    // Sorting by that sequence sets the button order, whatever order the server
                    // sent.
                    categoryList = categoryList.OrderBy(t=>t.CATEGORY_SEQUENCE).ToList();
                    #region 计算属性页数于总数
                    if (categoryList != null && categoryList.Count > 0)
                    {
                        // Ceiling division: 14 categories give 14 / 6 = 2 with remainder 2, so 3
                        // pages.
                        c_pageNumber = categoryList.Count() / c_pageSize;
                        if (categoryList.Count() % c_pageSize > 0)
                        {
                            c_pageNumber++;
                        }
                    }
                    #endregion


                    if (categoryList != null && categoryList.Count > 0)
                    {
                        // Draws the page that c_currentPage points at, which is 1 on the first
                        // load.
                        catalogLoad(c_currentPage, c_pageSize);
                        // A simulated click on the first slot loads the first category's products
                        // at once; e is passed as null, and btnCategory_Click never reads it.
                        btnCategory_Click(btnCatalog_1, null);


                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("getInfo:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "门店网络异常，无法进行调拨申请，请通过门店助手小程序进行录入！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }

        }

        /// <summary>
        /// Fills the category buttons for page cPage. Item index = (cPage - 1) * c_pageSize +
        /// offset. For example, page 2 uses items 6 to 11. Buttons beyond the end of the list get
        /// empty Text and id, which the click handler treats as "do nothing". The id is kept in
        /// AccessibleDescription, because Tag holds the layout values that setControls reads.
        /// </summary>
        private void catalogLoad(int cPage, int pSize)
        {
            try
            {

                if (categoryList != null && categoryList.Count > 0)
                {
                    // Buttons are sorted by the number after '_' in their names, because Controls
                    // order follows the designer and not the visual slot. Every control in
                    // panel_catalog is cast to SoundButton, and a name without '_' followed by a
                    // number throws.
                    List<SoundButton> lsb = panel_catalog.Controls.Cast<SoundButton>().OrderBy(sb =>
                    {
                        string num = sb.Name.Split('_')[1];
                        return int.Parse(num);
                    }).ToList();
                    if (lsb != null && lsb.Count() > 0)
                    {
                        foreach (SoundButton sb in lsb)
                        {
                            // Skip/Take(1) fetches at most the one item for this slot. The offset
                            // advances only when a slot is filled, and because the items are
                            // contiguous, every slot after the first empty one is empty too.
                            IEnumerable<PosCommons.Model.DistributeModel.ProductCategoryModel> ie = categoryList.Skip((cPage - 1) * c_pageSize + c_currentPageNumber).Take(1);
                            if (ie != null && ie.FirstOrDefault() != null)
                            {
                                sb.Text = ie.FirstOrDefault().CATEGORY_NAME;
                                sb.AccessibleDescription = ie.FirstOrDefault().PRODUCT_CATEGORY_ID;
                                c_currentPageNumber++;
                            }
                            else
                            {
                                // An empty id marks the slot as padding, which btnCategory_Click
                                // then ignores.
                                sb.AccessibleDescription = "";
                                sb.Text = "";
                            }

                        }
                        // Reset so that the next call starts again at the first slot of its page.
                        c_currentPageNumber = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("catalogLoad:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "加载商品分类数据异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        private void btnCatalogUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Already on the first page, so there is nothing to redraw.
                if (c_currentPage <= 1)
                {
                    return;
                }
                else
                {
                    // Buttons are redrawn before the counter moves; catalogLoad catches its own
                    // errors, so the counter moves even if drawing failed.
                    catalogLoad(c_currentPage - 1, c_pageSize);
                    c_currentPage--;
                    return;
                }

            }
            catch (Exception ex)
            {
                logger.Error("btnCatalogUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
        private void btnCatalogDown_Click(object sender, EventArgs e)
        {
            try
            {
                // With no categories c_pageNumber is 0, so this guard also blocks paging when the
                // list is empty.
                if (c_currentPage >= c_pageNumber)
                {
                    return;
                }
                else
                {
                    catalogLoad(c_currentPage + 1, c_pageSize);
                    c_currentPage++;
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnCatalogDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
        #endregion

        #region 获取商品列表
        int pageS = 6;
        int currentP = 1;
        int pageT = 0;

        int pageSP = 8;
        int currentPP = 1;
        int pageTP = 0;

        /// <summary>
        /// Starts as an empty list, not null; each successful category fetch replaces it with a new
        /// list.
        /// </summary>
        List<PosCommons.Model.DistributeModel.ProductModel> proList = new List<PosCommons.Model.DistributeModel.ProductModel>();
        /// <summary>
        /// Selecting a category highlights its button, greys the others and replaces proList with
        /// that category's products sorted by PRODUCT_ID. Blank padding buttons (empty Text or id)
        /// are ignored.
        /// </summary>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // sender must be a SoundButton; getInfo passes btnCatalog_1 directly.
                SoundButton btn = (SoundButton)sender;
                string text = btn.Text;
                string categoryId = btn.AccessibleDescription;
                if (!string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(categoryId))
                {
                    // categoryName is updated only for a real category, never for a blank slot.
                    categoryName = btn.Text;
                    foreach (SoundButton btnSel in panel_catalog.Controls.Cast<SoundButton>().OrderBy(sb =>
                    {
                        string num = sb.Name.Split('_')[1];
                        return int.Parse(num);
                    }).ToList())
                    {
                        // All catalog buttons turn grey first and then the chosen one turns
                        // fuchsia, so exactly one button stays highlighted.
                        btnSel.Appearance.BackColor = Color.Gray;
                        btnSel.Appearance.BorderColor = Color.Gray;
                    }
                    #region 选中该行
                    btn.Appearance.BackColor = Color.Fuchsia;
                    btn.Appearance.BorderColor = Color.Fuchsia;
                    #endregion
                    #region 加载商品列表数据
                    //获取明细列表并填入
                    string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/productList?storeId=" + UserLoginModel.PRODUCT_STORE_ID + "&categoryId=" + categoryId;
                    string info = RestClient.getProduct(url);
                    JObject json = (JObject)JsonConvert.DeserializeObject(info);
                    string code = json["code"].ToString();
                    // Product paging is reset before the fetch, so a new category starts on page 1
                    // even when the response brings no data.
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    if (json["data"] == null)
                    {
                        return;
                    }
                    List<JToken> list = json["data"].ToList();
                    if (code == "0" && list.Count > 0)
                    {
                        // Only code "0" with at least one item replaces proList and redraws the
                        // product buttons.
                        proList = new List<PosCommons.Model.DistributeModel.ProductModel>();
                        for (int i = 0; i < list.Count(); i++)
                        {
                            PosCommons.Model.DistributeModel.ProductModel pm = new PosCommons.Model.DistributeModel.ProductModel();
                            #region 获取对应的数据信息
                            // Each field is optional in the response; a missing key leaves the
                            // model's default, except xsPrice, which falls back to 0.
                            if (list[i]["uom"] != null)
                            {
                                pm.UNIT_MEMO = list[i]["uom"].ToString();
                            }
                            if (list[i]["productId"] != null)
                            {
                                pm.PRODUCT_ID = list[i]["productId"].ToString();
                            }
                            if (list[i]["uomId"] != null)
                            {
                                pm.PRIMARY_UNIT = list[i]["uomId"].ToString();
                            }
                            if (list[i]["xsPrice"] != null)
                            {
                                // Convert.ToDecimal parses the price text using the current
                                // culture; non-numeric text throws into the catch block.
                                pm.SALE_PRICE = Convert.ToDecimal(list[i]["xsPrice"].ToString());
                            }
                            else
                                pm.SALE_PRICE = new decimal();
                            if (list[i]["productName"] != null)
                            {
                                pm.PRODUCT_NAME = list[i]["productName"].ToString();
                            }
                            if (list[i]["productCategory"] != null)
                            {
                                pm.CATEGORY_NAME = list[i]["productCategory"].ToString();
                            }
                            #endregion

                            proList.Add(pm);
                        }
                        // PRODUCT_ID is a string, so the order is textual: "10" sorts before "9".
                        proList = proList.OrderBy(t=>t.PRODUCT_ID).ToList();
                        #region 计算属性页数于总数
                        if (proList != null && proList.Count > 0)
                        {
                            // Same ceiling division with 23 per page: 50 products give 2 full
                            // pages and a remainder of 4, so 3 pages. Page 3 starts at item 46 and
                            // blanks the other 19 buttons.
                            p_pageNumber = proList.Count() / p_pageSize;
                            if (proList.Count() % p_pageSize > 0)
                            {
                                p_pageNumber++;
                            }
                        }
                        #endregion
                        // This always draws page 1, because p_currentPage was just reset.
                        productLoad(p_currentPage, p_pageSize);

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnCategory_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "数据加载异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// Fills the product buttons like catalogLoad, using p_currentPageNumber as the in-page
        /// offset. Each button shows the name and the id on two lines, and its
        /// AccessibleDescription holds PRODUCT_ID. When there are no products, every button is
        /// cleared.
        /// </summary>
        private void productLoad(int cPage, int pSize)
        {
            try
            {
                #region 解绑属性
                if (proList != null && proList.Count > 0)
                {




                    #region 获取商品选项按钮并排序
                    // Only controls whose runtime type name is exactly SoundButton are kept, so
                    // any other control in panel_product is skipped before the cast.
                    Control.ControlCollection cc = this.panel_product.Controls;
                    List<Control> c_c = new List<Control>();
                    foreach (Control con in cc)
                    {
                        if (con.GetType().Name.Equals("SoundButton"))
                        {
                            c_c.Add(con);
                        }
                    }

                    List<SoundButton> lsb = c_c.Cast<SoundButton>().OrderBy(sb =>
                    {
                        string num = sb.Name.Split('_')[1];
                        return int.Parse(num);
                    }).ToList();
                    #endregion
                    if (lsb != null && lsb.Count() > 0)
                    {
                        foreach (SoundButton sb in lsb)
                        {
                            // Index = (cPage - 1) * pSize + offset; with pSize 23, page 2 starts
                            // at item 23.
                            IEnumerable<PosCommons.Model.DistributeModel.ProductModel> ie = proList.Skip((cPage - 1) * pSize + p_currentPageNumber).Take(1);
                            if (ie != null && ie.FirstOrDefault() != null)
                            {
                                // Name and id go on separate lines so both are visible on the
                                // button.
                                sb.Text = ie.FirstOrDefault().PRODUCT_NAME + "\r\n" + ie.FirstOrDefault().PRODUCT_ID;
                                sb.AccessibleDescription = ie.FirstOrDefault().PRODUCT_ID;
                                p_currentPageNumber++;
                            }
                            else
                            {
                                sb.AccessibleDescription = "";
                                sb.Text = "";
                            }

                        }
                        // Reset so that the next page starts at slot 0.
                        p_currentPageNumber = 0;
                    }
                }
                else
                {
                    #region load 空白
                    #region 获取商品选项按钮并排序
                    // Same button collection as above; every button is cleared, so no product from
                    // an earlier category stays visible.
                    Control.ControlCollection cc = this.panel_product.Controls;
                    List<Control> c_c = new List<Control>();
                    foreach (Control con in cc)
                    {
                        if (con.GetType().Name.Equals("SoundButton"))
                        {
                            c_c.Add(con);
                        }
                    }

                    List<SoundButton> lsb = c_c.Cast<SoundButton>().OrderBy(sb =>
                    {
                        string num = sb.Name.Split('_')[1];
                        return int.Parse(num);
                    }).ToList();
                    #endregion
                    if (lsb != null && lsb.Count() > 0)
                    {
                        foreach (SoundButton sb in lsb)
                        {
                            sb.AccessibleDescription = "";
                            sb.Text = "";
                        }
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                logger.Error("productLoad:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "数据加载异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        private void btnProductUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Page 1 is the lowest page.
                if (p_currentPage <= 1)
                {
                    return;
                }
                else
                {
                    // Redraw first, then move the counter, as the category pager does.
                    productLoad(p_currentPage - 1, p_pageSize);
                    p_currentPage--;
                    return;
                }

            }
            catch (Exception ex)
            {
                logger.Error("btnProductUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
        private void btnProductDown_Click(object sender, EventArgs e)
        {
            try
            {
                // p_pageNumber stays 0 until a category returns products, which blocks paging on
                // an empty list.
                if (p_currentPage >= p_pageNumber)
                {
                    return;
                }
                else
                {
                    productLoad(p_currentPage + 1, p_pageSize);
                    p_currentPage++;
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnProductDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
        /// <summary>
        /// p_pageSize equals the number of btnProduct buttons (23), so a full page uses every
        /// product slot.
        /// </summary>
        int p_currentPage = 1;
        int p_pageSize = 23;
        int p_pageNumber = 0;
        int p_currentPageNumber = 0;
        #endregion
        #endregion

        #region 分布载入商品信息
        //调拨明细列表
        List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel> items = null;
        public PosCommons.Model.DistributeModel.ProductModel pm = null;

        decimal weight = 0;
        GetWeightWin form = null;

        List<PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel> listH = null;
        PosCommons.Model.ProductStore.ProductStoreModel psm = null;
        PosCommons.NetWork.Common common = new PosCommons.NetWork.Common();

        #region 快捷删除产品按钮事件
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid has no focused row to read, so nothing happens. A visible
                // panel_query means the grid shows a finished document from the query view, and
                // deletion is refused there.
                if (gvData.RowCount > 0)
                {
                    //表明当前为查询界面
                    if (panel_query.Visible)
                    {
                        TipsDialog.show("提示信息", "当前单据已完成,不允许删除商品！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // The focused row is cast to DeliveryItemDtlModel, so the grid's rows must be
                    // of that type.
                    PosCommons.Model.DistributeModel.DeliveryItemDtlModel idm = (PosCommons.Model.DistributeModel.DeliveryItemDtlModel)gvData.GetFocusedRow();
                    // With the YesNo style, OK is the confirming answer. The prompt names the
                    // focused row's product.
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.YesNo, "您确认要删除[" + idm.PRODUCT_ID + "]吗?") == DialogResult.OK)
                    {

                        // Acts on the grid's selected rows, not on the focused row read above.
                        gvData.DeleteSelectedRows();

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; no message reaches the user.
                logger.Error("btnDeleteProduct_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);

            }
        }
        #endregion
        #endregion
        #endregion
    }
}
