namespace Delivery.Model
{
    /// <summary>
    /// Line record of a delivery instruction. DOC_ID ties the line to its header, and BASE_ENTRY
    /// with BASE_LINE_NO point back to the source document line. Line numbers and quantities are
    /// nullable decimals, so a missing value stays null rather than becoming zero.
    /// </summary>
    public class ItemModel
    {
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal? QUANTITY { get; set; }
        /// <summary>
        /// 记录up sheet记得LINE_NO
        /// </summary>
        public decimal? BASE_LINE_NO { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public decimal? LINE_NO { get; set; }
        /// <summary>
        /// 商品售价
        /// </summary>
        public decimal? PRICE { get; set; }
        /// <summary>
        /// 指令单号ID
        /// </summary>
        public string DOC_ID { get; set; }
        /// <summary>
        /// 记录单据 BASE_ID
        /// </summary>
        public string BASE_ENTRY { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string MEMO { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string PRODUCT_ID { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string PRODUCT_NAME { get; set; }
        /// <summary>
        /// 商品单位ID
        /// </summary>
        public string PRODUCT_UNIT { get; set; }
        /// <summary>
        /// 商品单位备注
        /// </summary>
        public string UNIT_MEMO { get; set; }
    }
}
