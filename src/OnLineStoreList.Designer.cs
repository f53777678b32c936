namespace Delivery
{
    partial class OnLineStoreList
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
            this.lblStoreId = new System.Windows.Forms.Label();
            this.txtStoreId = new System.Windows.Forms.TextBox();
            this.btnSearch = new PosCommons.UI.SoundButton();
            this.gcStore = new DevExpress.XtraGrid.GridControl();
            this.gvStore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_storeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_storeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new PosCommons.UI.SoundButton();
            this.btnCancel = new PosCommons.UI.SoundButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStoreId
            // 
            this.lblStoreId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblStoreId.Location = new System.Drawing.Point(10, 15);
            this.lblStoreId.Name = "lblStoreId";
            this.lblStoreId.Size = new System.Drawing.Size(90, 30);
            this.lblStoreId.Text = "门店编号:";
            this.lblStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStoreId
            // 
            this.txtStoreId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStoreId.Location = new System.Drawing.Point(100, 12);
            this.txtStoreId.Name = "txtStoreId";
            this.txtStoreId.Size = new System.Drawing.Size(250, 30);
            this.txtStoreId.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(360, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 36);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcStore
            // 
            this.gcStore.Location = new System.Drawing.Point(10, 55);
            this.gcStore.MainView = this.gvStore;
            this.gcStore.Name = "gcStore";
            this.gcStore.Size = new System.Drawing.Size(460, 300);
            this.gcStore.TabIndex = 2;
            this.gcStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStore});
            // 
            // gvStore
            // 
            this.gvStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_storeId,
            this.gridColumn_storeType});
            this.gvStore.GridControl = this.gcStore;
            this.gvStore.Name = "gvStore";
            this.gvStore.OptionsView.ShowGroupPanel = false;
            this.gvStore.RowHeight = 30;
            // 
            // gridColumn_storeId
            // 
            this.gridColumn_storeId.Caption = "门店编号";
            this.gridColumn_storeId.FieldName = "PRODUCT_STORE_ID";
            this.gridColumn_storeId.Name = "gridColumn_storeId";
            this.gridColumn_storeId.OptionsColumn.AllowEdit = false;
            this.gridColumn_storeId.Visible = true;
            this.gridColumn_storeId.VisibleIndex = 0;
            this.gridColumn_storeId.Width = 220;
            // 
            // gridColumn_storeType
            // 
            this.gridColumn_storeType.Caption = "门店类型";
            this.gridColumn_storeType.FieldName = "PRODUCT_STORE_TYPE_ID";
            this.gridColumn_storeType.Name = "gridColumn_storeType";
            this.gridColumn_storeType.OptionsColumn.AllowEdit = false;
            this.gridColumn_storeType.Visible = true;
            this.gridColumn_storeType.VisibleIndex = 1;
            this.gridColumn_storeType.Width = 220;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(100, 365);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(130, 45);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(250, 365);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 45);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // OnLineStoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.lblStoreId);
            this.Controls.Add(this.txtStoreId);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gcStore);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnLineStoreList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择调入门店";
            this.Load += new System.EventHandler(this.OnLineStoreList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStoreId;
        private System.Windows.Forms.TextBox txtStoreId;
        private PosCommons.UI.SoundButton btnSearch;
        private DevExpress.XtraGrid.GridControl gcStore;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_storeId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_storeType;
        private PosCommons.UI.SoundButton btnOK;
        private PosCommons.UI.SoundButton btnCancel;
    }
}
