/*
 * Hand-built typed DataSet holding two tables: empresa_parametro, created with no columns so a
 * merged query defines them, and nota_item, whose fixed schema is set in its nested DataTable
 * subclass. Both are added in the constructor and exposed through read-only properties, so callers
 * fill or merge into these same instances.
 */
using System;
using System.Data;

namespace dataset
{
    /// <summary>
    /// Data set tipado (escrito à mão) com as tabelas que as telas usam.
    /// </summary>
    public class dts3 : DataSet
    {
        private DataTable tableempresa_parametro;
        private nota_itemDataTable tablenota_item;

        public dts3()
        {
            this.DataSetName = "dts3";
            // Sem colunas: o Merge do SELECT * traz as da própria tabela
            this.tableempresa_parametro = new DataTable("empresa_parametro");
            this.tablenota_item = new nota_itemDataTable();
            // The add order fixes the indexes: empresa_parametro is Tables[0] and nota_item is
            // Tables[1].
            this.Tables.Add(this.tableempresa_parametro);
            this.Tables.Add(this.tablenota_item);
        }

        public DataTable empresa_parametro
        {
            get { return this.tableempresa_parametro; }
        }

        public nota_itemDataTable nota_item
        {
            get { return this.tablenota_item; }
        }

        public class nota_itemDataTable : DataTable
        {
            public nota_itemDataTable() : base("nota_item")
            {
                // Columns are typed, so values put here must convert to the declared int, string,
                // decimal or bool.
                this.Columns.Add("item", typeof(int));
                this.Columns.Add("codigo", typeof(string));
                this.Columns.Add("produto", typeof(string));
                this.Columns.Add("cf", typeof(string));
                this.Columns.Add("cfo", typeof(string));
                this.Columns.Add("ncm", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("unidade", typeof(string));
                this.Columns.Add("cst_ipi", typeof(string));
                // decimal keeps quantity and money values exact in base ten.
                this.Columns.Add("quantidade", typeof(decimal));
                this.Columns.Add("unitario", typeof(decimal));
                this.Columns.Add("desconto", typeof(decimal));
                this.Columns.Add("total", typeof(decimal));
                this.Columns.Add("uso", typeof(int));
                this.Columns.Add("atualizou_estoque", typeof(bool));
            }
        }
    }
}
