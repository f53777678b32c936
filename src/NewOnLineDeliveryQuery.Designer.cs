namespace Delivery
{
    partial class NewOnLineDeliveryQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new PosCommons.UI.SoundButton();
            this.btnClose = new PosCommons.UI.SoundButton();
            this.gcHeaderData = new DevExpress.XtraGrid.GridControl();
            this.gvHeaderData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemImageComboBox_DocStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_docId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_createTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_storeTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_storeFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_docStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_productId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_productName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeaderData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHeaderData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemImageComboBox_DocStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(800, 45);
            this.lblTitle.Text = "门店调拨单据查询";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblStartDate.Location = new System.Drawing.Point(5, 55);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(85, 36);
            this.lblStartDate.Text = "开始日期:";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deStartDate
            // 
            this.deStartDate.Location = new System.Drawing.Point(95, 58);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Size = new System.Drawing.Size(160, 30);
            this.deStartDate.TabIndex = 0;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblEndDate.Location = new System.Drawing.Point(260, 55);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(85, 36);
            this.lblEndDate.Text = "结束日期:";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deEndDate
            // 
            this.deEndDate.Location = new System.Drawing.Point(350, 58);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEndDate.Size = new System.Drawing.Size(160, 30);
            this.deEndDate.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(560, 52);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 42);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(690, 52);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 42);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "返回";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcHeaderData
            // 
            this.gcHeaderData.Location = new System.Drawing.Point(0, 100);
            this.gcHeaderData.MainView = this.gvHeaderData;
            this.gcHeaderData.Name = "gcHeaderData";
            this.gcHeaderData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemImageComboBox_DocStatus});
            this.gcHeaderData.Size = new System.Drawing.Size(800, 240);
            this.gcHeaderData.TabIndex = 4;
            this.gcHeaderData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHeaderData});
            // 
            // gvHeaderData
            // 
            this.gvHeaderData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_docId,
            this.gridColumn_createTime,
            this.gridColumn_storeTo,
            this.gridColumn_storeFrom,
            this.gridColumn_docStatus});
            this.gvHeaderData.GridControl = this.gcHeaderData;
            this.gvHeaderData.Name = "gvHeaderData";
            this.gvHeaderData.OptionsView.ShowGroupPanel = false;
            this.gvHeaderData.RowHeight = 30;
            this.gvHeaderData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvHeaderData_FocusedRowChanged);
            // 
            // gridColumn_docId
            // 
            this.gridColumn_docId.Caption = "单号";
            this.gridColumn_docId.FieldName = "DOC_ID";
            this.gridColumn_docId.Name = "gridColumn_docId";
            this.gridColumn_docId.OptionsColumn.AllowEdit = false;
            this.gridColumn_docId.Visible = true;
            this.gridColumn_docId.VisibleIndex = 0;
            this.gridColumn_docId.Width = 200;
            // 
            // gridColumn_createTime
            // 
            this.gridColumn_createTime.Caption = "制单时间";
            this.gridColumn_createTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn_createTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn_createTime.FieldName = "CREATED_STAMP";
            this.gridColumn_createTime.Name = "gridColumn_createTime";
            this.gridColumn_createTime.OptionsColumn.AllowEdit = false;
            this.gridColumn_createTime.Visible = true;
            this.gridColumn_createTime.VisibleIndex = 1;
            this.gridColumn_createTime.Width = 170;
            // 
            // gridColumn_storeTo
            // 
            this.gridColumn_storeTo.Caption = "调入组织";
            this.gridColumn_storeTo.FieldName = "STORE_NAME_TO";
            this.gridColumn_storeTo.Name = "gridColumn_storeTo";
            this.gridColumn_storeTo.OptionsColumn.AllowEdit = false;
            this.gridColumn_storeTo.Visible = true;
            this.gridColumn_storeTo.VisibleIndex = 2;
            this.gridColumn_storeTo.Width = 150;
            // 
            // gridColumn_storeFrom
            // 
            this.gridColumn_storeFrom.Caption = "调出组织";
            this.gridColumn_storeFrom.FieldName = "STORE_NAME";
            this.gridColumn_storeFrom.Name = "gridColumn_storeFrom";
            this.gridColumn_storeFrom.OptionsColumn.AllowEdit = false;
            this.gridColumn_storeFrom.Visible = true;
            this.gridColumn_storeFrom.VisibleIndex = 3;
            this.gridColumn_storeFrom.Width = 150;
            // 
            // gridColumn_docStatus
            // 
            this.gridColumn_docStatus.Caption = "单据状态";
            this.gridColumn_docStatus.ColumnEdit = this.ItemImageComboBox_DocStatus;
            this.gridColumn_docStatus.FieldName = "DOC_STATUS";
            this.gridColumn_docStatus.Name = "gridColumn_docStatus";
            this.gridColumn_docStatus.OptionsColumn.AllowEdit = false;
            this.gridColumn_docStatus.Visible = true;
            this.gridColumn_docStatus.VisibleIndex = 4;
            this.gridColumn_docStatus.Width = 110;
            // 
            // ItemImageComboBox_DocStatus
            // 
            this.ItemImageComboBox_DocStatus.Name = "ItemImageComboBox_DocStatus";
            // 
            // gcData
            // 
            this.gcData.Location = new System.Drawing.Point(0, 345);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(800, 255);
            this.gcData.TabIndex = 5;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_productId,
            this.gridColumn_productName,
            this.gridColumn_unit,
            this.gridColumn_num,
            this.gridColumn_price,
            this.gridColumn_amount});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.RowHeight = 30;
            // 
            // gridColumn_productId
            // 
            this.gridColumn_productId.Caption = "商品编码";
            this.gridColumn_productId.FieldName = "PRODUCT_ID";
            this.gridColumn_productId.Name = "gridColumn_productId";
            this.gridColumn_productId.OptionsColumn.AllowEdit = false;
            this.gridColumn_productId.Visible = true;
            this.gridColumn_productId.VisibleIndex = 0;
            this.gridColumn_productId.Width = 130;
            // 
            // gridColumn_productName
            // 
            this.gridColumn_productName.Caption = "商品名称";
            this.gridColumn_productName.FieldName = "PRODUCT_NAME";
            this.gridColumn_productName.Name = "gridColumn_productName";
            this.gridColumn_productName.OptionsColumn.AllowEdit = false;
            this.gridColumn_productName.Visible = true;
            this.gridColumn_productName.VisibleIndex = 1;
            this.gridColumn_productName.Width = 230;
            // 
            // gridColumn_unit
            // 
            this.gridColumn_unit.Caption = "单位";
            this.gridColumn_unit.FieldName = "UNIT_DESC";
            this.gridColumn_unit.Name = "gridColumn_unit";
            this.gridColumn_unit.OptionsColumn.AllowEdit = false;
            this.gridColumn_unit.Visible = true;
            this.gridColumn_unit.VisibleIndex = 2;
            this.gridColumn_unit.Width = 90;
            // 
            // gridColumn_num
            // 
            this.gridColumn_num.Caption = "数量";
            this.gridColumn_num.DisplayFormat.FormatString = "0.000";
            this.gridColumn_num.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_num.FieldName = "QUANTITY";
            this.gridColumn_num.Name = "gridColumn_num";
            this.gridColumn_num.OptionsColumn.AllowEdit = false;
            this.gridColumn_num.Visible = true;
            this.gridColumn_num.VisibleIndex = 3;
            this.gridColumn_num.Width = 110;
            // 
            // gridColumn_price
            // 
            this.gridColumn_price.Caption = "单价";
            this.gridColumn_price.DisplayFormat.FormatString = "0.00";
            this.gridColumn_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_price.FieldName = "PRICE";
            this.gridColumn_price.Name = "gridColumn_price";
            this.gridColumn_price.OptionsColumn.AllowEdit = false;
            this.gridColumn_price.Visible = true;
            this.gridColumn_price.VisibleIndex = 4;
            this.gridColumn_price.Width = 110;
            // 
            // gridColumn_amount
            // 
            this.gridColumn_amount.Caption = "金额";
            this.gridColumn_amount.DisplayFormat.FormatString = "0.00";
            this.gridColumn_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_amount.FieldName = "SALE_PRICE";
            this.gridColumn_amount.Name = "gridColumn_amount";
            this.gridColumn_amount.OptionsColumn.AllowEdit = false;
            this.gridColumn_amount.Visible = true;
            this.gridColumn_amount.VisibleIndex = 5;
            this.gridColumn_amount.Width = 110;
            // 
            // NewOnLineDeliveryQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.deStartDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.deEndDate);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gcHeaderData);
            this.Controls.Add(this.gcData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewOnLineDeliveryQuery";
            this.Text = "门店调拨单据查询";
            this.Load += new System.EventHandler(this.NewOnLineDeliveryQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcHeaderData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHeaderData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemImageComboBox_DocStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStartDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private PosCommons.UI.SoundButton btnSearch;
        private PosCommons.UI.SoundButton btnClose;
        private DevExpress.XtraGrid.GridControl gcHeaderData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHeaderData;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ItemImageComboBox_DocStatus;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_docId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_createTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_storeTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_storeFrom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_docStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_amount;
    }
}
