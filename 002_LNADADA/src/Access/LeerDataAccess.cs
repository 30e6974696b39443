using System.Configuration;

namespace LNADA.DA.Access
{
    /// <summary>
    /// Reads the connection string named Access from the host program's config file
    /// (App.config, connectionStrings).
    /// </summary>
    public class LeerDataAccess
    {
        public static string Connection
        {
            get { return ConfigurationManager.ConnectionStrings["Access"].ConnectionString; }
        }
    }
}
