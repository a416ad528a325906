/*
 * Builds and runs supplier lookups against two Firebird databases. ConsultarFornecedoresSM
 * searches the SOLSATEC FORNECEDORES table by CNPJ or by name fragment, or lists all of it.
 * ConsultarFornecedoresGDoor reads GDoor FORNECEDOR rows by code. Each method takes a connection
 * from the caller, builds an FbCommand on it and returns the open reader, which the caller must
 * read and close. An error while building the command is shown in a message box, but the query
 * still runs afterward.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace conversor_gdoor.dal
{
    class FornecedoresDal
    {
        /// <summary>
        /// Busca um fornecedor na tabela dentro do SOLSATEC
        /// </summary>
        /// <param name="connSM">
        /// Objeto de conexão com o SOLSATEC caso esteja ativo.
        /// </param>
        /// <param name="nomeFornecedor"></param>
        /// <param name="cnpjFornecedor"></param>
        /// <returns>fbDataReader</returns>
        public FbDataReader ConsultarFornecedoresSM
            (FbConnection connSM, string nomeFornecedor, string cnpjFornecedor)
        {
            FbCommand fbCommand = new FbCommand();
            string strMontarSQL = string.Empty;

            try
            {
                nomeFornecedor = nomeFornecedor.ToUpper();

                fbCommand.Connection = connSM;

                // A non-empty CNPJ takes precedence, so the name is then ignored and cpf_cnpj must
                // match exactly.
                if (cnpjFornecedor == "")
                {
                    // A blank or whitespace-only name lists every supplier, with no WHERE clause.
                    if (nomeFornecedor.Trim() != string.Empty)
                    {
                        // The aliases give callers the same column names, idFornecedor,
                        // nomeFornecedor and cpfCnpjFornecedor, in every branch.
                        strMontarSQL = "SELECT id_cliente as idFornecedor, nome as nomeFornecedor,"
                            + " cpf_cnpj as cpfCnpjFornecedor ";
                        strMontarSQL += "FROM FORNECEDORES "
                            + "WHERE nome LIKE @nome";
                        // The fragment is wrapped in % so it matches anywhere in the name, for
                        // example "silva" becomes "%SILVA%".
                        fbCommand.Parameters.AddWithValue("@nome", "%" + nomeFornecedor + "%");
                    }
                    else
                    {
                        strMontarSQL = "SELECT id_cliente as idFornecedor, nome as nomeFornecedor,"
                            + " cpf_cnpj as cpfCnpjFornecedor "
                            + "FROM FORNECEDORES";
                    }
                }
                else
                {
                    strMontarSQL = "SELECT id_cliente as idFornecedor, nome as nomeFornecedor,"
                        + " cpf_cnpj as cpfCnpjFornecedor ";
                    strMontarSQL += "FROM FORNECEDORES "
                        + "WHERE cpf_cnpj = @cnpj";
                    fbCommand.Parameters.AddWithValue("@cnpj", cnpjFornecedor);
                }

                fbCommand.CommandText = strMontarSQL;
            }
            catch
            {
                MessageBox.Show("Erro em Consultar Fornecedores SM");
            }

            // The query runs outside the try, so database errors reach the caller instead of the
            // message box.
            return fbCommand.ExecuteReader();
        }

        /// <summary>
        /// Busca um fornecedor na tabela dentro do GDoor pelo código.
        /// </summary>
        /// <param name="connGdoor">Conexão Gdoor aberta.</param>
        /// <param name="idFornecedor">Código do fornecedor.</param>
        /// <returns>FbDataReader</returns>
        public FbDataReader ConsultarFornecedoresGDoor 
            (FbConnection connGdoor, string idFornecedor)
        {
            FbCommand fbCommand = new FbCommand();
            string strMontarSQL = string.Empty;

            try
            {
                fbCommand.Connection = connGdoor;

                strMontarSQL = "SELECT CODIGO, NOME, CNPJ_CNPF ";
                strMontarSQL += "FROM FORNECEDOR ";
                strMontarSQL += "WHERE CODIGO = @codigo";

                fbCommand.CommandText = strMontarSQL;
                // The code is passed as text and compared exactly, with no wildcard.
                fbCommand.Parameters.AddWithValue("@codigo", idFornecedor);
            }
            catch
            {
                MessageBox.Show("Erro em Consultar Fornecedores GDoor");
            }

            return fbCommand.ExecuteReader();
        }
    }
}
