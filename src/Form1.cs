using System;
using System.Data;
using System.Windows.Forms;
using conversor_gdoor.bll;
using conversor_gdoor.dal;
using FirebirdSql.Data.FirebirdClient;

namespace conversor_gdoor
{
    public partial class Form1 : Form
    {
        private ProdutosBll bllProdutos = new ProdutosBll();
        private FornecedoresBll bllFornecedores = new FornecedoresBll();
        private Global global = new Global();

        // Nota carregada do GDOOR e fornecedor do SM escolhido para a importação.
        private DataTable itensNota = new DataTable();
        private string notaCarregada = string.Empty;
        internal string idFornecedorSM = string.Empty;

        // Produto do SM aberto na tela de produtos; 0 quando nenhum.
        private int idProdutoAberto = 0;

        public Form1()
        {
            InitializeComponent();

            global.AplicarEventosNumericosDecimais(txtEstoque);
            global.AplicarEventosNumericosDecimais(txtValor);
            global.AplicarEventosNumericosDecimais(txtCusto);
            global.AplicarEventosNumericosDecimais(txtLucro);
            global.AplicarEventosNumericosDecimais(txtPrecoMinimo);
            global.AplicarEventosNumericosNumeros(txtIdFornecedorProduto);
        }

        internal static DataTable Carregar(FbDataReader reader)
        {
            DataTable tabela = new DataTable();
            tabela.Load(reader);
            return tabela;
        }

