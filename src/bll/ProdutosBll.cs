/*
 * Moves products from the GDoor database into the SM database, delegating every query and write to
 * ProdutosDal. Lookups return open FbDataReaders, and disposing them is left to the caller. The
 * write paths first fetch the GDoor product rows for a barcode, description and invoice number.
 * They hand that reader to the data layer to insert or update the SM product or its invoice stock
 * entry. When a non-zero cost was supplied, they then recalculate the SM profit for the affected
 * product id.
 */
using conversor_gdoor.dal;
using FirebirdSql.Data.FirebirdClient;

namespace conversor_gdoor.bll
{
    class ProdutosBll
    {
        /// <summary>
        /// A single ProdutosDal serves every method, for both the GDoor and the SM connections.
        /// </summary>
        private ProdutosDal dalProdutos = new ProdutosDal();

        /// <summary>
        /// The data layer's reader is returned without being read or disposed, so ownership passes
        /// to the caller; the write methods below pass it straight on to ProdutosDal.
        /// </summary>
        public FbDataReader BuscarProdutoGdoor(FbConnection connGdoor, string codBarrasSM, string descricao, string strNotaVenda)
        {
            FbDataReader produtos = null;

            try
            {
                produtos = dalProdutos.BuscarProdutoGdoor(connGdoor, codBarrasSM, descricao, strNotaVenda);
            }
            catch
            {
                throw;
            }

            return produtos;
        }

        public FbDataReader ConsultarProdutosGdoor(FbConnection connGdoor, string registro)
        {
            try
            {
                return dalProdutos.ConsultarProdutosGdoor(connGdoor, registro);
            }
            catch
            {
                throw;
            }
        }

