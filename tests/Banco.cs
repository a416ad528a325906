using System.Data;
using conversor_gdoor.dal;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace conversor_gdoor.Tests
{
    /// <summary>
    /// Opens the program's two connections (tests/App.config points them at the test copies of
    /// the databases) and reads rows back to check what the program wrote.
    /// </summary>
    public abstract class Banco
    {
        protected Banco()
        {
            ConnectFirebirdSM.Active(true);
            ConnectFirebirdGDOOR.Active(true);
        }

        internal static DataTable Consultar(FbConnection conexao, string sql)
        {
            return Form1.Carregar(new FbCommand(sql, conexao).ExecuteReader());
        }
    }
}
