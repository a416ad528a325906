/*
 * Drives Form1's invoice screen against the test databases and reads rows back through Consultar
 * to check what was written. Form methods return null on success and a message string on failure.
 * The tests share the two static connections opened by the base constructor and run one at a time,
 * so rows one test writes are still there for the next. The import test empties PRODUTOS for a
 * while and restores it in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using conversor_gdoor.bll;
using conversor_gdoor.dal;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace conversor_gdoor.Tests
{
    /// <summary>The invoice screen: connect, load an invoice, find its supplier, import it and link codes.</summary>
    public class NotaTests : Banco
    {
        [Fact]
        public void AbreEFechaAsConexoes()
        {
            ConnectFirebirdGDOOR.Active(false);
            Assert.Equal(ConnectionState.Closed, ConnectFirebirdGDOOR.fbConnection.State);

            ConnectFirebirdGDOOR.Active(true);
            // SM is still open from the base constructor, so this call goes through the State
            // check and skips Open instead of opening it twice.
            ConnectFirebirdSM.Active(true);
            Assert.Equal(ConnectionState.Open, ConnectFirebirdGDOOR.fbConnection.State);
            Assert.Equal(ConnectionState.Open, ConnectFirebirdSM.fbConnection.State);
        }

        [Fact]
        public void CarregaOsItensDaNotaOuDizQueNaoAchou()
        {
            Form1 form = new Form1();

            // A null return means the invoice was found, and its items are then bound to
            // dgvItensNota as a DataTable.
            Assert.Null(form.BuscarNota("000123"));
            DataTable itens = (DataTable)form.dgvItensNota.DataSource;
            Assert.Equal(3, itens.Rows.Count);
            DataRow acucar = itens.Select("BARRAS = '7891000100103'").Single();
            Assert.Equal("AÇÚCAR CRISTAL 1KG", acucar["DESCRICAO"]);
            Assert.Equal(new DateTime(2026, 11, 20), acucar["DATA_EMISSAO"]);
            Assert.Equal(10m, acucar["QTD"]);
            Assert.Equal(3.50m, acucar["PRECO_CUSTO"]);
            Assert.Equal(4.99m, acucar["PRECO_VENDA"]);
            Assert.Equal(4.50m, acucar["PRECO_ATACADO"]);
            Assert.Equal("UN", acucar["UND"]);
            // This is the item's supplier id as loaded, 1, which is a different number from the SM
            // supplier id 10 that BuscarNota resolves.
            Assert.Equal(1, acucar["FORNECEDOR"]);

            Assert.Equal("Nota 999999 não encontrada.", form.BuscarNota("999999"));
            // The earlier successful search set idFornecedorSM, so this checks that a failed
            // search clears it back to an empty string.
            Assert.Equal("", form.idFornecedorSM);
        }

        [Fact]
        public void AchaOFornecedorPeloCnpjOuPeloNome()
        {
            Form1 form = new Form1();

            form.BuscarNota("000123");
            Assert.Equal("10", form.idFornecedorSM);
            Assert.Equal("DISTRIBUIDORA SÃO JOÃO LTDA", form.lblNomeFornecedor.Text);

            // The lower-case "cia" matches an upper-case name, so the search ignores case.
            form.BuscarFornecedores("cia");
            DataRow achado = ((DataTable)form.dgvFornecedores.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(11, achado["IDFORNECEDOR"]);
            Assert.Equal("AÇÚCAR & CIA COMÉRCIO", achado["NOMEFORNECEDOR"]);

            form.BuscarFornecedores("");
            // An empty filter lists every supplier, which is two in the test database.
            Assert.Equal(2, ((DataTable)form.dgvFornecedores.DataSource).Rows.Count);
        }

        [Fact]
        public void ImportaANotaUmaVezSo()
        {
            Form1 form = new Form1();
            // A new form has no SM supplier chosen, so the import is refused before anything is
            // written.
            Assert.Equal("Escolha o fornecedor do SM antes de importar a nota.", form.ImportarNota());

            form.BuscarNota("000123");
            Assert.Null(form.ImportarNota());

            DataTable produtos = Consultar(ConnectFirebirdSM.fbConnection,
                "SELECT ID_PRODUTO, DESCRICAO, COD_BARRAS, ESTOQUE, VALOR, CUSTO, LUCRO, PRECO_MINIMO, UNIDADE, "
                + "DATA_COMPRA, REFERENCIA, FORNECEDOR FROM PRODUTOS");

            // Already in SM: stock added to, date, prices, supplier and reference updated, margin recalculated.
            DataRow acucar = produtos.Select("ID_PRODUTO = 1").Single();
            // Stock is added to, not replaced: 14 after an invoice quantity of 10 means the row
            // held 4 before.
            Assert.Equal(14m, acucar["ESTOQUE"]);
            Assert.Equal(4.99m, acucar["VALOR"]);
            Assert.Equal(3.50m, acucar["CUSTO"]);
            Assert.Equal(4.50m, acucar["PRECO_MINIMO"]);
            // The margin is taken over cost: (4.99 − 3.50) / 3.50 × 100 = 42.571…, kept to two
            // places.
            Assert.Equal(42.57m, acucar["LUCRO"]);
            Assert.Equal(new DateTime(2026, 11, 20), acucar["DATA_COMPRA"]);
            Assert.Equal("000123", acucar["REFERENCIA"]);
            Assert.Equal(10, acucar["FORNECEDOR"]);

            // New: inserted with the next ids; the margin only where a cost is known.
            DataRow cafe = produtos.Select("COD_BARRAS = '7891000200200'").Single();
            DataRow pao = produtos.Select("DESCRICAO = 'PÃO FRANCÊS'").Single();
            // New ids continue after the highest existing one, 2. OrderBy is there because the
            // test does not care which new product gets 3.
            Assert.Equal(new[] { 3, 4 }, new[] { (int)cafe["ID_PRODUTO"], (int)pao["ID_PRODUTO"] }.OrderBy(id => id));
            Assert.Equal(6m, cafe["ESTOQUE"]);
            Assert.Equal(12.90m, cafe["VALOR"]);
            // Same formula with a cost of 8: (12.90 − 8) / 8 × 100 = 61.25.
            Assert.Equal(61.25m, cafe["LUCRO"]);
            Assert.Equal(2.5m, pao["ESTOQUE"]);
            Assert.Equal("KG", pao["UNIDADE"]);
            Assert.Equal(0m, pao["LUCRO"]);
            Assert.Equal(new DateTime(2026, 11, 20), pao["DATA_COMPRA"]);

            Assert.Equal("A nota 000123 já foi importada para este fornecedor.", form.ImportarNota());
            // Stock is still 14, which shows the refused second import changed nothing.
            Assert.Equal(14m, Consultar(ConnectFirebirdSM.fbConnection,
                "SELECT ESTOQUE FROM PRODUTOS WHERE ID_PRODUTO = 1").Rows[0]["ESTOQUE"]);

            // Into an empty PRODUTOS table the first product gets id 1; the rows are put back after.
            DataTable guardados = Consultar(ConnectFirebirdSM.fbConnection, "SELECT * FROM PRODUTOS");
            // guardados is read after the import, so the restore below also puts back the new
            // products.
            new FbCommand("DELETE FROM PRODUTOS", ConnectFirebirdSM.fbConnection).ExecuteNonQuery();
            try
            {
                new ProdutosBll().AddProdutosSM(ConnectFirebirdGDOOR.fbConnection, "7891000200200", "10", "6", "12,9",
                    "CAFÉ TORRADO 500G", "000123", "8", "11,5", "UN");
                // With no rows there is no highest id to continue from, so numbering starts at 1.
                Assert.Equal(1, Consultar(ConnectFirebirdSM.fbConnection, "SELECT ID_PRODUTO FROM PRODUTOS").Rows.Cast<DataRow>().Single()["ID_PRODUTO"]);
            }
            finally
            {
                // finally restores the saved rows even when the assertion fails, so later tests
                // still find products 1 to 4.
                new FbCommand("DELETE FROM PRODUTOS", ConnectFirebirdSM.fbConnection).ExecuteNonQuery();
                // The INSERT names no columns, so the parameters follow the column order of SELECT
                // *, which is the table's own order.
                string sqlInserir = "INSERT INTO PRODUTOS VALUES (" + string.Join(", ",
                    guardados.Columns.Cast<DataColumn>().Select(coluna => "@" + coluna.ColumnName)) + ")";
                foreach (DataRow linha in guardados.Rows)
                {
                    FbCommand inserir = new FbCommand(sqlInserir, ConnectFirebirdSM.fbConnection);
                    foreach (DataColumn coluna in guardados.Columns)
                    {
                        inserir.Parameters.AddWithValue("@" + coluna.ColumnName, linha[coluna]);
                    }
                    inserir.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void VinculaOsProdutosPeloCodigoDeBarras()
        {
            Form1 form = new Form1();

            form.VincularProdutos();
            DataTable estoque = Consultar(ConnectFirebirdGDOOR.fbConnection, "SELECT CODIGO, PERSONAL1 FROM ESTOQUE");
            // Linking writes each matching SM product id, as text, into PERSONAL1 of the GDOOR row
            // with the same barcode.
            Assert.Equal("1", estoque.Select("CODIGO = 1").Single()["PERSONAL1"]);
            Assert.Equal("2", estoque.Select("CODIGO = 5").Single()["PERSONAL1"]);

            DataTable semId = Form1.Carregar(new ProdutosBll().ListarProdutosGdoorSemId(ConnectFirebirdGDOOR.fbConnection));
            Assert.Empty(semId.Select("CODIGO = 5"));
            // Item 4 found no SM match and stays unlinked.
            Assert.Single(semId.Select("CODIGO = 4"));

            // A second run finds nothing new to link, so linked rows are not processed again.
            Assert.Equal("0 produto(s) vinculado(s).", form.VincularProdutos());
        }
    }
}
