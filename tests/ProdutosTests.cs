/*
 * Checks the products screen: searching, opening a product into the text boxes and saving it back,
 * plus the key and formatting rules that Global attaches to numeric text boxes. Campo raises the
 * TextBox events directly, so no window has to be shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using conversor_gdoor.bll;
using conversor_gdoor.dal;
using Xunit;

namespace conversor_gdoor.Tests
{
    /// <summary>The products screen and the rules of its numeric fields.</summary>
    public class ProdutosTests : Banco
    {
        [Fact]
        public void PesquisaAbreESalvaUmProduto()
        {
            Form1 form = new Form1();
            // Saving with no product opened is refused.
            Assert.Equal("Abra um produto antes de salvar.", form.SalvarProduto());

            form.PesquisarProdutos("arroz");
            Assert.Equal(2, ((DataTable)form.dgvProdutos.DataSource).Rows[0]["ID_PRODUTO"]);
            form.PesquisarProdutos("7891000500500");
            Assert.Equal(1, ((DataTable)form.dgvProdutos.DataSource).Rows.Count);
            form.PesquisarProdutos("");
            // At least two, because the import test may already have added products 3 and 4.
            Assert.True(((DataTable)form.dgvProdutos.DataSource).Rows.Count >= 2);

            Assert.Null(form.AbrirProduto(2));
            Assert.Equal("ARROZ BRANCO 5KG", form.txtDescricao.Text);
            // Values are shown with a comma for the decimals and two places.
            Assert.Equal("25,90", form.txtValor.Text);
            Assert.Equal("19,00", form.txtCusto.Text);
            Assert.Equal("11", form.txtIdFornecedorProduto.Text);
            Assert.Equal("AÇÚCAR & CIA COMÉRCIO", form.lblNomeFornecedorProduto.Text);

            // Saving accepts the masked form, so "1.234,50" is stored as 1234.50.
            form.txtValor.Text = "1.234,50";
            form.txtCusto.Text = "800,00";
            form.txtLucro.Text = "54,31";
            Assert.Null(form.SalvarProduto());

            DataRow salvo = Form1.Carregar(new ProdutosBll().BuscarProdutoEspecificoSM(ConnectFirebirdSM.fbConnection, 2)).Rows[0];
            Assert.Equal(1234.50m, salvo["VALOR"]);
            Assert.Equal(800m, salvo["CUSTO"]);
            Assert.Equal(54.31m, salvo["LUCRO"]);
            // Stock and the minimum price were not edited, so they keep the values they had when
            // the product was opened.
            Assert.Equal(8m, salvo["ESTOQUE"]);
            Assert.Equal(24m, salvo["PRECO_MINIMO"]);
        }

        /// <summary>
        /// Exposes the protected OnEnter, OnLeave and OnKeyPress methods. Recusa returns true when
        /// a handler set Handled, which means the key was refused.
        /// </summary>
        private class Campo : TextBox
        {
            public void Entrar() { OnEnter(EventArgs.Empty); }
            public void Sair() { OnLeave(EventArgs.Empty); }

            public bool Recusa(char tecla)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(tecla);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void CampoDecimalTiraAMascaraAoEntrarEAPoeAoSair()
        {
            Campo campo = new Campo();
            new Global().AplicarEventosNumericosDecimais(campo);

            campo.Text = "1.234,50";
            campo.Entrar();
            // Entering the box removes the thousands dots so the number can be edited.
            Assert.Equal("1234,50", campo.Text);

            campo.Text = "1234,5";
            campo.Sair();
            // Leaving the box puts the dots back and pads the value to two decimals.
            Assert.Equal("1.234,50", campo.Text);
        }

        [Fact]
        public void CamposNumericosRecusamOutrasTeclas()
        {
            Campo decimais = new Campo();
            new Global().AplicarEventosNumericosDecimais(decimais);
            decimais.Text = "12";
            Assert.False(decimais.Recusa('5'));
            Assert.False(decimais.Recusa('\b'));
            Assert.False(decimais.Recusa(','));
            Assert.True(decimais.Recusa('.'));
            Assert.True(decimais.Recusa('-'));
            Assert.True(decimais.Recusa('a'));
            decimais.Text = "12,3";
            // A second comma is refused once the text already holds one.
            Assert.True(decimais.Recusa(','));

            Campo inteiros = new Campo();
            new Global().AplicarEventosNumericosNumeros(inteiros);
            Assert.False(inteiros.Recusa('5'));
            Assert.True(inteiros.Recusa(','));
        }
    }
}
