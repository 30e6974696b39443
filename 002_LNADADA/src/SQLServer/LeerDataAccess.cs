using System.Configuration;

namespace LNADA.DA.SQLServer
{
    /// <summary>
    /// Reads the connection string named SQLServer from the host program's config file
    /// (App.config, connectionStrings).
    /// </summary>
    public class LeerDataAccess
    {
        public static string Connection
        {
            get { return ConfigurationManager.ConnectionStrings["SQLServer"].ConnectionString; }
        }
    }
}