        /// <summary>
        /// Executa uma tarefa da tela; a mensagem que ela devolve, ou o erro
        /// das camadas abaixo, é mostrada e a tela continua.
        /// </summary>
        private void Executar(Func<string> tarefa)
        {
            try
            {
                string mensagem = tarefa();
                if (mensagem != null)
                {
                    MessageBox.Show(mensagem);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBuscarNota_Click(object sender, EventArgs e)
        {
            Executar(() => BuscarNota(txtNota.Text.Trim()));
        }

        /// <summary>
        /// Carrega os itens da nota do GDOOR e procura no SM o fornecedor
        /// com o mesmo CNPJ do fornecedor da nota.
        /// </summary>
        internal string BuscarNota(string nota)
        {
            itensNota = Carregar(bllProdutos.ConsultarProdutosGdoor(ConnectFirebirdGDOOR.fbConnection, nota));
            dgvItensNota.DataSource = itensNota;
            notaCarregada = nota;
            SelecionarFornecedor(string.Empty, string.Empty);
            lblStatus.Text = string.Empty;

            if (itensNota.Rows.Count == 0)
            {
                return "Nota " + nota + " não encontrada.";
            }

            DataTable fornecedorGdoor = Carregar(bllFornecedores.ConsultarFornecedoresGDoor(
                ConnectFirebirdGDOOR.fbConnection, itensNota.Rows[0]["FORNECEDOR"].ToString()));
            if (fornecedorGdoor.Rows.Count > 0 && fornecedorGdoor.Rows[0]["CNPJ_CNPF"].ToString() != "")
            {
                DataTable fornecedorSM = Carregar(bllFornecedores.ConsultarFornecedoresSM(
                    ConnectFirebirdSM.fbConnection, "", fornecedorGdoor.Rows[0]["CNPJ_CNPF"].ToString()));
                if (fornecedorSM.Rows.Count > 0)
                {
                    SelecionarFornecedor(fornecedorSM.Rows[0]["IDFORNECEDOR"].ToString(),
                        fornecedorSM.Rows[0]["NOMEFORNECEDOR"].ToString());
                }
            }

            if (idFornecedorSM == "")
            {
                lblStatus.Text = "Fornecedor não encontrado no SM: pesquise pelo nome e escolha um.";
            }
            return null;
        }

        private void SelecionarFornecedor(string idFornecedor, string nomeFornecedor)
        {
            idFornecedorSM = idFornecedor;
            txtIdFornecedor.Text = idFornecedor;
            lblNomeFornecedor.Text = nomeFornecedor;
        }

        private void btnBuscarFornecedor_Click(object sender, EventArgs e)
        {
            Executar(() => BuscarFornecedores(txtNomeFornecedor.Text));
        }

        internal string BuscarFornecedores(string nomeFornecedor)
        {
            dgvFornecedores.DataSource = Carregar(bllFornecedores.ConsultarFornecedoresSM(
                ConnectFirebirdSM.fbConnection, nomeFornecedor, ""));
            return null;
        }

        private void dgvFornecedores_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow linha = dgvFornecedores.Rows[e.RowIndex];
                SelecionarFornecedor(linha.Cells["IDFORNECEDOR"].Value.ToString(),
                    linha.Cells["NOMEFORNECEDOR"].Value.ToString());
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            Executar(ImportarNota);
        }

        /// <summary>
        /// Importa a nota carregada para o SM: os produtos que já existem têm o
        /// estoque somado e os valores atualizados, os novos são incluídos.
        /// </summary>
        internal string ImportarNota()
        {
            if (idFornecedorSM == "")
            {
                return "Escolha o fornecedor do SM antes de importar a nota.";
            }
            if (itensNota.Rows.Count == 0)
            {
                return "Busque uma nota antes de importar.";
            }
            if (bllProdutos.BuscarNotaGdoorSM(ConnectFirebirdSM.fbConnection, notaCarregada, idFornecedorSM))
            {
                return "A nota " + notaCarregada + " já foi importada para este fornecedor.";
            }

            int incluidos = 0, atualizados = 0;
            foreach (DataRow item in itensNota.Rows)
            {
                string codBarras = item["BARRAS"].ToString();
                string descricao = item["DESCRICAO"].ToString();
                DataTable repetido = Carregar(bllProdutos.VerificarProdutoRepetidoSM(
                    ConnectFirebirdSM.fbConnection, codBarras, descricao));

                if (repetido.Rows.Count > 0)
                {
                    bllProdutos.EditarDataProdutosSM(ConnectFirebirdGDOOR.fbConnection, codBarras, descricao,
                        item["QTD"].ToString(), item["PRECO_VENDA"].ToString(), item["PRECO_CUSTO"].ToString(),
                        notaCarregada, idFornecedorSM, item["PRECO_ATACADO"].ToString(),
                        repetido.Rows[0]["ID_PRODUTO"].ToString());
                    atualizados++;
                }
                else
                {
                    bllProdutos.AddProdutosSM(ConnectFirebirdGDOOR.fbConnection, codBarras, idFornecedorSM,
                        item["QTD"].ToString(), item["PRECO_VENDA"].ToString(), descricao, notaCarregada,
                        item["PRECO_CUSTO"].ToString(), item["PRECO_ATACADO"].ToString(), item["UND"].ToString());
                    incluidos++;
                }
            }

            DataRow primeiro = itensNota.Rows[0];
            bllProdutos.InserirNotaEstoqueSM(ConnectFirebirdSM.fbConnection, primeiro["BARRAS"].ToString(),
                primeiro["DESCRICAO"].ToString(), notaCarregada, idFornecedorSM);

            dgvProdutosSM.DataSource = Carregar(bllProdutos.ConsultarProdutosSM(ConnectFirebirdSM.fbConnection, "", false));
            lblStatus.Text = "Nota " + notaCarregada + " importada: " + incluidos + " produto(s) incluído(s), "
                + atualizados + " atualizado(s).";
            return null;
        }

        private void btnVincular_Click(object sender, EventArgs e)
        {
            Executar(VincularProdutos);
        }

        /// <summary>
        /// Grava no PERSONAL1 de cada produto do GDOOR ainda sem id do SM o id
        /// do produto do SM com o mesmo código de barras.
        /// </summary>
        internal string VincularProdutos()
        {
            DataTable produtosGdoor = Carregar(bllProdutos.ListarProdutosGdoorSemId(ConnectFirebirdGDOOR.fbConnection));
            DataTable produtosSM = Carregar(bllProdutos.ListarProdutosSMCodBarras(ConnectFirebirdSM.fbConnection));
            int vinculados = 0;

            foreach (DataRow produtoGdoor in produtosGdoor.Rows)
            {
                foreach (DataRow produtoSM in produtosSM.Rows)
                {
                    if (produtoSM["COD_BARRAS"].ToString() == produtoGdoor["BARRAS"].ToString())
                    {
                        bllProdutos.EditarProdutosGdoor(ConnectFirebirdGDOOR.fbConnection,
                            produtoGdoor["CODIGO"].ToString(), Convert.ToInt32(produtoSM["ID_PRODUTO"]));
                        vinculados++;
                        break;
                    }
                }
            }
            return vinculados + " produto(s) vinculado(s).";
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Executar(() => PesquisarProdutos(txtPesquisa.Text.Trim()));
        }

        internal string PesquisarProdutos(string registro)
        {
            dgvProdutos.DataSource = Carregar(bllProdutos.ConsultarProdutosSM(ConnectFirebirdSM.fbConnection, registro, true));
            return null;
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvProdutos.CurrentRow == null)
            {
                MessageBox.Show("Escolha um produto na lista.");
                return;
            }
            Executar(() => AbrirProduto(Convert.ToInt32(dgvProdutos.CurrentRow.Cells["ID_PRODUTO"].Value)));
        }

        private void dgvProdutos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnEditar_Click(sender, e);
            }
        }

