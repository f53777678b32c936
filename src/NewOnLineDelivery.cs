/*
 * Builds a store-to-store transfer document on a touch screen and posts it to the server. Category
 * buttons (six per page) and product buttons (27 per page) are filled from REST lookups, and a
 * keypad accepts a typed product code instead. Each pick opens a scale window for WT_kg products
 * or a quantity dialog, and the confirmed line is appended to items, which gvData shows.
 * Completing needs the receiving store chosen in btnStore_Click and a WAREHOUSE for both stores.
 * It posts through insertDB, then saves locally and runs deleteTable for that DOC_ID. Control
 * geometry is rescaled on resize from values the constructors store in each control's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Delivery
{
    public partial class NewOnLineDelivery : Form
    {
        /// <summary>
        /// When set, btnBackHome_Click shows and raises this form and closes the transfer screen.
        /// When null, closing is followed by a scale sync through getPosSync.
        /// </summary>
        private PosCommons.Moudule.BaseMainForm formBase;
        private PosCommons.Moudule.BaseForm formParent;
        /// <summary>
        /// Name of the category button last clicked. Lines added through the product buttons copy
        /// it into CATEGORY_NAME, while lines added by typed code take the server's productCategory
        /// instead.
        /// </summary>
        private string categoryName;
        /// <summary>
        /// Filled only by getInfo, ordered by CATEGORY_SEQUENCE, and null until a getInfo call
        /// succeeds. Every reader (LoadProductAndCategory, sb_Click, btnStore_Click, category
        /// paging) dereferences it inside a try, so a null list ends in the catch of that handler.
        /// </summary>
        private List<PosCommons.Model.DistributeModel.ProductCategoryModel> categoryList = null;
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// DOC_ID of the document being built. A fresh UUID is taken at construction and again only
        /// after a successful local save in btnComplete_Click, so retries after a failed save reuse
        /// it.
        /// </summary>
        public string headDocId = "";
        private string postedBody = null;//已提交到总部的单号和数据
        /// <summary>
        /// lastSyncTime and isEnable together gate getPosSync: the first sync runs at once, and
        /// later ones need a minute since lastSyncTime.
        /// </summary>
        private DateTime? lastSyncTime = null;
        private bool isEnable = true;//是否允许秤通讯
        /// <summary>
        /// Set by the Load handler as yyyy-MM-dd and sent as postingDate by insertDB. It stays
        /// empty if Load stops early.
        /// </summary>
        public string postingDate = "";
        /// <summary>
        /// One-based page of the six category buttons. Page n shows categoryList entries from
        /// (n-1)*6 onward; btnStore_Click resets it to 1.
        /// </summary>
        private int currentCategoryPage = 1;
        /// <summary>
        /// One-based page of the product buttons, 27 products per page, matching the count passed
        /// to proBtnPan1.InitLayout. sb_Click resets it to 1 whenever a category is chosen.
        /// </summary>
        private int currentGoodsPage = 1;
        /// <summary>
        /// The product buttons created by proBtnPan1.InitLayout. The same button objects are reused
        /// for every category and page; only their text and product fields are rewritten.
        /// </summary>
        private List<PosCommons.UI.ProductBtn> buttons = null;
        /// <summary>
        /// Holds Category1 to Category6 in that order, added once in LoadProductAndCategory, so
        /// index i maps to categoryList[i + (page-1)*6].
        /// </summary>
        private List<PosCommons.UI.SoundButton> cbuttons = new List<PosCommons.UI.SoundButton>();
        private int p_currentPage = 1;//调用GetSummary时，是否调用换页
        private int p_pageNumber = 0;//每一页显示的按钮数
        /// <summary>
        /// With 6 rows per page, row handles 0–5 are page 1 and 6–11 are page 2; the grid paging
        /// handlers and gvData_FocusedRowChanged all divide by this value.
        /// </summary>
        private int pageS = 6;//单据数据每一页显示的行数
        private int currentP = 1;//当前页码
        private int pageT = 0;//页码数
        /// <summary>
        /// Products of the currently chosen category. getPro replaces it on success and clears it
        /// on a non-zero code. addProduct looks up a clicked button's product here, so only
        /// products of the loaded category can be added by button.
        /// </summary>
        private List<PosCommons.Model.DistributeModel.ProductModel> proList = new List<PosCommons.Model.DistributeModel.ProductModel>();
        /// <summary>
        /// The document lines bound to gcData. The list is null until the first line is added, and
        /// it is set to null by delete-all and query. It is cleared after a completed transfer.
        /// Adding the same product twice appends two separate lines.
        /// </summary>
        private List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel> items = null;
        /// <summary>
        /// Product being added by addProduct. It is reset to null after a quantity dialog and after
        /// a confirmed weighing.
        /// </summary>
        public PosCommons.Model.DistributeModel.ProductModel pm = null;
        /// <summary>
        /// Net weight written by getWeight_Click when the scale window is confirmed. The add paths
        /// read it into QUANTITY and then reset it to 0.
        /// </summary>
        private decimal weight = 0;
        /// <summary>
        /// The weighing window currently open. getWeight_Click reads its weight label and stability
        /// indicator, so the window must be assigned here before ShowDialog.
        /// </summary>
        private PosCommons.UI.GetWeightWin form = null; 
        private List<PosCommons.Model.DistributeModel.DeliveryHeaderDtlModel> listH = null;
        /// <summary>
        /// Receiving store picked in btnStore_Click; btnComplete_Click refuses to run while it is
        /// null. Delete-all and a successful completion set it back to null.
        /// </summary>
        private PosCommons.Model.ProductStore.ProductStoreModel psm = null;
        /// <summary>
        /// Runs the scale data sync used by both callSync overloads.
        /// </summary>
        private PosCommons.NetWork.Common common = new PosCommons.NetWork.Common();

        /// <summary>
        /// InitializeComponent must run first so that x, y and each control's Tag record the
        /// designer geometry, which every later resize scales from. Each new form gets its own
        /// document id.
        /// </summary>
        public NewOnLineDelivery()
        {
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
            headDocId = PosCommons.UUID.SetUpUUID.getAllocationUUID();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, additionally keeping the two forms passed
        /// in; btnBackHome_Click reads formBase to decide how to leave.
        /// </summary>
        public NewOnLineDelivery(PosCommons.Moudule.BaseMainForm bmf, PosCommons.Moudule.BaseForm bf)
        {
            InitializeComponent();
            formBase = bmf;
            formParent = bf;
            x = this.Width;
            y = this.Height;
            setTag(this);
            headDocId = PosCommons.UUID.SetUpUUID.getAllocationUUID();
        }

        //控件自适应代码`
        float x;//定义宽度
        /// <summary>
        /// x and y hold the form size taken right after InitializeComponent, the baseline that
        /// NewOnLineDelivery_Resize divides the current size by.
        /// </summary>
        float y;//定义高度

        //按照宽度和高度的比例去做自动缩放
        private void setTag(Control cons)
        {
            // Walks the tree depth-first and stores "width;height;left;top;fontSize" in each
            // child's Tag, overwriting any earlier Tag. The form itself is not tagged. For
            // example, btnBackHome (200 by 45 at 600,0 with an 18 pt font) gets "200;45;600;0;18".
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0)
                {
                    setTag(con);
                }
            }
        }
        /// <summary>
        /// Rebuilds each tagged control from its stored geometry: width and left scale by newx,
        /// height, top and font size by newy. Because values come from the Tag and not the current
        /// size, repeated calls with the same ratios give the same layout instead of compounding.
        /// For example, growing from 800 by 600 to 1280 by 768 (ratios 1.6 and 1.28) turns the 200
        /// by 45 button into 320 by 58 at 960,0 with a 23.04 pt font.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            try
            {
                foreach (Control con in cons.Controls)
                {
                    // Only tagged controls are resized, and only their children are visited; a
                    // control added after setTag and its whole subtree keep their size.
                    if (con.Tag != null)
                    {
                        string[] mytag = con.Tag.ToString().Split(';');
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                        con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                        Single currentSize = Convert.ToSingle(mytag[4]) * newy;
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
                // Any parsing or sizing error stops the walk; controls not yet reached keep their
                // previous size.
                logger.Error("setControls:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Also wired to tableLayoutPanel3.Resize; whichever control fires, the ratios are always
        /// computed from the form's own size against x and y.
        /// </summary>
        private void NewOnLineDelivery_Resize(object sender, EventArgs e)
        {
            float newx = (this.Width) / x;
            float newy = (this.Height) / y;
            setControls(newx, newy, this);
        }

        /// <summary>
        /// Loads the store's posting date first. Products and categories are only loaded if that
        /// lookup returns flag "S"; otherwise its message is shown and the screen stays empty.
        /// </summary>
        private void NewOnLineDelivery_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime postingdate = new DateTime();
                PosCommons.Model.ReturnBaseModel rbm = PosCommons.Database.BLL.DbBLL.getPostingData(PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID, ref postingdate);
                if (!rbm.flag.Equals("S"))
                {
                    PosCommons.UI.TipsDialog.show("提示信息", rbm.msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                // Kept as text because insertDB sends it unchanged in the request body.
                postingDate = postingdate.ToString("yyyy-MM-dd");
                LoadProductAndCategory();
            }
            catch(Exception ex)
            {
                logger.Error("ProductStockTransfer_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店网络异常，无法进行调拨申请，请通过门店助手小程序进行录入！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Order matters: products must be loaded before InitLayout builds the product buttons from
        /// proList, and categories must be loaded before the category buttons are labelled. The
        /// click handlers are attached once here, so later category and page changes only rewrite
        /// the texts and product fields of these same buttons.
        /// </summary>
        private void LoadProductAndCategory()
        {
            try
            {
                // A null category id puts an empty categoryId into the query string, so the first
                // product page is loaded without a category filter.
                getPro(null);
                proBtnPan1.InitLayout(proList, 27);
                buttons = proBtnPan1.btnList;
                // Categories for the start screen are those of the logged-in store; btnStore_Click
                // later reloads them for the receiving store.
                getInfo(PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID);
                cbuttons.Add(Category1);
                cbuttons.Add(Category2);
                cbuttons.Add(Category3);
                cbuttons.Add(Category4);
                cbuttons.Add(Category5);
                cbuttons.Add(Category6);
                // With fewer than six categories only the first Count buttons are labelled. With
                // six or more, all six take the first page and the rest are reached through
                // productUpDownButton2.
                if (categoryList.Count < cbuttons.Count)
                {
                    for (int i = 0; i < categoryList.Count; i++)
                    {
                        cbuttons[i].Text = categoryList[i].CATEGORY_NAME;
                    }
                }
                else
                {
                    for (int i = 0; i < cbuttons.Count; i++)
                    {
                        cbuttons[i].Text = categoryList[i].CATEGORY_NAME;
                    }
                }
                foreach (PosCommons.UI.ProductBtn sb in buttons)
                    sb.Click += new EventHandler(btnProduct_Click);
                foreach (PosCommons.UI.SoundButton sb in cbuttons)
                    sb.Click += new EventHandler(sb_Click);
            }
            catch (Exception ex)
            {
                logger.Error("StocktakingGetWeightWin Error: LoadProductAndCategory " + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "加载商品、商品分类失败！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Switches the product buttons to the clicked category. Buttons with empty text (unused
        /// slots on a last category page) are ignored. The clicked button turns green and the other
        /// five go back to blue. The category id is found by name, so with duplicate names the
        /// first one in categoryList wins, and a name not found makes pcList[0] throw into the
        /// catch.
        /// </summary>
        private void sb_Click(object sender, EventArgs e)
        {
            try
            {
                PosCommons.UI.SoundButton sb = (PosCommons.UI.SoundButton)sender;
                string proCategoryName = sb.Text;
                if (proCategoryName == "")
                {
                    return;
                }
                categoryName = proCategoryName;
                foreach (PosCommons.UI.SoundButton mysb in cbuttons)
                {
                    mysb.Appearance.BackColor = Color.FromArgb(104, 131, 244);
                    mysb.Appearance.BorderColor = Color.White;
                }
                sb.Appearance.BackColor = Color.FromArgb(59, 188, 106);
                sb.Appearance.BorderColor = Color.White;
                List<PosCommons.Model.DistributeModel.ProductCategoryModel> pcList = categoryList.Where(w => w.CATEGORY_NAME == proCategoryName).ToList();
                // getPro replaces proList, which the button loop below and the paging handlers
                // read.
                getPro(pcList[0].PRODUCT_CATEGORY_ID);
                // Only the first page is written: buttons beyond proList's length have their text
                // blanked. With 30 products, buttons 0–26 show products 0–26 and the remaining
                // three appear through upDownButton1.
                for (int i = 0; i < buttons.Count; i++)
                {
                    if (i < proList.Count)
                    {
                        buttons[i].Text = proList[i].PRODUCT_NAME + "\r\n" + proList[i].PRODUCT_ID;
                        buttons[i].proId = proList[i].PRODUCT_ID;
                        buttons[i].proName = proList[i].PRODUCT_NAME;
                        buttons[i].unitName = proList[i].PRIMARY_UNIT;
                        buttons[i].productTypeId = proList[i].PRODUCT_TYPE_ID;
                        buttons[i].unitPrice = proList[i].SALE_PRICE.ToString();
                    }
                    else
                        buttons[i].Text = "";
                }
                currentGoodsPage = 1;
            }
            catch (Exception ex)
            {
                logger.Error("OnLineStocktakingGetWeightWin Error: sb_Click " + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "获取盘点商品分类失败！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 获得销售商品
        /// </summary>
        /// <param name="catalogId">商品分类id</param>
        /// <returns></returns>
        public void getPro(string catalogId)
        {
            // Fetches the product list for the store and category and rebuilds proList. Missing
            // data leaves proList as it was. A non-zero code or an empty array clears it. Any
            // parse error or missing code field ends in the catch with a tip.
            try
            {
                string url = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/productList?storeId=" + PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID + "&categoryId=" + catalogId;
                string getData = PosCommons.NetWork.RestClient.getProduct(url);
                Newtonsoft.Json.Linq.JObject jsonObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(getData);
                string code = jsonObject["code"].ToString();
                // p_pageNumber and p_currentPage are reset on every lookup, before the response is
                // checked.
                p_pageNumber = 0;
                p_currentPage = 1;
                if (jsonObject["data"] == null)
                {
                    return;
                }
                List<Newtonsoft.Json.Linq.JToken> jtList = jsonObject["data"].ToList();
                if (code == "0" && jtList.Count > 0)
                {
                    proList = new List<PosCommons.Model.DistributeModel.ProductModel>();
                    // Each field is optional in the response: an absent field leaves the model's
                    // default, except xsPrice, which defaults to 0 so price arithmetic in
                    // addProduct always has a number.
                    for (int i = 0; i < jtList.Count(); i++)
                    {
                        PosCommons.Model.DistributeModel.ProductModel product = new PosCommons.Model.DistributeModel.ProductModel();
                        if (jtList[i]["uom"] != null)
                        {
                            product.UNIT_MEMO = jtList[i]["uom"].ToString();
                        }
                        if (jtList[i]["productId"] != null)
                        {
                            product.PRODUCT_ID = jtList[i]["productId"].ToString();
                        }
                        if (jtList[i]["uomId"] != null)
                        {
                            product.PRIMARY_UNIT = jtList[i]["uomId"].ToString();
                        }
                        if (jtList[i]["xsPrice"] != null)
                        {
                            // The price text is converted with the current culture's number
                            // format.
                            product.SALE_PRICE = Convert.ToDecimal(jtList[i]["xsPrice"].ToString());
                        }
                        else
                        {
                            product.SALE_PRICE = 0;
                        }
                        if (jtList[i]["productName"] != null)
                        {
                            product.PRODUCT_NAME = jtList[i]["productName"].ToString();
                        }
                        if (jtList[i]["productCategory"] != null)
                        {
                            product.CATEGORY_NAME = jtList[i]["productCategory"].ToString();
                        }
                        proList.Add(product);
                    }
                }
                else
                {
                    proList.Clear();
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineStocktakingGetWeightWin getPro 失败：" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "加载商品信息失败，请退出当前功能，重新进入！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 获取某门店的商品分类
        /// </summary>
        public void getInfo(string productStoreId)
        {
            // Rebuilds categoryList for the given store from the REST category list. Unlike
            // getPro, every entry must carry productCategoryId, categoryName and an integer
            // smlProductTypeId; one bad entry throws into the catch and leaves the previous list
            // in place. A non-zero code or empty array also leaves the previous list.
            try
            {
                string url = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/productCategory?storeId=" + productStoreId;
                string json = PosCommons.NetWork.RestClient.getProduct(url);
                Newtonsoft.Json.Linq.JObject jsonObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(json);
                string code = jsonObject["code"].ToString();
                if (jsonObject["data"] == null)
                {
                    return;
                }
                List<Newtonsoft.Json.Linq.JToken> jtList = jsonObject["data"].ToList();
                if (code == "0" && jtList.Count > 0)
                {
                    categoryList = new List<PosCommons.Model.DistributeModel.ProductCategoryModel>();
                    for (int i = 0; i < jtList.Count(); i++)
                    {
                        PosCommons.Model.DistributeModel.ProductCategoryModel pcm = new PosCommons.Model.DistributeModel.ProductCategoryModel();
                        pcm.PRODUCT_CATEGORY_ID = jtList[i]["productCategoryId"].ToString();
                        pcm.CATEGORY_NAME = jtList[i]["categoryName"].ToString();
                        pcm.CATEGORY_SEQUENCE = Convert.ToInt32(jtList[i]["smlProductTypeId"].ToString());
                        categoryList.Add(pcm);
                    }
                    // OrderBy is stable, so categories with the same sequence keep the server's
                    // order.
                    categoryList = categoryList.OrderBy(t => t.CATEGORY_SEQUENCE).ToList();
                    if (categoryList != null && categoryList.Count > 0)
                    {
                        
                    }
                    else
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "网络异常，获取商品品类失败，请稍后再试！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("getInfo:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店网络异常，无法进行调拨申请，请通过门店助手小程序进行录入！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Discards the whole document after confirmation, doing nothing when the grid is empty.
        /// lblReceiveName keeps its text, so product buttons still accept picks; btnComplete_Click
        /// is where the cleared psm is reported.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    if (PosCommons.UI.NewMessageDialog.showDialog("提示", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Question, "您确认要删除当前单据吗?") == DialogResult.OK)
                    {
                        items = null;
                        gcData.DataSource = null;
                        psm = null;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnDeleteAll_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Leaves the screen after confirmation. Without a main form to return to, the window is
        /// closed and then a scale sync is requested.
        /// </summary>
        private void btnBackHome_Click(object sender, EventArgs e)
        {
            try
            {
                if (PosCommons.UI.NewMessageDialog.showDialog("提示", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Question, "是否退出[门店调拨]界面?") == DialogResult.OK)
                {
                    if (formBase != null)
                    {
                        formBase.Visible = true;
                        formBase.BringToFront();
                        this.Close();
                    }
                    else
                    {
                        this.Close();
                        // getPosSync still runs after Close, because Close does not end the
                        // handler.
                        getPosSync();
                    }
                }
            }
            catch(Exception ex)
            {
                logger.Error("btnBackHome_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 与秤的数据通讯
        /// </summary>
        public void getPosSync()
        {
            // Reads scaleId from the System section of pos.ini next to the working directory; an
            // empty default means a missing key is treated as not "01".
            string scaleId = PosCommons.OperateIniFile.OperateIniFile.ReadIniData("System", "scaleId", "", ".\\pos.ini");
            bool integrate = (scaleId.Equals("01"));//1综合秤;0组合秤常规秤
            // No sync is attempted, and isEnable and lastSyncTime are left alone, while there is
            // no internet connection.
            if (!PosCommons.CommonMethod.DevMethod.IsConnectInternet())
            {
                PosCommons.UI.TipsDialog.show("提示信息", "请检查网络！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                return;
            }
            // The first sync runs at once. After that, another sync is allowed only when a minute
            // has passed since lastSyncTime.
            if (isEnable)
            {
                lastSyncTime = System.DateTime.Now;
                // Only an integrated scale starts the sync from here. Other scales get a tip, and
                // isEnable stays true, so a later request is again treated as the first.
                if (integrate)
                {
                    callSync(1);
                    isEnable = false;
                }
                else
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                }
            }
            else
            {
                // Example: a first sync at t, a request at t+30s is refused and one at t+70s syncs
                // and clears lastSyncTime; a request at t+80s then stamps itself and is refused,
                // and one at t+150s syncs again.
                if (!lastSyncTime.HasValue)
                    lastSyncTime = System.DateTime.Now;
                if (System.DateTime.Now.Subtract(lastSyncTime.Value).TotalMinutes < 1)
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "已进行通讯，如需进行再次通讯，请一分钟后再试！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                }
                else
                {
                    if (integrate)
                    {
                        callSync(1);
                        isEnable = false;
                        // lastSyncTime is cleared after the repeat sync, so the next request restarts
                        // the one-minute window from when it arrives.
                        lastSyncTime = null;
                    }
                    else
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the sync on the calling thread and returns common.callSync's own result.
        /// </summary>
        public bool callSync()
        {
            return common.callSync();
        }


        /// <summary>
        /// Starts the sync on a new thread and returns true at once. The try only covers creating
        /// and starting the thread, and the result of common.callSync(num) is not used.
        /// </summary>
        public bool callSync(int num)
        {
            try
            {
                System.Threading.Thread thread = new System.Threading.Thread(delegate()
                {
                    common.callSync(num);
                });
                thread.Start();
            }
            catch (Exception ex)
            {
                logger.Error("callSync:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
            return true;
        }

        #region 快捷按钮下

        /// <summary>
        /// 商品按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            // A non-empty lblReceiveName stands for a chosen receiving store; it is set together
            // with psm in btnStore_Click and cleared after a completed transfer.
            try
            {
                PosCommons.UI.ProductBtn btn = (PosCommons.UI.ProductBtn)sender;
                string productId = btn.proId;
                if (lblReceiveName.Text == "")
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "请先选择调入门店！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                addProduct(productId);
            }
            catch (Exception ex)
            {
                logger.Error("btnProduct_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "商品按钮点击异常，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="productId">商品编码</param>
        private void addProduct(string productId)
        {
            // Adds one line for a product from proList. Products whose PRIMARY_UNIT is WT_kg are
            // weighed; all others get a count from OnLineConfirmNum. Both paths append a new line,
            // rebind the grid and focus the new row; a cancelled dialog adds nothing.
            try
            {
                pm = proList.FirstOrDefault(p => p.PRODUCT_ID.Equals(productId));
                if (pm != null)
                {
                    if (!string.IsNullOrEmpty(pm.PRIMARY_UNIT) && pm.PRIMARY_UNIT.Equals("WT_kg"))
                    {
                        // The shared scale window's timer is stopped before a new window is
                        // opened, so only the new window reads the scale.
                        PosCommons.UI.GetWeightWin.getInstance().timer1.Enabled = false;
                        form = new PosCommons.UI.GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = pm.PRODUCT_NAME;
                        form.label8.Text = pm.SALE_PRICE == null ? "0.00" : pm.SALE_PRICE.ToString();
                        // getWeight_Click fills the weight field and closes this window with OK;
                        // ShowDialog only returns OK through that handler.
                        form.confirmBtn.Click += new System.EventHandler(getWeight_Click);
                        if (DialogResult.OK == form.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel>();
                            }
                            PosCommons.Model.DistributeModel.DeliveryItemDtlModel dbi = new PosCommons.Model.DistributeModel.DeliveryItemDtlModel();
                            dbi.PRODUCT_ID = pm.PRODUCT_ID;
                            dbi.PRODUCT_NAME = pm.PRODUCT_NAME;
                            dbi.QUANTITY = weight;
                            dbi.PRICE = pm.SALE_PRICE;
                            dbi.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                            dbi.CATEGORY_NAME = this.categoryName;
                            dbi.UNIT_DESC = pm.UNIT_MEMO;
                            // The line amount is quantity times price rounded to two places, e.g.
                            // 1.236 kg at 12.8 gives 15.8208, stored as 15.82.
                            dbi.SALE_PRICE = Math.Round(Convert.ToDecimal(weight * pm.SALE_PRICE), 2);
                            // The grid's combined column shows name, then id and the unit id
                            // (PRIMARY_UNIT, not UNIT_DESC) on the next line.
                            dbi.MERGE = dbi.PRODUCT_NAME + Environment.NewLine + dbi.PRODUCT_ID + "     " + dbi.PRIMARY_UNIT;
                            items.Add(dbi);
                            // items is a plain List, which raises no change events, so the grid is
                            // rebound and refreshed to show the new row. Focusing the last row
                            // also updates currentP through gvData_FocusedRowChanged.
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            pm = null;
                            weight = 0;
                        }
                    }
                    else
                    {
                        OnLineConfirmNum frm = new OnLineConfirmNum(pm.PRODUCT_ID, pm.PRODUCT_NAME, true);
                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel>();
                            }
                            PosCommons.Model.DistributeModel.DeliveryItemDtlModel dbi = new PosCommons.Model.DistributeModel.DeliveryItemDtlModel();
                            dbi.PRODUCT_ID = pm.PRODUCT_ID;
                            dbi.PRODUCT_NAME = pm.PRODUCT_NAME;
                            dbi.QUANTITY = frm.num;
                            dbi.PRICE = pm.SALE_PRICE;
                            dbi.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                            dbi.CATEGORY_NAME = this.categoryName;
                            dbi.UNIT_DESC = pm.UNIT_MEMO;
                            dbi.SALE_PRICE = Math.Round(Convert.ToDecimal(frm.num * pm.SALE_PRICE), 2);
                            dbi.MERGE = dbi.PRODUCT_NAME + Environment.NewLine + dbi.PRODUCT_ID + "     " + dbi.PRIMARY_UNIT;
                            items.Add(dbi);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            pm = null;
                        }
                        else
                        {
                            pm = null;
                        }
                    }
                }
                else
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "没有查询到此商品！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("addProduct:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "添加商品失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 上翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataUP_Click(object sender, EventArgs e)
        {
            // Acts only when gcData is the active control. The paging buttons have AllowFocus off,
            // so focus stays on the grid once it has been touched.
            Control ctrl = this.ActiveControl;
            if (ctrl != null && ctrl.Name == "gcData")
            {
                //必须大于0  比如：7-1-6  8-1-6
                if (currentP * pageS - pageS > 0)
                {
                    int atPageStart = 0;
                    // A focused row that is not the first of its page moves to its own page's
                    // first row. Only a page-start row jumps a whole page back: currentP 3 on row
                    // 12 goes to (3-1-1)*6 = 6.
                    if (gvData.FocusedRowHandle % pageS == 0)
                    {
                        atPageStart = 1;
                    }
                    // For example, with currentP 2 and atPageStart 0, focus goes to row (2-1-0)*6 =
                    // 6.
                    gvData.FocusedRowHandle = (currentP - 1 - atPageStart) * pageS;
                }
                else
                {
                    gvData.FocusedRowHandle = 0;
                }
                // Putting the focused row at the top makes the visible rows start on the page
                // boundary.
                gvData.TopRowIndex = gvData.FocusedRowHandle;
            }
        }
        /// <summary>
        /// 切换焦点行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // currentP is the page of the focused row, counted from 1: row 6 is on page 2.
            currentP = (e.FocusedRowHandle + 1) / pageS;
            if ((e.FocusedRowHandle + 1) % pageS > 0)
            {
                currentP++;
            }
            // No focused row (handle -1) gives (0)/6 = 0 with no remainder, so the page is forced
            // to 1. Row 5 gives 6/6 = 1, remainder 0, page 1; row 11 gives 12/6 = 2, page 2.
            if (currentP == 0)
            {
                currentP = 1;
            }
        }
        /// <summary>
        /// 下翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataDown_Click(object sender, EventArgs e)
        {
            // Moves to the first row of the next page, or to the last row when no next page
            // exists. With 14 rows, currentP 2 gives 6+6 = 12 < 14, so row 12; currentP 3 gives
            // 18, so row 13.
            Control ctrl = this.ActiveControl;
            if (ctrl != null && ctrl.Name == "gcData")
            {
                if ((currentP - 1) * pageS + pageS < gvData.RowCount)
                {
                    gvData.FocusedRowHandle = (currentP - 1) * pageS + pageS;
                }
                else
                {
                    gvData.FocusedRowHandle = gvData.RowCount - 1;
                }
                gvData.TopRowIndex = gvData.FocusedRowHandle;
            }
        }

        /// <summary>
        /// Handles the weighing window's confirm button. An underload or overload reading leaves
        /// the window open without a message. A numeric reading must be above zero with the
        /// stability indicator red before the weight is accepted.
        /// </summary>
        private void getWeight_Click(object sender, EventArgs e)
        {
            if (form.label4.Text == "欠载" || form.label4.Text == "过载")
            {

            }
            else if (Convert.ToDecimal(form.label4.Text) > 0 && form.stableStatus.bColor == Color.Red)
            {
                // The parsed value goes straight into the weight field that the add paths read
                // after ShowDialog returns.
                bool flag = decimal.TryParse(form.label4.Text, out weight);
                if (!flag)
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "获取净重失败！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                }
                else
                {
                    form.timer1.Stop();
                    form.timer1.Enabled = false;
                    // Setting DialogResult on a modal window closes it, returning OK to the
                    // caller's ShowDialog.
                    form.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                PosCommons.UI.TipsDialog.show("提示信息", "商品数量必须大于零且必须处于稳定状态！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles between the keypad and the catalog. The category panel and its paging buttons
        /// are hidden together with the catalog. Focus goes to txtProductId so keypad keystrokes
        /// land there.
        /// </summary>
        private void btnQuickInput_Click(object sender, EventArgs e)
        {
            if (this.panel_input.Visible)
            {
                this.panel_input.Visible = false;
                this.panel_product_catalog.Visible = true;
                this.panel1.Visible = true;
                this.productUpDownButton2.Visible = true;
            }
            else
            {
                this.panel_input.Visible = true;
                this.panel1.Visible = false;
                this.productUpDownButton2.Visible = false;
                this.panel_product_catalog.Visible = false;
                this.txtProductId.Focus();
            }
        }

        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // SendKeys types into whichever control has focus; the keypad buttons cannot take
            // focus, so keys reach txtProductId.
            SendKeys.Send("{BACKSPACE}");
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtProductId.Text = "";
        }

        private void number_Click(object sender, EventArgs e)
        {
            // The button's text is sent as keystrokes, so "00" types two zeros; MaxLength 10 caps
            // the code.
            SendKeys.Send(((PosCommons.UI.SoundButton)sender).Text);
        }

        /// <summary>
        /// Looks up a typed product code directly from the server, independent of proList and the
        /// chosen category, and adds its first match through the same weigh or count dialogs as
        /// addProduct. Unlike the product buttons, no receiving store is required here;
        /// btnComplete_Click checks psm. Blank input does nothing; a missing data field returns
        /// silently and keeps the typed code.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtProductId.Text.Trim()))
                {
                    List<PosCommons.Model.DistributeModel.ProductModel> list = new List<PosCommons.Model.DistributeModel.ProductModel>();
                    string url = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/productList?storeId=" + PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID + "&productId=" + this.txtProductId.Text;
                    string getData = PosCommons.NetWork.RestClient.getProduct(url);
                    Newtonsoft.Json.Linq.JObject jsonObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(getData);
                    string code = jsonObject["code"].ToString();
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    if (jsonObject["data"] == null)
                    {
                        return;
                    }
                    List<Newtonsoft.Json.Linq.JToken> jtList = jsonObject["data"].ToList();
                    if (code == "0" && jtList.Count > 0)
                    {
                        // The typed code's result goes to list; proList keeps the category's
                        // products for the product buttons.
                        list = new List<PosCommons.Model.DistributeModel.ProductModel>();
                        for (int i = 0; i < jtList.Count(); i++)
                        {
                            PosCommons.Model.DistributeModel.ProductModel product = new PosCommons.Model.DistributeModel.ProductModel();
                            if (jtList[i]["uom"] != null)
                            {
                                product.UNIT_MEMO = jtList[i]["uom"].ToString();
                            }
                            if (jtList[i]["productId"] != null)
                            {
                                product.PRODUCT_ID = jtList[i]["productId"].ToString();
                            }
                            if (jtList[i]["uomId"] != null)
                            {
                                product.PRIMARY_UNIT = jtList[i]["uomId"].ToString();
                            }
                            if (jtList[i]["xsPrice"] != null)
                            {
                                product.SALE_PRICE = Convert.ToDecimal(jtList[i]["xsPrice"].ToString());
                            }
                            else
                            {
                                product.SALE_PRICE = 0;
                            }
                            if (jtList[i]["productName"] != null)
                            {
                                product.PRODUCT_NAME = jtList[i]["productName"].ToString();
                            }
                            if (jtList[i]["productCategory"] != null)
                            {
                                product.CATEGORY_NAME = jtList[i]["productCategory"].ToString();
                            }
                            list.Add(product);
                        }
                    }
                    // A non-zero code or empty array leaves list empty and shows the not-found
                    // tip.
                    if (list == null || list.Count == 0)
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "没有查询到此商品数据！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    if (!string.IsNullOrEmpty(list[0].PRIMARY_UNIT) && list[0].PRIMARY_UNIT.Equals("WT_kg"))
                    {
                        PosCommons.UI.GetWeightWin.getInstance().timer1.Enabled = false;
                        form = new PosCommons.UI.GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = list[0].PRODUCT_NAME;
                        form.label8.Text = list[0].SALE_PRICE == null ? "0.00" : list[0].SALE_PRICE.ToString();
                        form.confirmBtn.Click += new System.EventHandler(getWeight_Click);
                        if (DialogResult.OK == form.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel>();
                            }
                            PosCommons.Model.DistributeModel.DeliveryItemDtlModel dbi = new PosCommons.Model.DistributeModel.DeliveryItemDtlModel();
                            dbi.PRODUCT_ID = list[0].PRODUCT_ID;
                            dbi.PRODUCT_NAME = list[0].PRODUCT_NAME;
                            dbi.QUANTITY = weight;
                            dbi.PRICE = list[0].SALE_PRICE;
                            dbi.PRIMARY_UNIT = list[0].PRIMARY_UNIT;
                            // The line's category comes from the product record rather than from
                            // the selected category button.
                            dbi.CATEGORY_NAME = list[0].CATEGORY_NAME;
                            dbi.UNIT_DESC = list[0].UNIT_MEMO;
                            dbi.SALE_PRICE = Math.Round(Convert.ToDecimal(weight * list[0].SALE_PRICE), 2);
                            dbi.MERGE = dbi.PRODUCT_NAME + Environment.NewLine + dbi.PRODUCT_ID + "     " + dbi.PRIMARY_UNIT;
                            items.Add(dbi);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            weight = 0;
                        }
                    }
                    else
                    {
                        OnLineConfirmNum frm = new OnLineConfirmNum(list[0].PRODUCT_ID, list[0].PRODUCT_NAME, true);
                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<PosCommons.Model.DistributeModel.DeliveryItemDtlModel>();
                            }
                            PosCommons.Model.DistributeModel.DeliveryItemDtlModel dbi = new PosCommons.Model.DistributeModel.DeliveryItemDtlModel();
                            dbi.PRODUCT_ID = list[0].PRODUCT_ID;
                            dbi.PRODUCT_NAME = list[0].PRODUCT_NAME;
                            dbi.QUANTITY = frm.num;
                            dbi.PRICE = list[0].SALE_PRICE;
                            dbi.PRIMARY_UNIT = list[0].PRIMARY_UNIT;
                            dbi.CATEGORY_NAME = list[0].CATEGORY_NAME;
                            dbi.UNIT_DESC = list[0].UNIT_MEMO;
                            dbi.SALE_PRICE = Math.Round(Convert.ToDecimal(frm.num * list[0].SALE_PRICE), 2);
                            dbi.MERGE = dbi.PRODUCT_NAME + Environment.NewLine + dbi.PRODUCT_ID + "     " + dbi.PRIMARY_UNIT;
                            items.Add(dbi);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                        }
                    }
                    // The code is cleared whether the dialog was confirmed or cancelled.
                    this.txtProductId.Text = "";
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnOK_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店调拨提交异常，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Each step re-enables the button before returning so the next tap works; disabling it
        /// first blocks repeated taps while the network calls run.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            //完成按钮失灵，相继多弹框
            try
            {
                btnComplete.Enabled = false;
                if (!PosCommons.CommonMethod.DevMethod.IsConnectInternet())
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "请检查网络！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    btnComplete.Enabled = true;
                    return;
                }
                // An empty document returns silently.
                if (gvData.RowCount <= 0)
                {
                    btnComplete.Enabled = true;
                    return;
                }
                if (psm == null)
                {
                    btnComplete.Enabled = true;
                    PosCommons.UI.TipsDialog.show("提示信息", "请选择门店！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                #region 获取参数
                string facilityId = null;
                List<PosCommons.Model.ProductStore.FacilityModel> fmList = new List<PosCommons.Model.ProductStore.FacilityModel>();
                // The sending warehouse is the first facility of type WAREHOUSE in the logged-in
                // store's server facility list. Every entry must carry facilityId, facilityTypeId
                // and facilityName, or the exception path shows a generic tip.
                string url = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/facility?storeId=" + PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID;
                string getData = PosCommons.NetWork.RestClient.getProduct(url);
                Newtonsoft.Json.Linq.JObject jsonObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(getData);
                string code = jsonObject["code"].ToString();
                if (jsonObject["data"] == null)
                {
                    btnComplete.Enabled = true;
                    return;
                }
                List<Newtonsoft.Json.Linq.JToken> jtList = jsonObject["data"].ToList();
                if (code == "0" && jtList.Count > 0)
                {
                    for (int i = 0; i < jtList.Count(); i++)
                    {
                        PosCommons.Model.ProductStore.FacilityModel fm = new PosCommons.Model.ProductStore.FacilityModel();
                        fm.facilityId = jtList[i]["facilityId"].ToString();
                        fm.facilityTypeId = jtList[i]["facilityTypeId"].ToString();
                        fm.facilityName = jtList[i]["facilityName"].ToString();
                        fmList.Add(fm);
                    }
                    if (fmList == null || fmList.Count == 0 || fmList.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null)
                    {
                        btnComplete.Enabled = true;
                        PosCommons.UI.TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    facilityId = fmList.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;
                }
                else
                {
                    btnComplete.Enabled = true;
                    PosCommons.UI.TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                // Only Cancel aborts; any other result of the dialog continues to the submission.
                if (PosCommons.UI.NewMessageDialog.showDialog("提示", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Question, "确认调入组织是否为:\n" + lblReceiveName.Text) == DialogResult.Cancel)
                {
                    btnComplete.Enabled = true;
                    return;
                }
                PosCommons.Model.ReturnBaseModel rbm = null;
                #endregion
                #region 生成数据
                PosCommons.Model.DistributeModel.DeliveryCommandHeaderModel header = new PosCommons.Model.DistributeModel.DeliveryCommandHeaderModel();
                header.DOC_ID = headDocId;
                header.PRODUCT_STORE_ID = PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID;
                header.PRODUCT_STORE_ID_TO = psm.PRODUCT_STORE_ID;
                header.USER_ID = PosCommons.Model.UserModel.UserLoginModel.PARTY_ID;
                header.DOC_STATUS = Convert.ToInt32(PosCommons.CommonMethod.DocStatus.Saved).ToString();
                header.STATUS = Convert.ToInt32(PosCommons.CommonMethod.BusinessStatus.Created).ToString();
                header.IS_SYNC = "0";
                // The string round trip drops fractions of a second, so header and item stamps are
                // whole seconds.
                header.CREATED_STAMP = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                header.UPDATED_STAMP = header.CREATED_STAMP;
                // Only lines with a positive quantity count toward the header amount: lines of 2
                // at 5.0 and 1.5 at 12.0 give 28.0.
                header.AMOUNT = items.Where(p => p.QUANTITY > 0).Sum(p => p.QUANTITY * p.PRICE);
                header.MOVEMENT_TYPE_ID = "DRC";
                string facilityIdTo = null;
                List<PosCommons.Model.ProductStore.FacilityModel> fmListTo = null;//仓库列表
                // The receiving warehouse comes from local data through DbBLL.FacilityData for
                // psm's store, again the first of type WAREHOUSE.
                rbm = Delivery.BLL.DbBLL.FacilityData(psm.PRODUCT_STORE_ID, ref fmListTo);
                if (!rbm.flag.Equals("S"))
                {
                    btnComplete.Enabled = true;
                    PosCommons.UI.TipsDialog.show("提示信息", rbm.msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                if (fmListTo == null || fmListTo.Count == 0 || fmListTo.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null)
                {
                    btnComplete.Enabled = true;
                    PosCommons.UI.TipsDialog.show("提示信息", "收货仓库为空,请联系管理员配置！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                facilityIdTo = fmListTo.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;
                // Line numbers are reassigned from 1 in list order on each attempt, and every line
                // gets the header's DOC_ID.
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].LINE_NO = (i + 1);
                    items[i].DOC_ID = header.DOC_ID;
                }
                // Each command item carries both warehouses and the header's stamps; MEMO,
                // MINOR_QUANTITY and BATCH_ID are copied from the lines as they stand.
                List<PosCommons.Model.DistributeModel.DeliveryCommandItemModel> dciList = items.Select(
                        p => new PosCommons.Model.DistributeModel.DeliveryCommandItemModel
                        {
                            DOC_ID = p.DOC_ID,
                            LINE_NO = p.LINE_NO,
                            MEMO = p.MEMO,
                            QUANTITY = p.QUANTITY,
                            PRODUCT_NAME = p.PRODUCT_NAME,
                            PRODUCT_ID = p.PRODUCT_ID,
                            FACILITY_ID = facilityId,
                            FACILITY_ID_TO = facilityIdTo,
                            PRICE = p.PRICE,
                            MINOR_QUANTITY = p.MINOR_QUANTITY,
                            BATCH_ID = p.BATCH_ID,
                            CREATED_STAMP = header.CREATED_STAMP,
                            UPDATED_STAMP = header.UPDATED_STAMP,
                            IS_SYNC = "0",
                            PRIMARY_UNIT = p.PRIMARY_UNIT
                        }).ToList();
                #endregion
                // The transfer is posted to the server first. A failed post shows its tip inside
                // insertDB and stops here, before the local save.
                if (!insertDB(header, dciList))
                {
                    btnComplete.Enabled = true;
                    return;
                }
                #region 数据转存
                // Runs only after the server accepted the document.
                rbm = Delivery.BLL.DbBLL.InsertDeliveryCommand(header, dciList);//插入数据
                if (rbm != null && rbm.flag.Equals("S"))//存储数据
                {
                    if (items != null)
                    {
                        items.Clear();
                    }
                    gcData.DataSource = null;
                    lblReceiveName.Text = "";
                    label5.Text = "";
                    psm = null;
                    PosCommons.UI.NewMessageDialog.showDialog("提示信息", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Info, "门店调拨成功！");
                    // A new document id is taken only here, after the local save succeeded.
                    headDocId = PosCommons.UUID.SetUpUUID.getAllocationUUID();
                    #region 删除表数据
                    // Removes any DELIVERY_COMMAND_HEADER and DELIVERY_COMMAND_ITEM rows with the
                    // finished DOC_ID, which was captured in the header before headDocId changed.
                    deleteTable(header.DOC_ID);
                    #endregion
                    btnComplete.Enabled = true;
                }
                else//提交数据
                {
                    btnComplete.Enabled = true;
                    PosCommons.UI.TipsDialog.show("提示信息", rbm.msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                btnComplete.Enabled = true;
                logger.Error("btnComplete_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店调拨提交异常，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the JSON body by hand, posts it to the insertDB endpoint and reports success.
        /// Returns false after showing the server message or, on any exception, a generic tip; the
        /// exception path also re-enables btnComplete.
        /// </summary>
        public bool insertDB(PosCommons.Model.DistributeModel.DeliveryCommandHeaderModel header, List<PosCommons.Model.DistributeModel.DeliveryCommandItemModel> ditem)
        {
            try
            {
                StringBuilder addSb = new StringBuilder();
                // The request body is built by hand, with names and units escaped as JSON text.
                // Field names and their order are what the insertDB endpoint reads. createUserId
                // carries the store id.
                addSb.Append("{\"productStoreId\":\"" + header.PRODUCT_STORE_ID + "\",\"productStoreIdTo\":\"" + header.PRODUCT_STORE_ID_TO + "\",\"postingDate\":\"" + postingDate + "\",\"dataSource\":\"" + (Convert.ToInt32(PosCommons.CommonMethod.ReceiptsType.PCHC)).ToString() + "\",\"createUserId\":\"" + header.PRODUCT_STORE_ID + "\",\"createUser\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(PosCommons.Model.UserModel.UserLoginModel.STORE_NAME) + "\",\"phoneNumber\":\"" + PosCommons.Model.UserModel.UserLoginModel.PHONE_MOBILE + "\",\"deliveryDBItems\":[");
                if (ditem != null && ditem.Count > 0)
                {
                    foreach (PosCommons.Model.DistributeModel.DeliveryCommandItemModel di in ditem)
                    {
                        addSb.Append("{");
                        // Quantity, price and amount are written as quoted strings, with amount2
                        // being price times quantity rounded to two places. Each item ends with a
                        // comma.
                        addSb.Append("\"lineNo\":\"" + di.LINE_NO + "\",\"productId\":\"" + di.PRODUCT_ID + "\",\"productName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(di.PRODUCT_NAME) + "\",\"quantity\":\"" + di.QUANTITY + "\",\"unit\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(di.PRIMARY_UNIT) + "\",\"price2\":\"" + di.PRICE + "\",\"amount2\":\"" + Math.Round(Convert.ToDecimal(di.PRICE * di.QUANTITY), 2) + "\"},");
                    }
                }
                // TrimEnd removes the comma after the last item; with no items the array is
                // written as "[]".
                string body = addSb.ToString().TrimEnd(',') + "]}";
                // A retry after a failed local save sends the same DOC_ID and lines, which the
                // server already holds, so they are not posted a second time.
                if (postedBody == header.DOC_ID + body)
                {
                    return true;
                }
                string url = PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/insertDB";
                string getData = PosCommons.NetWork.RestClient.prodductPost(url, body);
                Newtonsoft.Json.Linq.JObject nextJsonObject = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(getData);
                string msg = nextJsonObject["msg"].ToString();
                string code = nextJsonObject["code"].ToString();
                // Success needs both a msg containing "success" and code "0". Anything else is
                // shown, and false stops the caller before the local save.
                if (msg.Contains("success") && code == "0")
                {
                    postedBody = header.DOC_ID + body;
                    return true;
                }
                else
                {
                    PosCommons.UI.TipsDialog.show("提示信息", msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                btnComplete.Enabled = true;
                logger.Error("insertDB:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店调拨提交异常，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                return false;
            }
        }

        /// <summary>
        /// Deletes the header and item rows for a DOC_ID in one batch under a transaction. A null
        /// id is sent as DBNull, which matches no rows.
        /// </summary>
        public void deleteTable(string docId)
        {
            // The connection is closed in finally, whether or not a row was deleted.
            PosCommons.Database.DataBase db = new PosCommons.Database.DataBase();
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" DELETE FROM DELIVERY_COMMAND_HEADER WHERE DOC_ID=@DOC_ID ");
                sb.Append(" DELETE FROM DELIVERY_COMMAND_ITEM WHERE DOC_ID=@DOC_ID ");
                System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@DOC_ID", (object)docId ?? DBNull.Value) };
                System.Data.SqlClient.SqlConnection Connection = db.GetSqlConnection();
                using (System.Data.SqlClient.SqlTransaction st = Connection.BeginTransaction())
                {
                    // Both DELETE statements run as one command sharing the @DOC_ID parameter.
                    int result = db.updateData(sb.ToString(), parameters, Connection, st);
                    // The transaction is committed only when at least one row was affected;
                    // otherwise it is disposed uncommitted by the using block, which rolls it
                    // back.
                    if (result > 0)
                    {
                        st.Commit();
                        db.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                btnComplete.Enabled = true;
                logger.Error("deleteTable:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店调拨删除缓存信息失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
            finally
            {
                db.Close();
            }
        }

        /// <summary>
        /// Opens the full-screen query form modally; both branches discard the current lines first,
        /// and with lines present only after confirmation. psm and the store labels are kept.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    if (PosCommons.UI.NewMessageDialog.showDialog("提示", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Question, "存在未保存数据,确定要查询单据吗？") == DialogResult.Cancel)
                    {
                        return;
                    }
                    this.gcData.DataSource = null;
                    items = null;
                    NewOnLineDeliveryQuery form = new NewOnLineDeliveryQuery();
                    form.TopLevel = true;
                    form.TopMost = false;
                    form.ControlBox = false;
                    form.Location = new Point(0, 0);
                    form.Dock = DockStyle.Fill;
                    form.ShowIcon = false;
                    form.ShowInTaskbar = false;
                    // ShowDialog blocks until the query form closes, so the calls after it run on
                    // a closed form.
                    form.ShowDialog();
                    form.BringToFront();
                    form.Dispose();

                }
                else
                {
                    this.gcData.DataSource = null;
                    items = null;
                    NewOnLineDeliveryQuery form = new NewOnLineDeliveryQuery();
                    form.TopLevel = true;
                    form.TopMost = false;
                    form.ControlBox = false;
                    form.Location = new Point(0, 0);
                    form.Dock = DockStyle.Fill;
                    form.ShowIcon = false;
                    form.ShowInTaskbar = false;
                    form.ShowDialog();
                    form.BringToFront();
                    form.Dispose();
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnQuery_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店调拨单据查询失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Picks the receiving store from OnLineStoreList. Choosing the logged-in store is rejected
        /// and leaves the previous choice. Lines already entered stay in the document, and the
        /// product buttons keep the category shown before.
        /// </summary>
        private void btnStore_Click(object sender, EventArgs e)
        {
            try
            {
                using (OnLineStoreList form = new OnLineStoreList())
                {
                    form.ShowIcon = false;
                    form.ShowInTaskbar = false;
                    if (DialogResult.OK == form.ShowDialog())
                    {
                        if (PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID == form.psm.PRODUCT_STORE_ID)
                        {
                            PosCommons.UI.TipsDialog.show("提示信息", "调入门店与调出门店不能相同！");
                            PosCommons.UI.TipsDialog.second = 3;
                            PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }
                        psm = form.psm;
                        // The receiving store goes in lblReceiveName, which btnProduct_Click
                        // checks and the completion prompt shows; the sending store goes in
                        // label5.
                        lblReceiveName.Text = psm.PRODUCT_STORE_ID + "-" + psm.STORE_NAME;
                        label5.Text = PosCommons.Model.UserModel.UserLoginModel.PRODUCT_STORE_ID + "-" + PosCommons.Model.UserModel.UserLoginModel.STORE_NAME;
                        // Categories are reloaded using the receiving store's id, and the category
                        // buttons show them again from the first page.
                        getInfo(psm.PRODUCT_STORE_ID);
                        currentCategoryPage = 1;
                        for (int i = 0; i < cbuttons.Count; i++)
                        {
                            // Buttons past the end of the list are blanked so sb_Click ignores
                            // them; more than six categories show the first six.
                            cbuttons[i].Text = i < categoryList.Count ? categoryList[i].CATEGORY_NAME : "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("btnStore_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Deletes a document line from its row's delete button after confirmation. The grid does
        /// not enable multi-select, so the selected row is the focused one and the prompt names the
        /// same line that is deleted.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PosCommons.Model.DistributeModel.DeliveryItemDtlModel row = (PosCommons.Model.DistributeModel.DeliveryItemDtlModel)gvData.GetFocusedRow();
            if (PosCommons.UI.NewMessageDialog.showDialog("提示", PosCommons.UI.NewMessageDialog.MessageDialogStyle.Question, "您确认要删除[" + row.PRODUCT_ID + "]吗?") == DialogResult.OK)
            {
                gvData.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// The inner up and down buttons of the category pager are wired each time the control's
        /// Load event fires.
        /// </summary>
        private void productUpDownButton2_Load(object sender, EventArgs e)
        {
            this.productUpDownButton2.up.Click += new System.EventHandler(this.productUpDownButton2_up_Click);
            this.productUpDownButton2.down.Click += new System.EventHandler(this.productUpDownButton2_down_Click);
        }

        /// <summary>
        /// Steps back one category page. Every earlier page is full, because only the last page can
        /// be short, so all six buttons are filled from (page-1)*6. With 14 categories, page 3 back
        /// to page 2 shows entries 6–11.
        /// </summary>
        private void productUpDownButton2_up_Click(object sender, EventArgs e)
        {
            try
            {
                int totalPage = (int)Math.Ceiling((Convert.ToDouble(categoryList.Count)) / (Convert.ToDouble(cbuttons.Count)));
                if (currentCategoryPage > 1)
                {
                    currentCategoryPage--;
                    for (int i = 0; i < cbuttons.Count; i++)
                    {
                        cbuttons[i].Text = categoryList[i + (currentCategoryPage - 1) * 6].CATEGORY_NAME;
                    }
                }
                else
                {
                    return;
                }
            }
            catch(Exception ex)
            {
                logger.Error("NewOnLineProductStockTrNewOnLineProductReturnTransferansfer productUpDownButton2_up_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店退货申请分类上翻按钮点击失败，请联系管理员！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Steps forward one category page and stops at the last one instead of wrapping. With 14
        /// categories there are ceil(14/6) = 3 pages: page 2 shows entries 6–11, and page 3 shows
        /// 12 and 13 with the other four buttons blanked.
        /// </summary>
        private void productUpDownButton2_down_Click(object sender, EventArgs e)
        {
            try
            {
                int totalPage = (int)Math.Ceiling((Convert.ToDouble(categoryList.Count)) / (Convert.ToDouble(cbuttons.Count)));
                if (currentCategoryPage < totalPage)
                {
                    currentCategoryPage++;
                    if (currentCategoryPage < totalPage)
                    {
                        for (int i = 0; i < cbuttons.Count; i++)
                        {
                            cbuttons[i].Text = categoryList[i + (currentCategoryPage - 1) * 6].CATEGORY_NAME;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < cbuttons.Count; i++)
                        {
                            // Count minus the entries on earlier pages is how many buttons the
                            // last page fills: 14 - 6*2 = 2.
                            if (i < (categoryList.Count - 6 * (currentCategoryPage - 1)))
                            {
                                cbuttons[i].Text = categoryList[i + (currentCategoryPage - 1) * 6].CATEGORY_NAME;
                            }
                            else
                                cbuttons[i].Text = "";
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch(Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer productUpDownButton2_down_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店退货申请分类下翻按钮点击失败，请联系管理员！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// The inner up and down buttons of the product pager are wired each time the control's
        /// Load event fires.
        /// </summary>
        private void upDownButton1_Load(object sender, EventArgs e)
        {
            this.upDownButton1.up.Click += new EventHandler(upDownButton1_up_Click);
            this.upDownButton1.down.Click += new EventHandler(upDownButton1_down_Click);
        }

        /// <summary>
        /// Steps back one product page of 27. Earlier pages are always full, so every button is
        /// filled: with 60 products, page 3 back to page 2 shows products 27–53. Prices are shown
        /// with two decimals, or empty when null.
        /// </summary>
        private void upDownButton1_up_Click(object sender, EventArgs e)
        {
            try
            {
                int totalPage = (int)Math.Ceiling((Convert.ToDouble(proList.Count)) / (Convert.ToDouble(buttons.Count)));
                if (currentGoodsPage > 1)
                {
                    currentGoodsPage--;
                    for (int i = 0; i < buttons.Count; i++)
                    {
                        buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                        buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                        buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                        buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                        buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                        buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                    }
                }
                else
                    return;
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer upDownButton1_up_Click exception:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "失败原因：商品上翻加载数据异常,请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Steps forward one product page of 27 and wraps from the last page back to page 1. With
        /// 60 products there are ceil(60/27) = 3 pages; page 3 shows products 54–59 on six buttons
        /// and clears the other 21.
        /// </summary>
        private void upDownButton1_down_Click(object sender, EventArgs e)
        {
            try
            {
                int totalPage = (int)Math.Ceiling((Convert.ToDouble(proList.Count)) / (Convert.ToDouble(buttons.Count)));
                if (currentGoodsPage < totalPage)
                {
                    currentGoodsPage++;
                    if (currentGoodsPage < totalPage)
                    {
                        for (int i = 0; i < buttons.Count; i++)
                        {
                            buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                            buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                            buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                            buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                        }
                    }
                    else
                    {
                        for (int i = 0; i < buttons.Count; i++)
                        {
                            // 60 - 27*2 = 6 buttons are filled on page 3; each remaining button
                            // has its text and all product fields cleared.
                            if (i < (proList.Count - 27 * (currentGoodsPage - 1)))
                            {
                                buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                                buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                                buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                                buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                                buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                                buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                            }
                            else
                            {

                                buttons[i].Text = "";
                                buttons[i].proId = "";
                                buttons[i].proName = "";
                                buttons[i].unitName = "";
                                buttons[i].unitPrice = "";
                                buttons[i].productTypeId = "";
                                buttons[i].malingWay = "";
                                buttons[i].malingDigits = 0;
                            }
                        }
                    }
                }
                else if (currentGoodsPage == totalPage)
                {
                    currentGoodsPage = 1;
                    for (int i = 0; i < buttons.Count; i++)
                    {
                        if (i < (proList.Count - 27 * (currentGoodsPage - 1)))
                        {
                            buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                            buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                            buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                            buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                        }
                        else
                        {

                            buttons[i].Text = "";
                            buttons[i].proId = "";
                            buttons[i].proName = "";
                            buttons[i].unitName = "";
                            buttons[i].unitPrice = "";
                            buttons[i].productTypeId = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer upDownButton1_down_Click exception:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "失败原因：商品下翻加载数据异常,请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

    }
}
