namespace Delivery.Model
{
    /// <summary>
    /// Per-store, per-product movement totals, one nullable quantity for each kind of movement such
    /// as sales, returns and deliveries. INVENTORY_QUANTITY holds the computed current stock. A
    /// null total means no value was supplied, which is not the same as zero, so sums must decide
    /// how to treat nulls.
    /// </summary>
    public class ProductOutInModel
    {
        /// <summary>
        /// 门店
        /// </summary>
        public string STORE_ID { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string PRODUCT_ID { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string PRODUCT_NAME { get; set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal? XS_QUANTITY { get; set; }
        /// <summary>
        /// 销售退回数量
        /// </summary>
        public decimal? XSTH_QUANTITY { get; set; }
        /// <summary>
        /// 补单单数量
        /// </summary>
        public decimal? BPD_QUANTITY { get; set; }
        /// <summary>
        /// 配送数量
        /// </summary>
        public decimal? PS_QUANTITY { get; set; }
        /// <summary>
        /// 配送自配送数量
        /// </summary>
        public decimal? PSCPS_QUANTITY { get; set; }
        /// <summary>
        /// 后台配送退回数量
        /// </summary>
        public decimal? HTPSTH_QUANTITY { get; set; }
        /// <summary>
        /// 配送自补数量
        /// </summary>
        public decimal? PSCBS_QUANTITY { get; set; }
        /// <summary>
        /// 门店自补数量
        /// </summary>
        public decimal? MDCZBS_QUANTITY { get; set; }
        /// <summary>
        /// 客户销售数量
        /// </summary>
        public decimal? SALE_QUANTITY { get; set; }
        /// <summary>
        /// 收货数量
        /// </summary>
        public decimal? RECEIVE_QUANTITY { get; set; }
        /// <summary>
        /// 客户退货数量
        /// </summary>
        public decimal? RETURN_QUANTITY { get; set; }
        /// <summary>
        /// 返厂数量
        /// </summary>
        public decimal? DR_QUANTITY { get; set; }
        /// <summary>
        /// 计算当前库存量
        /// </summary>
        public decimal? INVENTORY_QUANTITY{get;set;}
    }
}