        private static string Mascara(object valor)
        {
            return valor == DBNull.Value ? string.Empty : Convert.ToDecimal(valor).ToString("N2");
        }

        internal string AbrirProduto(int idProduto)
        {
            DataTable produto = Carregar(bllProdutos.BuscarProdutoEspecificoSM(ConnectFirebirdSM.fbConnection, idProduto));
            if (produto.Rows.Count == 0)
            {
                return "Produto " + idProduto + " não encontrado.";
            }

            DataRow linha = produto.Rows[0];
            idProdutoAberto = idProduto;
            txtCodBarras.Text = linha["COD_BARRAS"].ToString();
            txtDescricao.Text = linha["DESCRICAO"].ToString();
            txtEstoque.Text = Mascara(linha["ESTOQUE"]);
            txtValor.Text = Mascara(linha["VALOR"]);
            txtCusto.Text = Mascara(linha["CUSTO"]);
            txtLucro.Text = Mascara(linha["LUCRO"]);
            txtPrecoMinimo.Text = Mascara(linha["PRECO_MINIMO"]);
            txtIdFornecedorProduto.Text = linha["FORNECEDOR"].ToString();
            lblNomeFornecedorProduto.Text = linha["NOME"].ToString();
            lblStatusProdutos.Text = string.Empty;
            return null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Executar(SalvarProduto);
        }

        internal string SalvarProduto()
        {
            if (idProdutoAberto == 0)
            {
                return "Abra um produto antes de salvar.";
            }

            bllProdutos.EditarValoresProdutosSM(ConnectFirebirdSM.fbConnection, idProdutoAberto, txtCodBarras.Text,
                txtEstoque.Text, txtValor.Text, txtCusto.Text, txtLucro.Text, txtPrecoMinimo.Text,
                txtIdFornecedorProduto.Text, "");

            PesquisarProdutos(txtPesquisa.Text.Trim());
            string mensagem = AbrirProduto(idProdutoAberto);
            lblStatusProdutos.Text = "Produto salvo.";
            return mensagem;
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            idProdutoAberto = 0;
            foreach (TextBox campo in new[] { txtCodBarras, txtDescricao, txtEstoque, txtValor, txtCusto,
                txtLucro, txtPrecoMinimo, txtIdFornecedorProduto })
            {
                campo.Clear();
            }
            lblNomeFornecedorProduto.Text = string.Empty;
            lblStatusProdutos.Text = string.Empty;
        }
    }
}
