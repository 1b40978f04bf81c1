using System;
using System.Data;

namespace dataset
{
    /// <summary>
    /// Data set tipado (escrito à mão) com a tabela de itens de pedido.
    /// </summary>
    public class dts4 : DataSet
    {
        private DataTable tablepedido_item;

        public dts4()
        {
            this.DataSetName = "dts4";
            this.tablepedido_item = new DataTable("pedido_item");
            this.Tables.Add(this.tablepedido_item);
        }

        public DataTable pedido_item
        {
            get { return this.tablepedido_item; }
        }
    }
}
