using System.Data;
using conversor_gdoor.bll;
using conversor_gdoor.dal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace conversor_gdoor.Tests
{
    public class ProdutosTests
    {
        public ProdutosTests()
        {
            ConnectFirebirdSM.Active(true);
            ConnectFirebirdGDOOR.Active(true);
        }

        [Fact]
        public void CarregaOsItensDaNotaDeCompra()
        {
            DataTable itens = new DataTable();
            itens.Load(new ProdutosBll().ConsultarProdutosGdoor(ConnectFirebirdGDOOR.fbConnection, "000123"));

            Assert.Equal(3, itens.Rows.Count);
            DataRow acucar = itens.Select("BARRAS = '7891000100103'")[0];
            Assert.Equal("AÇÚCAR CRISTAL 1KG", acucar["DESCRICAO"]);
            Assert.Equal(10m, acucar["QTD"]);
            Assert.Equal(3.50m, acucar["PRECO_CUSTO"]);
            Assert.Equal(4.99m, acucar["PRECO_VENDA"]);
            Assert.Equal(4.50m, acucar["PRECO_ATACADO"]);
            Assert.Equal(1, acucar["FORNECEDOR"]);
        }
    }
}