        public FbDataReader ListarProdutosGdoorSemId(FbConnection connGdoor)
        {
            try
            {
                return dalProdutos.ListarProdutosGdoorSemId(connGdoor);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the SM product id against the GDoor product; the data layer's second argument is
        /// passed as null.
        /// </summary>
        public void EditarProdutosGdoor(FbConnection connGdoor, string idProdGdoor, int idProdSM)
        {
            try
            {
                dalProdutos.EditarProdutosGdoor(connGdoor, null, idProdGdoor, idProdSM);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Order matters: the GDoor lookup must come first, and the insert must come next because
        /// it yields the new SM product id that the profit step needs.
        /// </summary>
        public void AddProdutosSM(FbConnection connGdoor, string codBarrasSM, string idFornecedor, string estoque, string valor, string descricaoSM, string strNotaVenda, string strCusto, string strAtacado, string unidade)
        {
            FbDataReader produtos = null;
            // Holds "0" only until the data layer returns the inserted product's id.
            string idProdutoSM = "0";

            try
            {
                // The GDoor lookup uses the static ConnectFirebirdGDOOR connection, while the
                // insert and the profit step use ConnectFirebirdSM.
                produtos = BuscarProdutoGdoor(ConnectFirebirdGDOOR.fbConnection, codBarrasSM, descricaoSM, strNotaVenda);
                idProdutoSM = dalProdutos.AddProdutosSM(ConnectFirebirdSM.fbConnection, produtos, idFornecedor, estoque, valor, strNotaVenda, strCusto, strAtacado, codBarrasSM, descricaoSM, unidade);

                // Profit is skipped only for these three literal spellings of zero: a cost of
                // "0,00" skips it and "12,50" runs it, but other forms such as "0.000" or an empty
                // string still run it.
                if (strCusto != "0" && strCusto != "0,00" && strCusto != "0.00" )
                {
                    CalcularLucroProdutosSM(ConnectFirebirdSM.fbConnection, idProdutoSM);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates an existing SM product from a GDoor invoice in "editar-data" mode.
        /// </summary>
        public void EditarDataProdutosSM(FbConnection connGdoor, string codBarrasSM, string descricaoSM, string addEstoqueSM, string valorSM, string custoSM, string strNotaVenda, string idFornecedor, string strAtacado, string idProdSM)
        {
            FbDataReader produtos = null;

            try
            {
                produtos = BuscarProdutoGdoor(ConnectFirebirdGDOOR.fbConnection, codBarrasSM, descricaoSM, strNotaVenda);
                // The data layer receives "0" in the profit position, the wholesale price in the
                // minimum-price position and product id 0. idProdSM is used only by the profit
                // recalculation that follows.
                dalProdutos.EditarProdutosSM(ConnectFirebirdSM.fbConnection, produtos, "editar-data", codBarrasSM, addEstoqueSM, valorSM, custoSM, "0", strAtacado, idFornecedor, descricaoSM, 0, strNotaVenda);

                // Same zero-cost test as in AddProdutosSM, applied to custoSM.
                if (custoSM != "0" && custoSM != "0,00" && custoSM != "0.00")
                {
                    CalcularLucroProdutosSM(ConnectFirebirdSM.fbConnection, idProdSM);
                }
            }
            catch
            {
                throw;
            }
        }

        public FbDataReader VerificarProdutoRepetidoSM(FbConnection connSM, string codBarrasSM, string descricaoSM)
        {
            try
            {
                return dalProdutos.VerificarProdutoRepetidoSM(connSM, codBarrasSM, descricaoSM);
            }
            catch
            {
                throw;
            }
        }

        public FbDataReader ConsultarProdutosSM(FbConnection connSM, string registro, bool telaProdutos)
        {
            try
            {
                return dalProdutos.ConsultarProdutosSM(connSM, registro, telaProdutos);
            }
            catch
            {
                throw;
            }
        }

        public FbDataReader BuscarProdutoEspecificoSM(FbConnection connSM, int idProduto)
        {
            try
            {
                return dalProdutos.BuscarProdutoEspecificoSM(connSM, idProduto);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// "editar-valores" mode passes no GDoor reader and an empty description, so the product is
        /// identified by idProdSM. The caller's lucro is written as given, and no profit
        /// recalculation follows here.
        /// </summary>
        public void EditarValoresProdutosSM(FbConnection connGdoor, int idProdSM, string codBarrasSM, string estoque, string valor, string custo, string lucro, string precoMinimo, string idFornecedor, string strNotaVenda)
        {
            try
            {
                dalProdutos.EditarProdutosSM(ConnectFirebirdSM.fbConnection, null, "editar-valores", codBarrasSM, estoque, valor, custo, lucro, precoMinimo, idFornecedor, "", idProdSM, strNotaVenda);
            }
            catch
            {
                throw;
            }
        }

        public FbDataReader ListarProdutosSMCodBarras(FbConnection connSM)
        {
            try
            {
                return dalProdutos.ListarProdutosSMCodBarras(connSM);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Records the invoice's stock entry in SM from the GDoor rows that match the barcode,
        /// description and invoice number.
        /// </summary>
        public void InserirNotaEstoqueSM(FbConnection connSM, string codBarrasSM, string descricaoSM, string strNotaVenda, string strFornecedor)
        {
            FbDataReader produtos = null;

            try
            {
                produtos = BuscarProdutoGdoor(ConnectFirebirdGDOOR.fbConnection, codBarrasSM, descricaoSM, strNotaVenda);
                dalProdutos.InserirNotaEstoqueSM(connSM, produtos, strNotaVenda, strFornecedor);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// True when the invoice for this supplier already exists in SM, judged by the first Read
        /// on the returned reader, which is disposed here. Exceptions are not caught.
        /// </summary>
        public bool BuscarNotaGdoorSM(FbConnection connSM, string strNotaVenda, string fornecedor)
        {
            using (FbDataReader notaProdutos = dalProdutos.BuscarNotaGdoorSM(connSM, strNotaVenda, fornecedor))
            {
                if (notaProdutos.Read())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Called after inserts and data edits with the SM product id; the profit computation
        /// itself happens in the data layer.
        /// </summary>
        public void CalcularLucroProdutosSM(FbConnection connSM, string idProdSM)
        {
            dalProdutos.CalcularLucroProdutosSM(connSM, idProdSM);
        }
    }
}
