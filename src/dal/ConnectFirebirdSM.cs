using System.Configuration;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace conversor_gdoor.dal
{
    /// <summary>
    /// Conexão com o banco do SM, lida da connection string "SM" do App.config.
    /// </summary>
    class ConnectFirebirdSM
    {
        public static FbConnection fbConnection =
            new FbConnection(ConfigurationManager.ConnectionStrings["SM"].ConnectionString);

        /// <summary>
        /// Abre (true) ou fecha (false) a conexão.
        /// </summary>
        public static void Active(bool ativar)
        {
            if (!ativar)
            {
                fbConnection.Close();
            }
            else if (fbConnection.State != ConnectionState.Open)
            {
                fbConnection.Open();
            }
        }
    }
}
