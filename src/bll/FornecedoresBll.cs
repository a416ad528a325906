/*
 * Passes supplier lookups straight to FornecedoresDal: one against the SM database by name and
 * CNPJ, one against GDoor by supplier id. Each returns an open FbDataReader that the caller reads
 * and disposes, and failures propagate to the caller.
 */
using System;
using conversor_gdoor.dal;
using FirebirdSql.Data.FirebirdClient;

namespace conversor_gdoor.bll
{
    class FornecedoresBll
    {
        /// <summary>
        /// One data-access instance per FornecedoresBll, shared by both lookups.
        /// </summary>
        private FornecedoresDal dalFornecedores = new FornecedoresDal();

        public FbDataReader ConsultarFornecedoresSM(FbConnection connSM, string nomeFornecedor, string cnpjFornecedor)
        {
            try
            {
                return dalFornecedores.ConsultarFornecedoresSM(connSM, nomeFornecedor, cnpjFornecedor);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public FbDataReader ConsultarFornecedoresGDoor(FbConnection connGdoor, string idFornecedor)
        {
            try
            {
                return dalFornecedores.ConsultarFornecedoresGDoor(connGdoor, idFornecedor);
            }
            catch
            {
                throw;
            }
        }
    }
}
