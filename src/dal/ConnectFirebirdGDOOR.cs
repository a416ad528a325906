using System.Configuration;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace conversor_gdoor.dal
{
    /// <summary>
    /// Conexão com o banco do GDOOR, lida da connection string "GDOOR" do App.config.
    /// </summary>
    class ConnectFirebirdGDOOR
    {
        public static FbConnection fbConnection =
            new FbConnection(ConfigurationManager.ConnectionStrings["GDOOR"].ConnectionString);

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
