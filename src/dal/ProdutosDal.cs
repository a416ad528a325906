using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace conversor_gdoor.dal
{
    class ProdutosDal
    {
        /// <summary>
        /// Busca os produtos da tabela Itecompras Gdoor.
        /// </summary>
        /// <param name="connGdoor">Conexão com GDoor.</param>
        /// <param name="registro">Número da nota.</param>
        /// <returns>fbDataReader</returns>
        public FbDataReader ConsultarProdutosGdoor 
            (FbConnection connGdoor, string registro)
        {
            FbCommand fbCommand = new FbCommand();

            FbCommand fbCommandSegundaTela = new FbCommand();

            FbDataReader fdt;

            System.Data.DataTable dataTable = new System.Data.DataTable();
            try
            {

                fbCommand.Connection = connGdoor;
                fbCommandSegundaTela.Connection = connGdoor;

                // LEFT JOIN keeps invoice lines whose product code has no ESTOQUE row, and their
                // product columns come back null.
                fbCommand.CommandText = "SELECT E.DESCRICAO, E.BARRAS, IC.DATA_EMISSAO, IC.QTD, E.PRECO_CUSTO, " +
                                        "E.PRECO_VENDA, E.PRECO_ATACADO, E.UND, IC.FORNECEDOR " +
                                        "FROM   ITECOMPRAS IC " +
                                        "LEFT   JOIN ESTOQUE E " +
                                        "ON IC.CODIGO = E.CODIGO " +
                                        "WHERE  IC.NOTA = @nota order by IC.DATA_EMISSAO desc";
                fbCommand.Parameters.AddWithValue("@nota", registro);

                fdt = fbCommand.ExecuteReader();
                // The first query is read fully into a table only to learn the supplier of the
                // newest line.
                dataTable.Load(fdt);

                //Segunda Consulta
                //Caso retorne algum código de produto e esteja dentro das 
                //Compras GDoor
                //Prosseguir com a 2ª Consulta
                if (dataTable.Rows.Count > 0)
                {
                    string idFornecedor = dataTable.Rows[0]["FORNECEDOR"].ToString();
                    fbCommandSegundaTela.CommandText = "SELECT E.DESCRICAO, E.BARRAS, IC.DATA_EMISSAO, IC.QTD, E.PRECO_CUSTO, " +
                                        "E.PRECO_VENDA, E.PRECO_ATACADO, E.UND, IC.FORNECEDOR " +
                                        "FROM   ITECOMPRAS IC " +
                                        "LEFT   JOIN ESTOQUE E " +
                                        "ON IC.CODIGO = E.CODIGO " +
                                        "WHERE  IC.NOTA = @nota AND IC.FORNECEDOR = @fornecedor order by IC.DATA_EMISSAO desc";
                    fbCommandSegundaTela.Parameters.AddWithValue("@nota", registro);
                    fbCommandSegundaTela.Parameters.AddWithValue("@fornecedor", idFornecedor);
                    return fbCommandSegundaTela.ExecuteReader();
                }
                else
                {
                    // With no rows the first command is executed again, which still returns an
                    // empty reader with the same columns.
                    return fbCommand.ExecuteReader();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro em ConsultarProdutosGdoor");
                MessageBox.Show(ex.Message);
                // The rethrow keeps only the message, so the stack trace and exception type are
                // lost.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Buscar produto Unico dentro da tabela GDoor na tabela
        /// itecompras para realizar inclusão no SOLSATEC.
        /// </summary>
        /// <param name="connGdoor"></param>
        /// <param name="codBarrasSM"></param>
        /// <param name="descricao"></param>
        /// <param name="strNotaVenda"></param>
        /// <returns></returns>
        public FbDataReader BuscarProdutoGdoor
            (FbConnection connGdoor, string codBarrasSM, string descricao, string strNotaVenda)
        {
            FbCommand fbCommand = new FbCommand();
            FbDataReader fbDataReader = null;

            string strMontarSQL = string.Empty;

            try
            {
                strMontarSQL = "SELECT DESCRICAO, BARRAS, DATA_EMISSAO, QTD, VALOR_CUSTO, "+
                    "VALOR_UNITA, UND ";
                // The barcode is preferred; only an empty barcode falls back to an exact
                // description match within the invoice.
                if (codBarrasSM != "")
                {
                    strMontarSQL += "FROM ITECOMPRAS WHERE BARRAS = @barras AND NOTA = @nota";
                    fbCommand.Parameters.AddWithValue("@barras", codBarrasSM);
                }
                else
                {
                    strMontarSQL += "FROM ITECOMPRAS WHERE DESCRICAO = @descricao AND NOTA = @nota";
                    fbCommand.Parameters.AddWithValue("@descricao", descricao);
                }
                fbCommand.Parameters.AddWithValue("@nota", strNotaVenda);

                fbCommand.Connection = connGdoor;

                fbCommand.CommandText = strMontarSQL;

                fbDataReader = fbCommand.ExecuteReader();
            }
            catch
            {
                MessageBox.Show("Erro em BuscarProdutoGdoor");
            }

            // Returns null when the query fails, so callers must check before loading the reader.
            return fbDataReader;
        }

        /// <summary>
        /// Lista todos os produtos dentro da tabela ESTOQUE que não
        /// tem código cruzado com o sistema GDoor
        /// </summary>
        /// <param name="connGdoor">Conexão com GDOOR.</param>
        /// <returns>fbDataReader</returns>
        public FbDataReader ListarProdutosGdoorSemId(FbConnection connGdoor)
        {
            FbCommand fbCommand = new FbCommand();

            try
            {
                fbCommand.Connection = connGdoor;

                // Only products that have a barcode and an empty PERSONAL1 are listed; PERSONAL1
                // holds the linked SOLSATEC id once set.
                fbCommand.CommandText = 
                    "SELECT " +
                    "   CODIGO, BARRAS, DESCRICAO, PERSONAL1 " +
                    "FROM " +
                    "   ESTOQUE " +
                    "WHERE " +
                    "   PERSONAL1 = '' AND BARRAS != '' " +
                    "ORDER BY " +
                    "   CODIGO ASC";
            }
            catch(Exception ex)
            {
                MessageBox.Show("Erro em ListarProdutosGdoorSemId");
                MessageBox.Show(ex.Message);
                throw new Exception(ex.Message);
            }

            return fbCommand.ExecuteReader();
        }

        /// <summary>
        /// Edita um produto do GDoor para atualizar o seu id
        /// do sistema SOLSATEC GESTÃO COMERCIAL
        /// </summary>
        /// <param name="connGdoor">Conexão com o GDoor</param>
        /// <param name="objGdoor">FbReader do produto</param>
        /// <param name="idProdGdoor">Código do Produto</param>
        /// <param name="idProdSM">Id do produto do SOLSATEC</param>
        public void EditarProdutosGdoor(FbConnection connGdoor, FbDataReader objGdoor,
            string idProdGdoor, int idProdSM)
        {
            try
            {
                FbCommand fbCommand = new FbCommand();

                string strSQL = string.Empty;

                // Once PERSONAL1 is written the product no longer appears in
                // ListarProdutosGdoorSemId.
                strSQL = "UPDATE ESTOQUE SET PERSONAL1 = '" + idProdSM.ToString() + "' " +
                    "WHERE CODIGO = @codigo";

                fbCommand.Connection = connGdoor;

                fbCommand.CommandText = strSQL;
                fbCommand.Parameters.AddWithValue("@codigo", idProdGdoor);

                fbCommand.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                throw new Exception("Erro em EditarProdutosSM"+ex.Message);
            }
        }


        /// <summary>
        /// Consultar Produtos dentro do sistema SOLSATEC
        /// </summary>
        /// <param name="connSM">Conexão com SOLSATEC</param>
        /// <param name="registro">
        /// Registro procurado é descrição ou Cod. Barras
        /// </param>
        /// <returns>
        /// fbDataReader
        /// </returns>
        public FbDataReader ConsultarProdutosSM(FbConnection connSM, string registro, 
            bool telaProdutos)
        {
            FbCommand fbCommand = new FbCommand();
            try
            {
                fbCommand.Connection = connSM;
                if (string.IsNullOrEmpty(registro))
                {
                    // telaProdutos selects the short column set used by the products screen;
                    // otherwise stock, prices and margin are included too.
                    if (telaProdutos)
                    {
                        fbCommand.CommandText = "SELECT ID_PRODUTO, " +
                                    "COD_BARRAS, " +
                                    "DESCRICAO " +
                                    "FROM PRODUTOS order by DATA_COMPRA desc";
                    }else
                    {
                        fbCommand.CommandText = "SELECT ID_PRODUTO, " +
                                    "COD_BARRAS, " +
                                    "DESCRICAO, " +
                                    "ESTOQUE, " +
                                    "VALOR, " +
                                    "CUSTO, " +
                                    "LUCRO, PRECO_MINIMO, DATA_COMPRA " +
                                    "FROM PRODUTOS order by DATA_COMPRA desc";
                    }
                    
                }else
                {
                    if (telaProdutos)
                    {
                        fbCommand.CommandText = "SELECT ID_PRODUTO, " +
                            "COD_BARRAS, " +
                            "DESCRICAO " +
                            "FROM PRODUTOS WHERE ((UPPER(DESCRICAO) like @descricao" 
                            + ") OR COD_BARRAS = @codBarras) order by DATA_COMPRA desc";
                    }else
                    {
                        fbCommand.CommandText = "SELECT ID_PRODUTO, " +
                            "COD_BARRAS, " +
                            "DESCRICAO, " +
                            "ESTOQUE, " +
                            "VALOR, " +
                            "CUSTO, " +
                            "LUCRO, PRECO_MINIMO, DATA_COMPRA " +
                            "FROM PRODUTOS WHERE (UPPER(DESCRICAO) like @descricao"
                            + ") OR COD_BARRAS = @codBarras order by DATA_COMPRA desc";
                    }
                    // The search term is upper-cased and compared with UPPER(DESCRICAO), so this
                    // match ignores case; the barcode must match exactly.
                    fbCommand.Parameters.AddWithValue("@descricao", "%" + registro.ToUpper() + "%");
                    fbCommand.Parameters.AddWithValue("@codBarras", registro);

                }

                return fbCommand.ExecuteReader();
            }
            catch
            {
                MessageBox.Show("Erro em ConsultarProdutosSM");
                // The fallback runs the same command again, so the original error usually repeats
                // and propagates to the caller.
                return fbCommand.ExecuteReader();
            }
        }

        /// <summary>
        /// Verifica se já há um produto já cadastrado com a mesma descrição
        /// ou cod de barras.
        /// </summary>
        /// <param name="connSM">Conexão SOLSATEC.</param>
        /// <param name="codBarrasSM">Cod Barras SOLSATEC.</param>
        /// <param name="descricaoSM">Descrição SOLSATEC.</param>
        /// <returns></returns>
        public FbDataReader VerificarProdutoRepetidoSM(FbConnection connSM,
            string codBarrasSM, string descricaoSM)
        {
            FbCommand fbCommand = new FbCommand();

            string strMontarSQL = string.Empty;
            
            try
            {
                
                // The barcode is trimmed before comparing, but the stored COD_BARRAS is not, so
                // stored values with spaces will not match.
                if (codBarrasSM != "")
                {
                    strMontarSQL = "SELECT ID_PRODUTO, COD_BARRAS FROM PRODUTOS WHERE COD_BARRAS = @codBarras";
                    fbCommand.Parameters.AddWithValue("@codBarras", codBarrasSM.Trim());
                }
                else
                {
                    strMontarSQL = "SELECT ID_PRODUTO, COD_BARRAS FROM PRODUTOS WHERE DESCRICAO = @descricao";
                    fbCommand.Parameters.AddWithValue("@descricao", descricaoSM.Trim());
                }
                
                fbCommand.Connection = connSM;

                fbCommand.CommandText = strMontarSQL;

            }
            catch
            {
                MessageBox.Show("Erro em VerificarProdutoRepetidoSM");
            }

            return fbCommand.ExecuteReader();
        }

        /// <summary>
        /// Adiciona produtos dentro do sistema de gestão comercial SOLSATEC
        /// </summary>
        /// <param name="connSM"></param>
        /// <param name="objGdoor"></param>
        /// <param name="idFornecedor"></param>
        /// <param name="estoque"></param>
        /// <param name="valor"></param>
        /// <param name="strNotaVenda"></param>
        /// <param name="strCusto"></param>
        /// <param name="strAtacado"></param>
        /// <param name="codBarrasSM"></param>
        /// <param name="descricaoSM"></param>
        /// <param name="unidade"></param>
        /// <returns></returns>
        public string AddProdutosSM(FbConnection connSM, FbDataReader objGdoor, string idFornecedor,
            string estoque, string valor, string strNotaVenda, string strCusto,
            string strAtacado, string codBarrasSM, string descricaoSM, string unidade)
        {
            try
            {
                // Wraps the insert only to prefix the error text with this method name.
                return InserirProdutosSM(connSM, objGdoor, idFornecedor, estoque, valor, strNotaVenda,
                    strCusto, strAtacado, codBarrasSM, descricaoSM, unidade);
            }
            catch(Exception ex)
            {
                throw new Exception("Erro em AddProdutosSM - "+ex.Message);
            }
           
        }

        /// <summary>
        /// Insere o produto na tabela PRODUTOS do SOLSATEC.
        /// </summary>
        /// <param name="connSM">Conexão Banco SOLSATEC</param>
        /// <param name="objGdoor">Produto Necessário</param>
        /// <param name="idFornecedor">Id do Fornecedor</param>
        /// <param name="estoque">Quantidade em Estoque</param>
        /// <param name="valor">Preço de Venda</param>
        /// <param name="strNotaVenda">Nota de venda de compra</param>
        /// <param name="strCusto">Preço de custo</param>
        /// <param name="strAtacado">Preço de Atacado</param>
        /// <returns>idProduto-SOLSATEC</returns>
        private string 
            InserirProdutosSM(FbConnection connSM, FbDataReader objGdoor, string idFornecedor,
            string estoque, string valor, string strNotaVenda, string strCusto,
            string strAtacado, string codBarrasSM, string descricaoSM, string unidade)
        {
            FbCommand fbCommand = new FbCommand();
            System.Data.DataTable dataTable = new System.Data.DataTable();
            System.Data.DataTable dtSelecMax = new System.Data.DataTable();
            string[] strVariaveis = new string[22];
            int intMaxIdProdutos;
            string str = string.Empty;

            intMaxIdProdutos = 0;


            // The new id is MAX(ID_PRODUTO) + 1, read on a separate query before the insert, so
            // two inserts at the same time can get the same id.
            dtSelecMax.Load(SelecionarMaxProdutos(connSM));
            // An empty PRODUTOS table gives 0, so the first product gets id 1.
            intMaxIdProdutos = int.Parse(dtSelecMax.Rows[0]["MAX_ID_PROD"].ToString()) + 1;

            //Aqui ele carrega o objeto de busca do produto para pegar a 
            //data de emissão da nota da tela ItenCompra
            dataTable.Load(objGdoor);

            string data;
            
            if (dataTable.Rows.Count == 0)
            {
                // "1" marks that the invoice has no line or no date, and today's date is used
                // instead.
                data = "1";
            }
            else
            {
                // The first 10 characters are taken as dd/MM/yyyy, for example "25/03/2021
                // 00:00:00" becomes "25/03/2021"; a null date is marked "1" as well.
                data = (string.IsNullOrEmpty(dataTable.Rows[0]["DATA_EMISSAO"].ToString()) ? "1" : dataTable.Rows[0]["DATA_EMISSAO"].ToString().Substring(0, 10));
            }           
            string dia, mes, ano, descricao;

            if (data != "1")
            {
                dia = data.Substring(0, 2);
                mes = data.Substring(3, 2);
                ano = data.Substring(6, 4);

                // The date is joined as a quoted literal yyyy/MM/dd, for example '2021/03/25', and
                // placed directly in the SQL.
                data = "'" + ano + "/" + mes + "/" + dia + "'";
            }
            else
            {
                dia = DateTime.Now.Day.ToString();
                mes = DateTime.Now.Month.ToString();
                ano = DateTime.Now.Year.ToString();

                // Today's parts are not zero-padded, for example '2021/3/5'.
                data = "'" + ano + "/" + mes + "/" + dia + "'";
            }
            
            descricao = descricaoSM;
            // The description is cut to 49 characters, for example 60 characters become the first
            // 49.
            if(descricao.Length > 49)
            {
                descricao = descricao.Substring(0,49);
            }

            strVariaveis[0] = descricao;

            strVariaveis[1] = codBarrasSM;
            strVariaveis[2] = data;
            // Converts Brazilian number text to a dot decimal: dots are thousand separators and
            // are dropped, and the comma becomes the point, so "1.234,50" becomes "1234.50".
            strVariaveis[3] = estoque.Replace(".","").Replace(",",".");
            strVariaveis[4] = strCusto.Replace(".", "").Replace(",", ".");
            strVariaveis[5] = valor.Replace(".", "").Replace(",", ".");
            strVariaveis[6] = "'0'";
            strVariaveis[7] = strAtacado.Replace(".", "").Replace(",", ".");
            // A blank unit becomes "UN".
            strVariaveis[8] = (unidade.Trim() == "") ? "UN" : unidade.Trim();
            // PESO receives the same quantity as ESTOQUE.
            strVariaveis[9] = estoque.Replace(".", "").Replace(",", ".");
            strVariaveis[10] = intMaxIdProdutos.ToString();
            strVariaveis[12] = idFornecedor;
            strVariaveis[13] = "null";
            strVariaveis[14] = "'0'";
            strVariaveis[15] = "'1'";
            strVariaveis[16] = "'1'";
            strVariaveis[17] = "'1'";
            strVariaveis[18] = "'0'";
            strVariaveis[19] = "'0'";
            strVariaveis[20] = strNotaVenda;

            // An empty quantity is stored as 1 in ESTOQUE and PESO; empty cost, price or wholesale
            // text is passed as it is.
            if (strVariaveis[3] == "") strVariaveis[3] = "1";
            if (strVariaveis[9] == "") strVariaveis[9] = "1";


            str = "INSERT INTO PRODUTOS ( ";
            str += "    ID_PRODUTO, DESCRICAO, ESTOQUE, UNIDADE, FORNECEDOR, ";
            str += "    VALOR, DATA_COMPRA, GARANTIA, CUSTO, COD_BARRAS, LUCRO, ATIVACAO, CATEGORIA, ";
            str += "    MARCA_MODELO, ESTOQUE_MINIMO, PRECO_MINIMO, PESO, ALIQUOTA_ICMS, SITUACAO_TRIBUTARIA, ";
            str += "    REFERENCIA ";
            str += ")";
            str += " VALUES ( ";
            // The column list and the values list must stay in the same order; the literals fill
            // GARANTIA null, LUCRO and ATIVACAO 0, CATEGORIA, MARCA_MODELO and ESTOQUE_MINIMO 1,
            // and ALIQUOTA_ICMS and SITUACAO_TRIBUTARIA 0.
            str += intMaxIdProdutos + ", @descricao, "
                + "@estoque, @unidade, "
                + "@fornecedor, ";
            str += "@valor, " + strVariaveis[2] + ", "
                + strVariaveis[13] + ", @custo, "
                + "@codBarras, " + strVariaveis[6] + ", " + strVariaveis[14] + ", " + strVariaveis[15] + ", ";
            str += strVariaveis[16] + ", " + strVariaveis[17] + ", "
                + "@precoMinimo, @peso, " + strVariaveis[18] + ", " + strVariaveis[19] + ", ";
            str += "@referencia";
            str += ")";

            fbCommand.Connection = connSM;

            fbCommand.CommandText = str;
            fbCommand.Parameters.AddWithValue("@descricao", strVariaveis[0]);
            fbCommand.Parameters.AddWithValue("@estoque", strVariaveis[3]);
            fbCommand.Parameters.AddWithValue("@unidade", strVariaveis[8]);
            fbCommand.Parameters.AddWithValue("@fornecedor", idFornecedor);
            fbCommand.Parameters.AddWithValue("@valor", strVariaveis[5]);
            fbCommand.Parameters.AddWithValue("@custo", strVariaveis[4]);
            fbCommand.Parameters.AddWithValue("@codBarras", strVariaveis[1]);
            // PRECO_MINIMO is filled with the wholesale price.
            fbCommand.Parameters.AddWithValue("@precoMinimo", strVariaveis[7]);
            fbCommand.Parameters.AddWithValue("@peso", strVariaveis[9]);
            // REFERENCIA keeps the invoice number the product came from.
            fbCommand.Parameters.AddWithValue("@referencia", strVariaveis[20]);

            fbCommand.ExecuteNonQuery();

            // The returned id is the computed one, and it is used to link the GDoor product and to
            // calculate the margin.
            return intMaxIdProdutos.ToString();
        }

        /// <summary>
        /// Busca o maior id da tabela produtos para inserir um produto
        /// </summary>
        /// <param name="connSM"></param>
        /// <returns>FbDataReader</returns>
        private FbDataReader SelecionarMaxProdutos(FbConnection connSM)
        {
            FbCommand fbCommand = new FbCommand();
            string strMontarSQL = string.Empty;

            try
            {

                // Used only to pick the next product id; see the note on concurrent inserts in
                // InserirProdutosSM. An empty table gives 0 instead of a null MAX.
                strMontarSQL = "SELECT coalesce(max(ID_PRODUTO), 0) as MAX_ID_PROD FROM PRODUTOS";
                
                fbCommand.Connection = connSM;

                fbCommand.CommandText = strMontarSQL;

            }
            catch
            {
                MessageBox.Show("Erro em SelecionarMaxProdutos");
            }

            return fbCommand.ExecuteReader();
        }

        /// <summary>
        /// Edita o produto dentro do SOLSATEC caso haja uma inserção 
        /// de nota de venda repetida duas vezes ou mais vezes.
        /// </summary>
        /// <param name="connSM"></param>
        /// <param name="objGdoor"></param>
        /// <param name="acao"></param>
        /// <param name="codBarrasSM"></param>
        /// <param name="estoque"></param>
        /// <param name="valor"></param>
        /// <param name="custo"></param>
        /// <param name="lucro"></param>
        /// <param name="precoMinimo"></param>
        /// <param name="idFornecedor"></param>
        /// <param name="descricaoSM"></param>
        /// <param name="idProdSM"></param>
        /// <param name="strNotaVenda"></param>
        public void EditarProdutosSM(FbConnection connSM, FbDataReader objGdoor, string acao,
            string codBarrasSM, string estoque, string valor, 
            string custo, string lucro, string precoMinimo, string idFornecedor,
            string descricaoSM, int idProdSM, string strNotaVenda)
        {
            try
            {
                FbCommand fbCommand = new FbCommand();

                System.Data.DataTable dataTable = new System.Data.DataTable();

                string[] strVariaveis = new string[20];

                string strMontarSQL = string.Empty;

                string str;

                // "editar-data" adds the quantity to the existing stock and updates the purchase
                // date, matching by barcode or description; "editar-valores" overwrites stock and
                // the margin by id. Any other value leaves the SQL empty and ExecuteNonQuery
                // fails.
                if (acao == "editar-data")
                {
                    dataTable.Load(objGdoor);
                    string dia, mes, ano;

                    if (dataTable.Rows.Count > 0 && !string.IsNullOrEmpty(dataTable.Rows[0]["DATA_EMISSAO"].ToString()))
                    {
                        // As in InserirProdutosSM, this expects dd/MM/yyyy in the first 10
                        // characters; a null date takes today's, as no line does.
                        string data = dataTable.Rows[0]["DATA_EMISSAO"].ToString().Substring(0, 10);

                        dia = data.Substring(0, 2);
                        mes = data.Substring(3, 2);
                        ano = data.Substring(6, 4);

                        data = "'" + ano + "/" + mes + "/" + dia + "'";

                        strVariaveis[0] = data;
                    }
                    else
                    {
                        dia = DateTime.Now.Day.ToString();
                        mes = DateTime.Now.Month.ToString();
                        ano = DateTime.Now.Year.ToString();

                        strVariaveis[0] = "'" + ano + "/" + mes + "/" + dia + "'";
                    }

                    strVariaveis[1] = estoque.Replace(".", "").Replace(",", ".");
                    strVariaveis[2] = valor.Replace(".", "").Replace(",", ".");
                    strVariaveis[3] = custo.Replace(".", "").Replace(",", ".");
                    strVariaveis[4] = idFornecedor;
                    strVariaveis[5] = strNotaVenda;
                    strVariaveis[6] = estoque.Replace(".", "").Replace(",", ".");
                    strVariaveis[7] = precoMinimo.Replace(".", "").Replace(",", ".");

                    str = "";

                    // An empty invoice number leaves REFERENCIA unchanged.
                    if (strVariaveis[5] != "")
                    {
                        str = ", REFERENCIA = @referencia";
                        fbCommand.Parameters.AddWithValue("@referencia", strVariaveis[5]);
                    }

                    strMontarSQL = "UPDATE PRODUTOS SET DATA_COMPRA = " + strVariaveis[0]
                        + ", ESTOQUE = ESTOQUE + @estoque"
                        + ", VALOR = @valor";
                    strMontarSQL += ", CUSTO = @custo"
                        + ", FORNECEDOR = @fornecedor " + str
                    + ", PESO = @peso"
                    + ", PRECO_MINIMO = @precoMinimo";

                    fbCommand.Parameters.AddWithValue("@estoque", strVariaveis[1]);
                    fbCommand.Parameters.AddWithValue("@valor", strVariaveis[2]);
                    fbCommand.Parameters.AddWithValue("@custo", strVariaveis[3]);
                    fbCommand.Parameters.AddWithValue("@fornecedor", strVariaveis[4]);
                    fbCommand.Parameters.AddWithValue("@peso", strVariaveis[6]);
                    fbCommand.Parameters.AddWithValue("@precoMinimo", strVariaveis[7]);

                    // ATIVACAO = 0 is the state that ListarProdutosSMCodBarras filters on.
                    strMontarSQL += ", ATIVACAO = 0 ";

                    // Matching by barcode or description can update several products if more than
                    // one has the same value.
                    if (codBarrasSM != "")
                    {
                        strMontarSQL += " WHERE COD_BARRAS = @codBarras";
                        fbCommand.Parameters.AddWithValue("@codBarras", codBarrasSM);
                    }else
                    {
                        strMontarSQL += " WHERE DESCRICAO = @descricao";
                        fbCommand.Parameters.AddWithValue("@descricao", descricaoSM);
                    }
                }else if(acao == "editar-valores")
                {
                    strVariaveis[0] = estoque.Replace(".", "").Replace(",", ".");
                    strVariaveis[1] = valor.Replace(".", "").Replace(",", ".");
                    strVariaveis[2] = custo.Replace(".", "").Replace(",", ".");
                    strVariaveis[3] = lucro.Replace(".", "").Replace(",", ".");
                    strVariaveis[4] = precoMinimo.Replace(".", "").Replace(",", ".");
                    strVariaveis[5] = idFornecedor;
                    strVariaveis[6] = strNotaVenda;
                    strVariaveis[7] = estoque.Replace(".", "").Replace(",", ".");

                    str = "";

                    if(strVariaveis[6] != "")
                    {
                        str = ", REFERENCIA = @referencia";
                        fbCommand.Parameters.AddWithValue("@referencia", strVariaveis[6]);
                    }

                    strMontarSQL = "UPDATE PRODUTOS";
                    // Here ESTOQUE is replaced with the given value, unlike the additive update in
                    // "editar-data".
                    strMontarSQL += "    SET ESTOQUE = @estoque, "
                    + "VALOR = @valor, CUSTO = @custo, ";
                    strMontarSQL += "    LUCRO = @lucro, PRECO_MINIMO = @precoMinimo"
                        + ", FORNECEDOR = @fornecedor ";
                    strMontarSQL += str + ", PESO = @peso";

                    fbCommand.Parameters.AddWithValue("@estoque", strVariaveis[0]);
                    fbCommand.Parameters.AddWithValue("@valor", strVariaveis[1]);
                    fbCommand.Parameters.AddWithValue("@custo", strVariaveis[2]);
                    fbCommand.Parameters.AddWithValue("@lucro", strVariaveis[3]);
                    fbCommand.Parameters.AddWithValue("@precoMinimo", strVariaveis[4]);
                    fbCommand.Parameters.AddWithValue("@fornecedor", strVariaveis[5]);
                    fbCommand.Parameters.AddWithValue("@peso", strVariaveis[7]);

                    // The id is an int, so placing it directly in the SQL cannot change the
                    // statement.
                    strMontarSQL += "    WHERE ID_PRODUTO = " + idProdSM;
                }

                fbCommand.Connection = connSM;

                fbCommand.CommandText = strMontarSQL;

                fbCommand.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                // The prefix is joined to the message with no separator.
                throw new Exception("Erro em EditarProdutosSM" + ex.Message);
            }
        }

        /// <summary>
        /// Busca o produto de acordo com o seu ID dentro do SOLSATEC
        /// </summary>
        /// <param name="connSM"></param>
        /// <param name="idProduto"></param>
        /// <returns>fbDataReader</returns>
        public FbDataReader BuscarProdutoEspecificoSM(FbConnection connSM, int idProduto)
        {
            FbCommand fbCommand = new FbCommand();
            string strMontarSQL = string.Empty;

            try
            {
                strMontarSQL = "SELECT P.ID_PRODUTO, P.COD_BARRAS, P.DESCRICAO, P.ESTOQUE, P.VALOR, P.CUSTO, P.LUCRO, P.PRECO_MINIMO, P.FORNECEDOR, F.NOME ";
                strMontarSQL += "FROM PRODUTOS P ";
                // INNER JOIN drops products whose FORNECEDOR has no matching supplier, so such a
                // product returns no row.
                strMontarSQL += "INNER JOIN FORNECEDORES F ON P.FORNECEDOR = F.ID_CLIENTE ";
                strMontarSQL += "WHERE P.ID_PRODUTO = " + idProduto;

                fbCommand.Connection = connSM;

                fbCommand.CommandText = strMontarSQL;
            }
            catch
            {
                MessageBox.Show("Erro em BuscarProdutoEspecificoSM");
            }

            return fbCommand.ExecuteReader();
        }

        /// <summary>
        /// Lista produtos dentro do Solsatec Gestão Comercial que tenha
        /// código de barras não nulo
        /// </summary>
        /// <param name="connSM">Conexão com o Solsatec.</param>
        /// <returns>FbDataReader</returns>
        public FbDataReader ListarProdutosSMCodBarras(FbConnection connSM)
        {
            FbCommand fbCommand = new FbCommand();

            try
            {
                fbCommand.Connection = connSM;

                fbCommand.CommandText =
                   "SELECT " +
                   "   ID_PRODUTO, COD_BARRAS " +
                   "FROM " +
                   "   PRODUTOS " +
                   "WHERE " +
                   "   COD_BARRAS != '' AND ATIVACAO = 0 " +
                   "ORDER BY " +
                   "   ID_PRODUTO ASC";

                return fbCommand.ExecuteReader();
            }
            catch
            {
                MessageBox.Show("Erro em ListarProdutosSMCodBarras");
                return fbCommand.ExecuteReader();
            }
            
        }

        /// <summary>
        /// Insere as notas de estoque dentro da tabela do Solsatec
        /// </summary>
        /// <param name="connSM">Conexão do SOLSATEC</param>
        /// <param name="objGdoor">FbDataReader  de uma nota EX: '000010'</param>
        /// <param name="strNotaVenda">Número da nota para buscar dentro do SOLSATEC</param>
        /// <param name="strFornecedor">Referente ao Id do Fornecedor.</param>
        public void InserirNotaEstoqueSM(FbConnection connSM, FbDataReader objGdoor,
            string strNotaVenda, string strFornecedor)
        {
            FbCommand fbCommand = new FbCommand();
            System.Data.DataTable dataTable = new System.Data.DataTable();
            string[] strVariaveis = new string[20];

            string strMontarSQL = string.Empty;

            //Aqui ele carrega o objeto de busca do produto para pegar a 
            //data de emissão da nota da tela ItenCompra
            dataTable.Load(objGdoor);

            string dataEmissao, dataAdicionado, dia, mes, ano;

            // The date added is always today, and the invoice date falls back to it when the
            // reader has no rows or a null issue date.
            dia = DateTime.Now.Day.ToString();
            mes = DateTime.Now.Month.ToString();
            ano = DateTime.Now.Year.ToString();

            dataAdicionado = "'" + ano + "/" + mes + "/" + dia + "'";

            if (dataTable.Rows.Count > 0 && !string.IsNullOrEmpty(dataTable.Rows[0]["DATA_EMISSAO"].ToString()))
            {             

                // Expects dd/MM/yyyy in the first 10 characters.
                string data = dataTable.Rows[0]["DATA_EMISSAO"].ToString().Substring(0, 10);
               
                dia = data.Substring(0, 2);
                mes = data.Substring(3, 2);
                ano = data.Substring(6, 4);

                dataEmissao = "'" + ano + "/" + mes + "/" + dia + "'";

                
                strVariaveis[1] = dataEmissao;
            }else
            {
                strVariaveis[1] = dataAdicionado;
            }

            
            strVariaveis[0] = strNotaVenda;
            
            strVariaveis[2] = dataAdicionado;
            strVariaveis[3] = strFornecedor;

            // Each row marks an invoice and supplier pair as imported; BuscarNotaGdoorSM checks
            // this pair to avoid a second import.
            strMontarSQL = "INSERT INTO GDOOR_NOTAS_ESTOQUE ( ";
            strMontarSQL += "    NOTA, DATA_NOTA, DATA_ADICIONADO, ID_FORNECEDOR ";
            strMontarSQL += ") ";
            strMontarSQL += "VALUES ( ";
            strMontarSQL += "@nota, " + strVariaveis[1] + ", "
                + strVariaveis[2] + ",  @fornecedor ";
            strMontarSQL += ")";

            fbCommand.Connection = connSM;

            fbCommand.CommandText = strMontarSQL;
            fbCommand.Parameters.AddWithValue("@nota", strVariaveis[0]);
            fbCommand.Parameters.AddWithValue("@fornecedor", strVariaveis[3]);

            fbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Busca uma nota de estoque dentro do SOLSATEC 
        /// para verificar se já foi inserida
        /// </summary>
        /// <param name="connSM">Conexão do SOLSATEC.</param>
        /// <param name="strNotaVenda">Valor da nota de venda</param>
        /// <param name="strFornecedor">Valor do fornecedor</param>
        /// <returns></returns>
        public FbDataReader BuscarNotaGdoorSM(FbConnection connSM,
            string strNotaVenda, string strFornecedor)
        {
            FbCommand fbCommand = new FbCommand();
            string strMontarSQL = string.Empty;

            try
            {
                strMontarSQL = "SELECT NOTA, DATA_NOTA, DATA_ADICIONADO ";
                strMontarSQL += "FROM GDOOR_NOTAS_ESTOQUE ";
                // The invoice number alone is not unique; the supplier is needed to tell invoices
                // with the same number apart.
                strMontarSQL += "WHERE NOTA = @nota AND ID_FORNECEDOR = @fornecedor";

                fbCommand.Connection = connSM;

                fbCommand.CommandText = strMontarSQL;
                fbCommand.Parameters.AddWithValue("@nota", strNotaVenda);
                fbCommand.Parameters.AddWithValue("@fornecedor", strFornecedor);
            }
            catch
            {
                MessageBox.Show("Erro em BuscarGdoorSM");
            }

            return fbCommand.ExecuteReader();
        }

        /// <summary>
        /// Calcular o lucro dos produtos no SOLSATEC de acordo com os
        /// preços unitário e preço de custo.
        /// </summary>
        /// <param name="connSM">Conexão SOLSATEC.</param>
        /// <param name="idProdSM">Id do produto SOLSATEC</param>
        public void CalcularLucroProdutosSM(FbConnection connSM, string idProdSM)
        {
            try
            {
                FbCommand fbCommand = new FbCommand();

                // Margin over cost in percent: cost 10 and price 15 give ((15 - 10) / 10) * 100 =
                // 50.00. A zero cost divides by zero and the update fails, which surfaces as an
                // exception.
                string strSQL = "UPDATE PRODUTOS SET LUCRO = cast((((VALOR - CUSTO)/CUSTO)*100) as DECIMAL(10,2)) WHERE ID_PRODUTO = @idProduto";
                              
                fbCommand.Connection = connSM;

                fbCommand.CommandText = strSQL;
                fbCommand.Parameters.AddWithValue("@idProduto", idProdSM);

                fbCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em EditarProdutosSM" + ex.Message);
            }
        }
    }
}
